/*
 * Serializable enums listing the options for orientation, particle shape, emission direction,
 * settings source and color selection.
 */
using System;
namespace SplatterSystem
{
    [Serializable]
    public enum OrientationMode
    {
        Vertical,
        Horizontal
    };

    [Serializable]
    public enum ParticleMode
    {
        Circle,
        Square,
        CustomTexture,
        CustomMaterial
    };

    [Serializable]
    public enum DirectionMode
    {
        AllDirections,
        Transform,
        Vector
    };

    [Serializable]
    public enum SettingsMode
    {
        Bitmap,
        Mesh
    };

    [Serializable]
    public enum ColorMode
    {
        List,
        Continuous
    };
}

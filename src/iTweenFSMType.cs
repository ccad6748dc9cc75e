/// <summary>
/// Eight named values, all through look, numbered zero to seven.
/// </summary>
public enum iTweenFSMType
{
    all,
    move,
    rotate,
    scale,
    shake,
    position,
    value,
    look
}

/*
 * Drains staminaValue 0.05 per second, showing it on this object's Slider.
 */
using UnityEngine;

public class staminaReducer : MonoBehaviour {
	
	public float staminaValue = 1f;

	void Update () 
	{
		staminaValue -= 0.05f * Time.deltaTime;

		GetComponent<UnityEngine.UI.Slider>().value = staminaValue;
	}
}

/*
 * Accumulates frame time and exposes it truncated to whole seconds.
 */
using UnityEngine;

public class TimerController : MonoBehaviour {

	public int secs;

	float time;

	void Update () 
	{
		time += Time.deltaTime;
		secs = (int)time;
	}
}

using UnityEngine;

public class particleStop : MonoBehaviour 
{

	// Use this for initialization
	void Start () 
	{
		// Turns emission off when the object starts, whatever the inspector setting.
		gameObject.GetComponent<ParticleSystem>().enableEmission = false;
	}
	

}

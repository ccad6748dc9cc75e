using UnityEngine;

public class particlePlay : MonoBehaviour 
{

	public AudioClip[] clips;
	// Use this for initialization
	void Start () {
		// Turns emission on when the object starts, whatever the inspector setting.
		gameObject.GetComponent<ParticleSystem>().enableEmission = true;
	}
	

}

/*
 * Plays the attached AudioSource forever, waiting timeBetweenSounds seconds before each play.
 */
using UnityEngine;
using System.Collections;

public class loopAudioController : MonoBehaviour
{

	AudioSource audioSource;

	public float timeBetweenSounds = 10f;

	// Use this for initialization
	void Start () 
	{
		// The coroutine waits before its first Play, so audioSource is assigned by then.
		StartCoroutine(SoundLoop());

		audioSource = gameObject.GetComponent <AudioSource> ();
	}

	IEnumerator SoundLoop()
	{
		while (true) 
		{

			yield return new WaitForSeconds (timeBetweenSounds);

			audioSource.Play ();

		}



	}


}

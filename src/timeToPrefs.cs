/*
 * Saves the timer's secs as the best time when lower, stops the timer and shows the best.
 */
using UnityEngine;

public class timeToPrefs : MonoBehaviour {


	public GameObject timeController;

	int prefsSecs;

	int  currentSecs;


	void Start () 
	{
		// With no saved record the default 9999 is used, so a first run under 9999 seconds is
		// stored.
		prefsSecs = PlayerPrefs.GetInt("secs", 9999);

		currentSecs = timeController.GetComponent<TimerController>().secs;

		timeController.gameObject.SetActive(false);

		if(prefsSecs > currentSecs)
		{
			PlayerPrefs.SetInt("secs", currentSecs);
		}
		if(PlayerPrefs.GetInt("secs", 9999) == 9999)
		{
			prefsSecs = currentSecs;
		}

		Debug.Log(currentSecs);


		gameObject.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().text = "YOUR FASTEST RUN: \n" + PlayerPrefs.GetInt("secs", 9999);
	}
	

}

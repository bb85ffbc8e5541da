/*
 * Runs the race-start countdown on the attached Text, showing 3, 2, 1, GO! one second apart with a
 * beep each step. It then clears the text, shows the GUI, starts the music and drops the starting
 * wall. Meanwhile Update turns that wall back on once the "finish" preference reads 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Countdown : MonoBehaviour {

	Text countdown;
	public GameObject carwall;
	public GameObject carwall2;
	public AudioClip beep1;
	public AudioClip beep2;
	public GameObject beep1obj;
	public GameObject beep2obj;
	public GameObject gui;
	public GameObject bGmusic;




	void Start () {
	
		countdown = GetComponent<Text> ();
		countdown.text = "3";
		StartCoroutine (wait ());

		// The GUI stays hidden until the coroutine finishes its fourth second.
		gui.SetActive (false);
	}

	void Update () {

		if (PlayerPrefs.GetInt ("finish") == 1) {
			carwall.SetActive (true);
		}

	}

	IEnumerator wait()
	{

		yield return new WaitForSeconds (1);
		beep1obj.GetComponent<AudioSource> ().PlayOneShot (beep1);
		countdown.text = "2";
		yield return new WaitForSeconds (1);
		beep1obj.GetComponent<AudioSource> ().PlayOneShot (beep1);
		countdown.text = "1";
		yield return new WaitForSeconds (1);
		// GO! uses the second clip, so it sounds different from the numbers.
		beep2obj.GetComponent<AudioSource> ().PlayOneShot (beep2);
		countdown.text = "GO!";
		yield return new WaitForSeconds (1);
		countdown.text = "";

		gui.SetActive (true);
		bGmusic.SetActive (true);
		carwall.SetActive (false);
		// As a trigger, the second wall stops blocking cars but still reports contacts.
		carwall2.GetComponent<Collider> ().isTrigger = true;


	}


}

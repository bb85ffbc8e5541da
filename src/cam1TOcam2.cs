/*
 * Shows only the first camera for eight seconds, with the second camera and both canvases hidden.
 * After that it enables cameras two to four and both canvases, then turns the first camera off.
 */
using UnityEngine;
using System.Collections;

public class cam1TOcam2 : MonoBehaviour {

	public GameObject cam1;
	public GameObject cam2;
	public GameObject cam3;
	public GameObject cam4;
	public GameObject canvas;
	public GameObject canvas2;


	// Use this for initialization
	IEnumerator Start () {

		cam2.SetActive (false);
		canvas.SetActive (false);
		canvas2.SetActive (false);

		// Because Start is a coroutine, this delay doesn't block the frame.
		yield return new WaitForSeconds (8);

		canvas2.SetActive (true);
		cam2.SetActive (true);
		cam3.SetActive (true);
		cam4.SetActive (true);
		canvas.SetActive (true);
		cam1.SetActive (false);




	
	}
	
	// Update is called once per frame
	void Update () {


	
	}
}

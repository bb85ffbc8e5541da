/*
 * Handles the exit dialog: back opens it, no closes it, and yes loads the main menu scene, with
 * Heyzap ads shown along the way.
 */
using UnityEngine;
using Heyzap;

public class backtomain : MonoBehaviour {

	float deltaTime;
	public GameObject exitGUI;
	public GameObject pausemenu;






	private static string outputMessage = string.Empty;

	// Use this for initialization
	void Start () {

		HZIncentivizedAd.Fetch ();
	
	}

	public void no() {

		exitGUI.SetActive (false);
		HZInterstitialAd.Show ();
	
	}
	public void yes() {

		Application.LoadLevel ("mainmenu");

		// The rewarded ad appears only once the fetch begun in Start has completed.
		if (HZIncentivizedAd.IsAvailable ()) {
			HZIncentivizedAd.Show();
		}

	}

	public void back () {

		exitGUI.SetActive (true);
		HZInterstitialAd.Show ();



	}
	


	
	

}

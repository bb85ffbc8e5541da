// The host's part: wires the race scene as the Unity editor would and plays it.
using System;
using UnityEngine;
using UnityEngine.UI;
using Heyzap;

public class Race {
	public cam1TOcam2 intro = Add<cam1TOcam2> ();
	public Countdown countdown = Add<Countdown> ();
	public backtomain menu = Add<backtomain> ();

	public Race () {
		countdown.gameObject.AddComponent<Text> ();
		countdown.beep1obj.AddComponent<AudioSource> ();
		countdown.beep2obj.AddComponent<AudioSource> ();
		countdown.carwall2.AddComponent<Collider> ();
	}

	// Adds the script to an object of its own and gives each public field a new object.
	static T Add<T> () where T : MonoBehaviour, new () {
		var t = new GameObject ().AddComponent<T> ();
		foreach (var f in typeof (T).GetFields ())
			f.SetValue (t, Activator.CreateInstance (f.FieldType));
		return t;
	}

	static void Main () {
		var r = new Race ();
		for (int s = 0; s < 9; s++) {
			Engine.Run (s == 0 ? .5f : 1);
			Console.WriteLine ($"{s}.5 s: \"{r.countdown.GetComponent<Text> ().text}\", held: {r.countdown.carwall.activeSelf}, cam1: {r.intro.cam1.activeSelf}");
		}
		r.menu.back ();
		r.menu.yes ();
		Console.WriteLine ($"{Application.loadedLevelName}, interstitials: {HZInterstitialAd.shown}, rewarded: {HZIncentivizedAd.IsAvailable ()}");
	}
}

/*
 * Each test builds a Race, advances the stub frame loop with Engine.Run, then asserts scene, prefs
 * or ad state; engine time, coroutines and PlayerPrefs are static and carry over between tests.
 */
using UnityEngine;
using UnityEngine.UI;
using Heyzap;
using Xunit;

public class RaceTests {
	[Fact]
	public void IntroSwitchesToRaceCamerasAt8s () {
		var r = new Race ();
		// With 0.02 s frames, this stops just before 8 s after creation; the next 0.2 s crosses
		// it.
		Engine.Run (7.9f);
		Assert.False (r.intro.cam2.activeSelf);
		Engine.Run (.2f);
		Assert.True (r.intro.cam2.activeSelf);
		Assert.False (r.intro.cam1.activeSelf);
	}

	[Fact]
	public void CountdownReleasesCarsUntilFinish () {
		var r = new Race ();
		Engine.Run (3.5f);
		Assert.Equal ("GO!", r.countdown.GetComponent<Text> ().text);
		Engine.Run (.6f);
		Assert.False (r.countdown.carwall.activeSelf);
		Assert.True (r.countdown.carwall2.GetComponent<Collider> ().isTrigger);
		PlayerPrefs.SetInt ("finish", 1);
		// Run(.02f) sets end to time + .01, so exactly one frame sees the flag.
		Engine.Run (.02f);
		// Reset because PlayerPrefs is static and shared with later tests.
		PlayerPrefs.SetInt ("finish", 0);
		Assert.True (r.countdown.carwall.activeSelf);
	}

	[Fact]
	public void ExitDialogLoadsMainMenuWithRewardedAd () {
		var r = new Race ();
		Engine.Run (.02f);
		Assert.True (HZIncentivizedAd.IsAvailable ());
		r.menu.back ();
		r.menu.no ();
		r.menu.yes ();
		Assert.False (r.menu.exitGUI.activeSelf);
		Assert.Equal ("mainmenu", Application.loadedLevelName);
		Assert.False (HZIncentivizedAd.IsAvailable ());
	}
}

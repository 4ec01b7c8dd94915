/*
 * Runs the main menu: restores the saved mute flag into the global audio pause, shows a banner,
 * and lets buttons start the game scene, quit, open store pages or toggle mute.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using NewAdmob;

public class MainMenu : MonoBehaviour {
	public bool mute;
	// Use this for initialization
	void Start () {
		// Seeding a default on first launch keeps bool.Parse from failing on a missing key.
		if (!PlayerPrefs.HasKey("mute")) {
			PlayerPrefs.SetString("mute","false");
		}
		mute = bool.Parse(PlayerPrefs.GetString("mute"));
		AudioListener.pause = mute;
		Admob.ShowBanner();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Play() {
		Admob.HideBanner();
		Application.LoadLevel("GameScene");
	}

	public void Exit() {
		// Quits here only when no interstitial is loaded.
		if (Admob.Interstitial.IsLoaded()) {
			Admob.ShowExitInterstitial();
		} else {
			Application.Quit();
		}
	}

	public void RateUs() {
		Application.OpenURL("market://details?id=com.lanlaza.CoinDozerKing");
	}

	public void MoreGames() {
		Application.OpenURL("market://search?q=pub:lanlaza");
	}

	/// <summary>
	/// The tint assumes the pressed button is the current selection and has an Image; gray means
	/// muted.
	/// </summary>
	public void muteToggle() {
		if (mute) {
			mute = false;
			PlayerPrefs.SetString("mute","false");
			AudioListener.pause = false;
			EventSystem.current.currentSelectedGameObject.GetComponent<Image>().color = Color.white;
		} else {
			mute = true;
			PlayerPrefs.SetString("mute","true");
			AudioListener.pause = true;
			EventSystem.current.currentSelectedGameObject.GetComponent<Image>().color = Color.gray;
		}

	}
}

using UnityEngine;
using NewAdmob;
using StartApp;
using UnityAdsPlug;

public class MainAdsScripts : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartAppWrapper.init();
		StartAppWrapper.loadAd();

		// Unity Ads starts only within ten seconds of launch; later reloads of this scene skip it.
		if (Time.realtimeSinceStartup < 10f) {
			UADS.StartAds("YOUR_UNITY_ADS_GAME_ID", false);
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void StartApp() {
		StartAppWrapper.showAd();
		StartAppWrapper.loadAd();
	}

	public void UnityVidAds() {
		UADS.ShowReward(gameObject);
	}
}

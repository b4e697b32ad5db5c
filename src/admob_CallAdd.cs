using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class admob_CallAdd : MonoBehaviour {

	public string interstitialAdUnitId;

	// The platform's client would be taken here; the ads service can't be reached, so its stand-in serves.
	IGoogleMobileAdsInterstitialClient interstitial = new StandInInterstitialClient();

	// Use this for initialization
	void Start () {
		interstitial.CreateInterstitialAd(interstitialAdUnitId);
		interstitial.LoadAd(new AdRequest());
	}

	public void ShowInterstitial () {
		if (interstitial.IsLoaded())
			interstitial.ShowInterstitial();
	}
}

// Stand-in for the Google Mobile Ads service, which can't be reached here: an interstitial is loaded
// once created and requested; showing it prints a line and uses it up.
namespace GoogleMobileAds.Common
{
    internal class StandInInterstitialClient : IGoogleMobileAdsInterstitialClient
    {
        private string adUnitId;
        private bool loaded;

        public void CreateInterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(GoogleMobileAds.Api.AdRequest request) => loaded = adUnitId != null;

        public bool IsLoaded() => loaded;

        public void ShowInterstitial()
        {
            UnityEngine.Engine.Show("ShowInterstitial " + adUnitId);
            loaded = false;
        }

        public void DestroyInterstitial()
        {
            adUnitId = null;
            loaded = false;
        }
    }
}

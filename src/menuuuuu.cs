using UnityEngine;
using GoogleMobileAds.Api;

public class menuuuuu : MonoBehaviour {


	public admob_CallAdd admob;




	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Quit has no effect in the editor.
	/// </summary>
	public void exit () {
		Application.Quit ();
	}
					
	public void more()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleGameStudio&hl=en");
			}
	public void startMission()
	{
		// The interstitial is requested just before scene 4 loads.
		admob.ShowInterstitial();
		Application.LoadLevel(4);
	}
	// Update is called once per frame
	void Update () {
	
	}
}

/*
 * Shows a level-complete screen once all enemies are gone. Each OnGUI pass checks that no capsule
 * colliders remain under EnemyCollection and that all four enemy references are destroyed. It then
 * saves the level1cleared flag and draws full-screen art with three buttons: replay the level, go
 * to scene 0, or show an interstitial and load scene 3.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class secoundToThid : MonoBehaviour {

	public admob_CallAdd admobCallInstance;
	
	public GameObject EnemyCollection;
	public GameObject EnemyHeliParent;

	public GameObject enemy1;
	public GameObject enemy2;
	public GameObject enemy3;
	public GameObject enemy4;
	public Texture NextLevelTexture;
	public AudioClip buttonClick;
	public GUISkin guiskins;
	private bool enemiesDied=false;

	/// <summary>
	/// These are read in Start. Layout uses fractions of them, e.g. 0.15 of a
	/// 1280 px width gives x = 192.
	/// </summary>
	float SW;
	float SH;
	

	// Use this for initialization
	void Start () {
		SW=Screen.width;
		SH=Screen.height;
	}
	void Load()
	{
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		StartCoroutine(WaitASecond());
	}
	IEnumerator WaitASecond()
	{
		yield return new WaitForSeconds(1);
	}
	void delay()
	{
		print("Hheeheheh");
	}
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI()
	{
		// Counting capsule colliders in children keeps the screen hidden while any enemy with a
		// collider is still in the hierarchy.
		if(EnemyCollection.GetComponentsInChildren<CapsuleCollider>().Length==0)
		{
			// Destroyed Unity objects test as false, so this passes only after all four enemies
			// are destroyed while the heli parent still exists.
			if(!enemy1 && !enemy2 && !enemy3 && !enemy4 && EnemyHeliParent)
			{
				PlayerPrefs.SetString("level1cleared","true");
				PlayerPrefs.Save();

				GUI.DrawTexture (new Rect (SW*0f, SH*0f, SW*1f, SH*1f), NextLevelTexture);
				
				if(GUI.Button(new Rect(SW*0.15f,SH*0.51f,SW*0.2f,SH*0.1f),"",guiskins.customStyles[0]))
				{
					// The click sound plays only when the SoundOn preference is exactly the string
					// True.
					if(PlayerPrefs.GetString ("SoundOn")=="True"){
						audio.PlayOneShot (buttonClick,2.0F);
					}
					Application.LoadLevel(Application.loadedLevel);
				}
				if(GUI.Button(new Rect(SW*0.4f,SH*0.51f,SW*0.2f,SH*0.1f),"",guiskins.customStyles[1]))
				{
					if(PlayerPrefs.GetString ("SoundOn")=="True"){
						audio.PlayOneShot (buttonClick,2.0F);
					}

					Application.LoadLevel(0);
				}
				if(GUI.Button(new Rect(SW*0.65f,SH*0.51f,SW*0.2f,SH*0.1f),"",guiskins.customStyles[2]))
				{
					if(PlayerPrefs.GetString ("SoundOn")=="True"){
						audio.PlayOneShot (buttonClick,2.0F);
					}
					Load();
					admobCallInstance.ShowInterstitial();
					Application.LoadLevel(3);
				}

			}

		}		
	}
}

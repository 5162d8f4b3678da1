/*
 * Shows the interstitial the chest screen loaded, if ready; nextScene adds 10000 gold and loads
 * scene 0.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class freebie : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (gameController.interstitial != null) {
			if (gameController.interstitial.IsLoaded ()) {
				gameController.interstitial.Show ();
			}
		}
	}

	public void nextScene(){
		gameController.gold += 10000;
		Application.LoadLevel (0);
	}
}

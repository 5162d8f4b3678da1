/*
 * Shows a rating panel at start once gold exceeds 30000 and votou is still false; either button
 * hides it and sets votou.
 */
using UnityEngine;

public class marketClick : MonoBehaviour {
	
	
	public GameObject painel;

	public void negative () {
		painel.SetActive(false);
		gameController.votou = true;
	}
	
	public void positive () {
		Application.OpenURL("market://details?id=com.MelreMex.CRChest");	
		gameController.votou = true;
		painel.SetActive(false);
	}

	void Start () {
		if(gameController.gold > 30000 && gameController.votou == false){
			painel.SetActive(true);
		}
	}
}

/*
 * Buttons show or hide one panel; nothing else is changed.
 */
using UnityEngine;

public class showPopup : MonoBehaviour {
	
	public GameObject painel;
	public void showPop(){
		painel.SetActive(true);
	}
	public void hidePop(){
		painel.SetActive(false);
	}
}

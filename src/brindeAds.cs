/*
 * Grants one bonus card. Start shows the rewarded video if it is loaded and then clears
 * requestReward. It draws a card through gameController.randomCard and passes it to showCard,
 * which adds one copy to the collection entry with the same name and sets the bar target and
 * animate flag as the chest screen does. okay returns to scene 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class brindeAds : MonoBehaviour {

	private carta cartaSorteada;

	public Image imagem;
	public Text nome;
	public Text amount;
	public Text amount2;
	public Image Amounte;
	public Image Flecha;
	public Image barra;
	private int count = 0;
		// Use this for initialization
		void Start () {

		if (gameController.rewardBasedVideo.IsLoaded ()) {
			gameController.rewardBasedVideo.Show ();
			Debug.Log ("Show video");
			gameController.requestReward = false;
		}
		// The bonus card is a legendary (rarity 4) from any arena up to 8, the highest in the catalogue.
		cartaSorteada = gameController.randomCard (4, 8);
		showCard ();
	}

	void showCard(){
		imagem.sprite = cartaSorteada.imagem;
		nome.text = cartaSorteada.name;
		amount2.text = "x1";
		amount.text = "1";

		foreach (colecao c in gameController.colecaoDeCartas) {
			if (c.nome == nome.text) {				
				// Example: 1 of 2 becomes 2/2, so filled is set and finalPercent is 1.
				c.quantidadeInt++;
				amount.text = c.quantidadeInt.ToString () + "/" + c.quantidadeNecessaria.ToString ();
				if (c.quantidadeInt >= c.quantidadeNecessaria) {
					gameController.filled = true;	
					gameController.finalPercent = 1;
				} else {
					gameController.finalPercent = (float)c.quantidadeInt / c.quantidadeNecessaria;
				}
				gameController.animate = true;
				Amounte.sprite = gameController.barraAzul;
				Flecha.sprite = gameController.flechaAzul;
				Amounte.fillAmount = 0;
			}
		}

	}

	public void okay(){
		Application.LoadLevel (0);
	}
}

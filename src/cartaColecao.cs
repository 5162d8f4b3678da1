/*
 * Binds one collection tile to the colecao entry whose nome equals this GameObject's name. Start
 * finds the cost text, bar and arrow among the children and colours the tile by its rarity flags.
 * It stores those references in the entry, then writes count, cost, level and bar from the entry's
 * numbers.
 */
using UnityEngine;
using UnityEngine.UI;

public class cartaColecao : MonoBehaviour {

	public Text nivel;
	public Text quantidade;
	public Image panel;
	public Image upArrow;
	public bool ehEpica;
	public bool ehRara;
	public bool ehLendaria;
	Text custo;
	Image barraAmount;
	Image flecha;
	// Use this for initialization
	void Start () {

		if (gameController.cartas == null) {
			gameController.constroi ();
		}

		Button[] buttons = GetComponentsInChildren<Button> ();
		Image[] imagens = GetComponentsInChildren<Image> ();
		Button upgradeButton = null;
		int raridade = 0;
		// GetComponentsInChildren also returns this object's own Button, so upgradeButton ends as
		// the last Button found, and custo as the Text of the last Button with exactly one Text
		// child.
		foreach (Button b in buttons) {
			upgradeButton = b;
			Text[] texts = b.GetComponentsInChildren<Text> ();
			if (texts.Length == 1) {
				foreach (Text t in texts) {
					custo = t;
				}
			}
		}  

		foreach (Image i in imagens) {
			if (i.transform.name == "Flecha") {
				flecha = i;
			} else if (i.transform.name == "barraAmount") {
				barraAmount = i;
			}
		}

		// Legendary wins over epic and epic over rare; with none set, raridade stays 0. This scale
		// runs 1 to 3, one below carta's.
		if (ehLendaria) {
			panel.color = new Color (0, 200f / 255f, 1, 150f / 255f);
			nivel.color = new Color (0, 255f / 255f, 0);
			raridade = 3;
		} else if (ehEpica) {
			panel.color = new Color (1, 80f / 255f, 200f / 255f, 150f / 255f);
			nivel.color = new Color (255f/ 255f, 0,205f / 255f);
			raridade = 2;
		} else if (ehRara) {
				raridade = 1;
			panel.color = new Color (1, 100f / 255f, 0, 150f / 255f);
			nivel.color = new Color (255f/ 255f, 190f / 255f, 0);
		}

		foreach (colecao c in gameController.colecaoDeCartas) {			
			if (name == c.nome) {
				c.custo = custo;
				c.level = nivel;
				c.quantidade = quantidade;
				c.raridade = raridade;
				c.upgradeButton = upgradeButton;
				c.barraAmount = barraAmount;
				c.flecha = flecha;
				// A card that has never been collected is greyed out. The original text colour is
				// saved once so it can be restored after the card is obtained; a card owned before
				// its tile was first shown keeps the tile's own colour.
				if (c.levelInt == 1 && c.quantidadeInt == 0) {
					Color cor = new Color (80f / 255f, 80f / 255f, 80f / 255f);
					GetComponent<Button>().image.color = cor;
					if (!c.corDefinida) {
						c.corTexto = nivel.color;
						c.corDefinida = true;
					}
					nivel.color = cor;
				} else {
					GetComponent<Button>().image.color = new Color (1, 1, 1);
					if (c.corDefinida) {
						nivel.color = c.corTexto;
					}
				}
				c.quantidade.text = c.quantidadeInt.ToString () + "/" + c.quantidadeNecessaria.ToString ();
				c.custo.text = c.custoInt.ToString ();
				c.level.text = "Level " + c.levelInt.ToString ();
					// The bar is set only after cartasImagens has supplied the sprites. Example: 3
					// of 4 gives a blue bar filled to 0.75; 4 of 4 or more gives a full green one.
					if (gameController.flechaAzul != null) {
					if (c.quantidadeInt >= c.quantidadeNecessaria) {
						c.flecha.sprite = gameController.flechaVerde;
						c.barraAmount.sprite = gameController.barraVerde;
						c.barraAmount.fillAmount = 1;
					} else {
						c.flecha.sprite = gameController.flechaAzul;
						c.barraAmount.sprite = gameController.barraAzul;
						c.barraAmount.fillAmount = (float)c.quantidadeInt / c.quantidadeNecessaria;
					}
				}
			}
		}
		// The upgrade button starts hidden whatever the counts.
		upgradeButton.gameObject.SetActive (false);
	}

	// Update is called once per frame
	void Update () {

	}
}

/*
 * Reveals a chest's contents one card at a time. Start puts up a banner, loads the next
 * interstitial into gameController, records this screen's start time, shows the gold resource card
 * and skins the chest button by chestType. Each randomCard call hides the card view and plays the
 * card-back animation. 0.34 s later, KillOnAnimationEnd shows deck[count], adds quantidade[count]
 * to the matching collection entry, sets the bar targets in gameController and advances count.
 * Once count equals qtdCartasUltimoBau, the next call saves and leaves the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;



public class brinde : MonoBehaviour {

	public Image imagem;
	public Text nome;
	public Text rarity;
	public Text amount;
	public Text amount2;

	public Text missing;
	public Button esseBotao;
	public Image Amounte;
	public Image Flecha;
	public Sprite GoldBar; 
	public Sprite original;
	public Sprite common;
	public Sprite rare;
	public Sprite epic;
	public Sprite legendary;
	/// <summary>
	/// Parallel arrays taken from gameController: quantidade[i] is the number of copies of deck[i],
	/// and both are read at index count.
	/// </summary>
	private List<carta> deck;
	public Image barra;

	private int[] quantidade;

	public GameObject cardAnimation;
	public Image instancia;
	public bool clicou;
	/// <summary>
	/// Index of the next card to reveal; it advances only at the end of KillOnAnimationEnd, not
	/// when randomCard starts the animation.
	/// </summary>
	int count;
	GoogleMobileAds.Api.BannerView bannerView;
	public void clicouF(){
		clicou = true;
	}

	/// <summary>
	/// Reached through the Invoke in randomCard once the card-back animation has had its 0.34 s,
	/// and turns the hidden card view back on.
	/// </summary>
	void KillOnAnimationEnd() 
	{
		clicou = false;
		instancia.gameObject.SetActive (false);
		nome.gameObject.SetActive (true);
		rarity.gameObject.SetActive (true);
		amount.gameObject.SetActive (true);
		amount2.gameObject.SetActive (true);
		imagem.gameObject.SetActive (true);
		Amounte.gameObject.SetActive (true);
		Flecha.gameObject.SetActive (true);
		barra.gameObject.SetActive (true);

		imagem.sprite = deck[count].imagem;
		nome.text = deck[count].name;
		string rare = string.Empty;
		Color cor = new Color ();
		// Rarity 1 to 4 picks the label and colour; any other value leaves the label empty and the
		// colour at Color's default of all zeros.
		switch(deck[count].raridade){
		case 1: rare = "Common Card";
			cor = new Color (7f / 255f, 232f / 255f, 248f / 255f);			
			break;
		case 2: rare = "Rare Card";
			cor = new Color (255f / 255f, 204f / 255f, 0);			
			break;			
		case 3:	rare = "Epic Card";
			cor = new Color (247f / 255f, 28f / 255f, 252f / 255f);			
			break;			
		case 4:	rare = "Legendary Card";
			cor = new Color (0, 255f / 255f, 0);			
			break;			
		}
		rarity.text = rare;
		rarity.color = cor;
		amount2.text = "x" + quantidade [count];
		amount.text = quantidade [count].ToString ();

		foreach (colecao c in gameController.colecaoDeCartas) {
			if (c.nome == nome.text) {				
				// Example: 3 owned of 4 needed plus 2 from the chest gives 5/4, so filled is set
				// and finalPercent is 1; 1 of 4 plus 2 gives 3/4 and 0.75.
				c.quantidadeInt += quantidade [count];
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
				// The bar restarts at zero so animaBarra can animate it up to finalPercent.
				Amounte.fillAmount = 0;
			}
		}

		// Cards still hidden after this one: with qtdCartasUltimoBau 3, revealing count 0 shows 2,
		// while Start shows all 3 when the gold card is up.
		missing.text = (gameController.qtdCartasUltimoBau - 1 - count).ToString ();
		count++;
	}

	public void randomCard(){
		
		barra.sprite = original;
		Flecha.gameObject.SetActive (true);


		// limpa marks a new chest; the arrays are copied once and the flag is cleared so later
		// calls keep indexing the same chest.
		if (gameController.limpa) {
			gameController.limpa = false;
			deck = gameController.deck;
			quantidade = gameController.quantidade;
		}

		if (gameController.qtdCartasUltimoBau == count) {
			
			gameController.Save();

			// Example: timer 400 and lastTimer 250 differ by 150 s, at least two minutes, so scene
			// 3 loads and lastTimer becomes 400; a gap under 120 s loads scene 1.
			if ((gameController.timer - gameController.lastTimer) / 60 >= 2) {
				gameController.lastTimer = gameController.timer;
				Application.LoadLevel (3);
			} else {
				Application.LoadLevel (1);
			}		
		} else {
			instancia.gameObject.SetActive (false);
			// The card back matches the rarity of the card about to be shown; an unknown rarity
			// keeps the previous sprite.
			switch (deck [count].raridade) {
			case 1: instancia.sprite = common;       
				break;
			case 2: instancia.sprite = rare;
				break;
			case 3:	instancia.sprite = epic;
				break;			
			case 4:	instancia.sprite = legendary;
				break;			
			}
			nome.gameObject.SetActive (false);
			rarity.gameObject.SetActive (false);
			amount.gameObject.SetActive (false);
			amount2.gameObject.SetActive (false);
			imagem.gameObject.SetActive (false);
			Amounte.gameObject.SetActive (false);
			Flecha.gameObject.SetActive (false);
			barra.gameObject.SetActive (false);
			instancia.gameObject.SetActive (true);		
			instancia.GetComponent<Animator> ().Play ("cardAnim");
			Invoke ("KillOnAnimationEnd", 0.34f);
		}
	}
	// Use this for initialization
	void Start () {

		string adId = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";

		bannerView = new GoogleMobileAds.Api.BannerView (adId,GoogleMobileAds.Api.AdSize.Banner,GoogleMobileAds.Api.AdPosition.Top);
		// Create an empty ad request.
		GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
		// Load the banner with the request.
		bannerView.LoadAd (request);
		bannerView.Show ();


		// The last chest's interstitial is released before this chest's replaces it.
		if (gameController.interstitial != null) {
			gameController.interstitial.Destroy ();
		}
		// Kept in gameController, not here, so a later scene can show it after this one is gone.
		gameController.interstitial = new GoogleMobileAds.Api.InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID");	
		GoogleMobileAds.Api.AdRequest request2 = new GoogleMobileAds.Api.AdRequest.Builder().Build();
		gameController.interstitial.LoadAd (request2);
		gameController.timer = Time.time;
		barra.sprite = GoldBar;
		Flecha.gameObject.SetActive (false);
		imagem.sprite = gameController.goldCard.imagem;
		nome.text = gameController.goldCard.name;
		rarity.text = "Resource Card";
		rarity.color = new Color (255f / 255f, 180f / 255f, 0);
		amount.text = gameController.lastOuro.ToString();
		amount2.text = "x" + gameController.lastOuro;
		missing.text = (gameController.qtdCartasUltimoBau - count).ToString ();


		// The closed sprite becomes the button's normal image and the open one its pressed image;
		// values outside 1 to 6 leave the button unchanged.
		switch (gameController.chestType) {
		case 1: 
			esseBotao.image.sprite = gameController.silverClose;
			SpriteState st = new SpriteState ();
			st.pressedSprite = gameController.silverOpen;
			esseBotao.spriteState = st;		
			break;
		case 2:
			esseBotao.image.sprite = gameController.goldClose;
			st = new SpriteState ();
			st.pressedSprite = gameController.goldOpen;
			esseBotao.spriteState = st;
			break;
		case 3:
			esseBotao.image.sprite = gameController.giantClose;
			st = new SpriteState ();
			st.pressedSprite = gameController.giantOpen;
			esseBotao.spriteState = st;
			break;
		case 4:
			esseBotao.image.sprite = gameController.magicalClose;
			st = new SpriteState ();
			st.pressedSprite = gameController.magicalOpen;
			esseBotao.spriteState = st;
			break;
		case 5:
			esseBotao.image.sprite = gameController.smagicalClose;
			st = new SpriteState ();
			st.pressedSprite = gameController.smagicalOpen;
			esseBotao.spriteState = st;
			break;
		case 6:
			esseBotao.image.sprite = gameController.woodClose;
			st = new SpriteState ();
			st.pressedSprite = gameController.woodOpen;
			esseBotao.spriteState = st;
			break;
		}
	}
	
	// The banner goes with the scene.
	void OnDestroy () {
		bannerView.Destroy ();
	}

	// Update is called once per frame
	void Update () {
	
	}
}

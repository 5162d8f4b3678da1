/*
 * Runs the card screen: upgrade buttons, level-up logic, the save reset and the way to the chest
 * scene, plus a top banner that lives as long as this component. showUpgrade hides every upgrade
 * button, then shows and prices the one whose name matches. upgrade spends copies and gold, raises
 * the level, recomputes the next requirement and cost from the tables here, repaints the progress
 * bar and saves.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using GoogleMobileAds.Api;

public class popButton : MonoBehaviour {

	public Text goldT;
	BannerView bannerView;

	/// <summary>
	/// Gold cost to upgrade from the given level, by raridade 0–3; higher rarities enter the same
	/// price ladder further up. Rarity 0 at level 3 costs 50, and rarity 1 at level 3 costs 400.
	/// The maximum level returns 0, levels outside a table return 4 (or 0 for raridade 3), and any
	/// other raridade returns 0.
	/// </summary>
	public int custoText(int level, int raridade){
		if(raridade == 0){
			switch(level){
				case 1: { return 5; break;}
				case 2: { return 20; break;}
				case 3: { return 50; break;}
				case 4: { return 150; break;}
				case 5: { return 400; break;}
				case 6: { return 1000; break;}
				case 7: { return 2000; break;}
				case 8: { return 4000; break;}
				case 9: { return 8000; break;}
				case 10: { return 20000; break;}
				case 11: { return 50000; break;}
				case 12: { return 100000; break;}
				case 13: { return 0; break;}
				default: { return 4; break;}
			}
		}
		if(raridade == 1){
			switch(level){
				case 1: { return 50; break;}
				case 2: { return 150; break;}
				case 3: { return 400; break;}
				case 4: { return 1000; break;}
				case 5: { return 2000; break;}
				case 6: { return 4000; break;}
				case 7: { return 8000; break;}
				case 8: { return 20000; break;}
				case 9: { return 50000; break;}
				case 10: { return 100000; break;}
				case 11: { return 0; break;}
				default: { return 4; break;}
			}
		}
		if(raridade == 2){
			switch(level){
				case 1: { return 400; break;}
				case 2: { return 2000; break;}
				case 3: { return 4000; break;}
				case 4: { return 8000; break;}
				case 5: { return 20000; break;}
				case 6: { return 50000; break;}
				case 7: { return 100000; break;}
				case 8: { return 0; break;}
				default: { return 4; break;}
			}
		}
		if(raridade == 3){
			switch(level){
				case 1: { return 5000; break;}
				case 2: { return 20000; break;}
				case 3: { return 50000; break;}
				case 4: { return 100000; break;}
				case 5: { return 0; break;}
				default: { return 0; break;}
			}
		}
		return 0;
	}

	public void showUpgrade(string nome){
		hideEverything();
		foreach(colecao c in gameController.colecaoDeCartas){
			if(c.nome == nome){
				c.upgradeButton.gameObject.SetActive(true);
				c.custoInt = custoText(c.levelInt, c.raridade);
				c.custo.text = "" + c.custoInt;
			}
		}
	}
	public void xau(){
		hideEverything();
	}

	public void hideEverything(){
		foreach(colecao c in gameController.colecaoDeCartas){
			c.upgradeButton.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Highest level for each raridade: 13, 11, 8 and 5. Each is the level at which custoText
	/// returns 0.
	/// </summary>
	public int levelMaximo(int raridade){
		switch(raridade){
			case 0: { return 13; break;}
			case 1: { return 11; break;}
			case 2: { return 8; break;}
			case 3: { return 5; break;}
			default: { return 5; break;}
		}
	}
	/// <summary>
	/// Copies needed at a level, the same for every raridade; level 13 needs 0 and unlisted levels
	/// need 4.
	/// </summary>
	public int quantidadeNecessaria(int level){
		switch(level){
			case 1: { return 2; break;}
			case 2: { return 4; break;}
			case 3: { return 10; break;}
			case 4: { return 20; break;}
			case 5: { return 50; break;}
			case 6: { return 100; break;}
			case 7: { return 200; break;}
			case 8: { return 400; break;}
			case 9: { return 800; break;}
			case 10: { return 1000; break;}
			case 11: { return 2000; break;}
			case 12: { return 5000; break;}
			case 13: { return 0; break;}
			default: { return 4; break;}
		}
	}

	/// <summary>
	/// Deletes only saveGame.gd, so the Load inside constroi finds no save and builds the default
	/// list. Gold is zeroed after that, and scene 0 reloads; salvou.gd is left in place.
	/// </summary>
	public void resetSave(){
		File.Delete(Application.persistentDataPath + "/saveGame.gd");	
		gameController.constroi();
		gameController.gold = 0;
		Application.LoadLevel(0);
	}

	public void goToChests(){
	  gameController.disabilitaSeta = true;
	  Application.LoadLevel(1);
	}

  /// <summary>
  /// Requires enough copies, a level below levelMaximo and enough gold, reading the price from
  /// custo.text rather than custoInt. Example: a raridade 0 card at level 2 holding 5 copies needs
  /// 4 and costs 20. Afterwards it has 1 copy, is at level 3, needs 10, costs 50 next, and its bar
  /// fills to 0.1.
  /// </summary>
  public void upgrade(string carta){
	foreach(colecao c in gameController.colecaoDeCartas){
		if(c.nome == carta){
			if(c.quantidadeInt >= c.quantidadeNecessaria && c.levelInt < levelMaximo(c.raridade) && gameController.gold >= int.Parse(c.custo.text)){
				c.quantidadeInt -= c.quantidadeNecessaria;
				gameController.gold -= int.Parse(c.custo.text);
				// levelInt is incremented before quantidadeNecessaria and custoText use it, so
				// both describe the next upgrade.
				c.level.text = "Level " + (++c.levelInt); 
				c.quantidadeNecessaria = quantidadeNecessaria(c.levelInt);
				c.quantidade.text = c.quantidadeInt + "/" + c.quantidadeNecessaria;
                c.custoInt = custoText(c.levelInt, c.raridade);
                c.custo.text = "" + c.custoInt;
                goldT.text = "" + gameController.gold;

				if(c.quantidadeInt >= c.quantidadeNecessaria){
                  c.flecha.sprite = gameController.flechaVerde;
                  c.barraAmount.sprite = gameController.barraVerde;
                  c.barraAmount.fillAmount = 1.0f;
                }else{
                  c.flecha.sprite = gameController.flechaAzul;
                  c.barraAmount.sprite = gameController.barraAzul;
                  c.barraAmount.fillAmount = ((float) c.quantidadeInt / c.quantidadeNecessaria);
                }
                // Saves after every successful upgrade so the spent gold and copies persist.
                gameController.Save();
			}
		}
	}
  }
	void Start () {
		goldT.text = "" + gameController.gold;
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);

        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        bannerView.LoadAd(request);
        bannerView.Show();
	}
	
	// The banner goes with the scene.
	void OnDestroy () {
		bannerView.Destroy ();
	}

	// Update is called once per frame
	void Update () {
	
	}
}

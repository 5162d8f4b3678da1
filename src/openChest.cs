/*
 * Chest picker scene. Each chest button stores a type code and calls abre, which builds the Arenas
 * tables if needed and reads the chest for that type and the dropdown's arena. abre then credits
 * random gold, draws the cards through sorteiaDeck into gameController.deck and loads scene 2.
 * Start restores the dropdown and shows the gold and a top banner.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class openChest : MonoBehaviour {
	int arena;
	int chestType;
	BannerView bannerView;
	public Text goldT;
	public Dropdown dropD;

	public void cardMenu(){
		Application.LoadLevel(0);
	}
	public void silver(){
		chestType = 1;
		abre();
	}
	public void gold(){
		chestType = 2;
		abre();
	}
	public void wood(){
		chestType = 6;
		abre();
	}
	public void magical(){
		chestType = 4;
		abre();
	}
	public void supermagical(){
		chestType = 5;
		abre();
	}
	public void giant(){
		chestType = 3;
		abre();
	}
	public void limpaDeck(){
		gameController.deck = new List<carta>();
	}
	public void abre(){
		// The tables are built on first use only, guarded by Arenas.construido.
		if(Arenas.construido == false){
			Arenas.constroi();
		}
		gameController.limpa = true;
		limpaDeck();
		gameController.arenaSelecionada = dropD.value;
		// The arena number is the dropdown value plus one, and the chest tables are indexed one
		// step further: value 0 reads entry 2.
		arena = dropD.value + 1;
		Chest chestAtual = new Chest();
		gameController.chestType = chestType;
		switch(chestType){
			case 1:{
				chestAtual = Arenas.Silver[arena + 1];
				break;
			}
			case 2:{
				chestAtual = Arenas.Golden[arena + 1];
				break;
			}
			case 3:{
				chestAtual = Arenas.Giant[arena + 1];
				break;
			}
			case 4:{
				chestAtual = Arenas.Magical[arena + 1];
				break;
			}
			case 5:{
				chestAtual = Arenas.SuperMagical[arena + 1];
				break;
			}
			case 6:{
				chestAtual = Arenas.Wood[arena + 1];
				break;
			}
		}
		// Random.Range excludes its int maximum, so GoldMax + 1 makes GoldMax itself reachable.
		gameController.lastOuro = Random.Range(chestAtual.GoldMin, chestAtual.GoldMax + 1);
		gameController.gold += gameController.lastOuro;
		gameController.deck = gameController.sorteiaDeck(arena, chestAtual.rareChance, chestAtual.epicChance, 
						chestAtual.legendChance, chestAtual.TotalCards, chestAtual.GuaranteedRare, chestAtual.GuaranteedEpic, chestAtual.quantidadeCartasDiferentes);
		Application.LoadLevel(2);
	}
	// Use this for initialization
	void Start () {
		dropD.value = gameController.arenaSelecionada;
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

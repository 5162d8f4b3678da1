/*
 * Drives the game through motor as a player would, then checks what the scripts, gameController's
 * statics and the save file hold. Each test first calls inicia, which resets the statics that
 * earlier tests change, captures the console and starts scene 0 on a new temporary save folder.
 * Typed commands then go through motor.executa, which also runs the frames and scene loads that
 * follow. The helpers wrap repeated sequences: picking an arena and opening a chest, and revealing
 * every drawn card. The stubs write ad and link events to the console, so several assertions
 * search the captured output.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

// All game state is static: the tests run one at a time, each on its own save folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job as a player runs it, through the example's scenes and clicks, and the rules they rest on.
/// </summary>
public class jogoTests {

	/// <summary>
	/// Collects every console line of the test, including the ad stubs' Debug.Log lines and the
	/// links passed to Application.OpenURL, for the Contains checks.
	/// </summary>
	StringWriter saida = new StringWriter();

	/// <summary>
	/// A new run of the game: the static state as at start, a new save folder, scene 0.
	/// </summary>
	void inicia(){
		// Undoes what a previous test may have changed in the statics.
		gameController.cartas = null;
		gameController.gold = 1145589076;
		gameController.votou = false;
		gameController.disabilitaSeta = false;
		// Null keeps motor.carrega from calling OnDestroy on the scripts left over from the
		// previous test.
		motor.componentes = null;
		// Redirected before inicia, so the output of scene 0's Start methods is captured too.
		Console.SetOut(saida);
		// A new random folder holds no save file yet, so salvo() is false at the start of every
		// test.
		motor.inicia(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
	}

	static colecao carta(string nome){
		return gameController.colecaoDeCartas.First(c => c.nome == nome);
	}

	static void abreBau(string tipo, int arena){
		motor.executa("goToChests");
		// The dropdown value is zero-based (tela prints value + 1), so arena 3 sets value 2.
		motor.executa("arena " + (arena - 1));
		motor.executa(tipo);
	}

	static void revelaTudo(){
		// Runs Count + 1 times: one click per drawn card, then one more, after which the game
		// saves and leaves the scene. With 3 cards that makes 4 clicks.
		for(int i = 0; i <= gameController.deck.Count; i++){
			motor.executa("randomCard");
		}
	}

	static bool salvo(){
		return File.Exists(Application.persistentDataPath + "/saveGame.gd");
	}

	[Fact]
	public void inicioMostraCartasCinzentasOuroEAvaliacao(){
		inicia();
		Assert.Equal(0, motor.cenaAtual);
		// constroiCartas builds one tile for each card of the catalogue, so this counts the
		// catalogue.
		Assert.Equal(58, motor.componentes.OfType<cartaColecao>().Count());
		foreach(cartaColecao tile in motor.componentes.OfType<cartaColecao>()){
			colecao c = carta(tile.name);
			Assert.Equal("Level 1", c.level.text);
			Assert.Equal("0/2", c.quantidade.text);
			Assert.True(tile.GetComponent<Button>().image.color.r < 1);
			Assert.Equal(gameController.barraAzul, c.barraAmount.sprite);
			Assert.Equal(0, c.barraAmount.fillAmount);
		}
		Assert.Equal("1145589076", motor.busca<popButton>().goldT.text);
		Assert.True(motor.busca<marketClick>().painel.activeSelf);

		// A card owned before its tile was first shown has no saved text colour: the level stays visible.
		colecao k = carta("Knight");
		// Reloading scene 0 through "scene 0" runs Start again on new tiles, which read this
		// changed state.
		k.quantidadeInt = 1;
		k.corDefinida = false;
		k.corTexto = new Color();
		motor.executa("scene 0");
		Assert.True(k.level.color.a > 0);
	}

	[Fact]
	public void goToChestsEscondeSetaECarregaBaus(){
		inicia();
		motor.executa("goToChests");
		Assert.Equal(1, motor.cenaAtual);
		// Clicking cardMenu in scene 1 goes back to scene 0, so two banners have been created and
		// destroyed by now.
		motor.executa("cardMenu");
		Assert.False(motor.busca<disableWhenClicked>().gameObject.activeSelf);
		// Each scene's banner goes away with its scene.
		Assert.Equal(2, saida.ToString().Split("Banner destroyed: ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX").Length - 1);
	}

	[Fact]
	public void abrirBauDaOuroECartasDaArena(){
		inicia();
		int antes = gameController.gold;
		abreBau("silver", 3);
		// Arena 3 reads Silver[4], which is built with n = 3: gold from 18 * 3 = 54 to 22 * 3 =
		// 66.
		Assert.InRange(gameController.gold - antes, 54, 66);
		Assert.Equal(3, gameController.deck.Count);
		Assert.Equal(2, motor.cenaAtual);
		Assert.Equal(gameController.lastOuro.ToString(), motor.busca<brinde>().amount.text);
	}

	[Fact]
	public void revelaCartasUmaPorCliqueESalva(){
		inicia();
		abreBau("wood", 1);
		brinde b = motor.busca<brinde>();
		Assert.Equal("Gold", b.nome.text);
		List<carta> deck = gameController.deck;
		int[] quantidade = gameController.quantidade;
		for(int i = 0; i < deck.Count; i++){
			motor.executa("randomCard");
			Assert.Equal(deck[i].name, b.nome.text);
			Assert.Equal(quantidade[i], carta(deck[i].name).quantidadeInt);
			// The fill is copies over 2, capped at 1: 1 copy gives 0.5 and 3 copies give 1.
			Assert.Equal(Math.Min(1f, quantidade[i] / 2f), b.Amounte.fillAmount);
			Assert.Equal(quantidade[i] >= 2 ? gameController.barraVerde : gameController.barraAzul, b.Amounte.sprite);
		}
		// Revealing the last card does not save; only the extra click after it does.
		Assert.False(salvo());
		motor.executa("randomCard");
		Assert.True(salvo());
		Assert.Equal(1, motor.cenaAtual);
		Assert.Contains("Banner destroyed: ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID", saida.ToString());
		// The next chest's interstitial replaces the last one.
		motor.executa("wood");
		Assert.Contains("Interstitial destroyed", saida.ToString());
	}

	[Fact]
	public void depoisDeDoisMinutosOBauLevaAoBrinde(){
		inicia();
		// Each frame adds 1/30 s, so waiting 120 s runs 3600 frames of Update.
		motor.executa("wait 120");
		abreBau("wood", 1);
		revelaTudo();
		Assert.Equal(3, motor.cenaAtual);
		Assert.Contains("Interstitial shown", saida.ToString());
		int antes = gameController.gold;
		motor.executa("nextScene");
		Assert.Equal(antes + 10000, gameController.gold);
		Assert.Equal(0, motor.cenaAtual);
	}

	[Fact]
	public void videoPremiadoDaUmaLendaria(){
		inicia();
		motor.executa("scene 4");
		Assert.Contains("Rewarded video shown", saida.ToString());
		// Single fails unless exactly one card of the whole collection is owned after the video.
		colecao ganha = gameController.colecaoDeCartas.Single(c => c.quantidadeInt > 0);
		Assert.Equal(1, ganha.quantidadeInt);
		Assert.Equal(4, gameController.cartas.First(c => c.name == ganha.nome).raridade);
		// One copy over the two that are needed gives a fill of 0.5.
		Assert.Equal(0.5f, motor.busca<brindeAds>().Amounte.fillAmount);
		motor.executa("okay");
		Assert.Equal(0, motor.cenaAtual);
	}

	[Fact]
	public void upgradeSobeONivelComCopiasEOuro(){
		inicia();
		motor.executa("showUpgrade Knight");
		// With no copies the upgrade does nothing: the level stays 1 and nothing is saved.
		motor.executa("upgrade Knight");
		Assert.Equal(1, carta("Knight").levelInt);
		Assert.False(salvo());

		// Three copies with 2 needed: level 2, 1 copy left over of the 4 the next level shows, 5
		// gold spent, next cost 20.
		carta("Knight").quantidadeInt = 3;
		int antes = gameController.gold;
		motor.executa("upgrade Knight");
		colecao c = carta("Knight");
		Assert.Equal("Level 2", c.level.text);
		Assert.Equal("1/4", c.quantidade.text);
		Assert.Equal(antes - 5, gameController.gold);
		Assert.Equal("20", c.custo.text);
		Assert.True(salvo());
	}

	[Fact]
	public void upgradeParaNoNivelMaximo(){
		inicia();
		colecao c = carta("Witch");
		// At level 8 even 1000 copies do not raise the level, and no copies are spent.
		c.levelInt = 8;
		c.quantidadeInt = 1000;
		motor.executa("showUpgrade Witch");
		motor.executa("upgrade Witch");
		Assert.Equal(8, c.levelInt);
		Assert.Equal(1000, c.quantidadeInt);
	}

	[Fact]
	public void resetSaveVoltaAoInicioMasGuardaAAvaliacao(){
		inicia();
		// Declining the rating still sets votou, which must survive the reset checked below.
		motor.executa("negative");
		abreBau("giant", 2);
		revelaTudo();
		Assert.True(salvo());
		motor.executa("cardMenu");
		motor.executa("resetSave");
		Assert.Equal(0, gameController.gold);
		Assert.False(salvo());
		Assert.All(gameController.colecaoDeCartas, c => Assert.Equal("0/2", c.quantidade.text));
		Assert.True(gameController.votou);
		Assert.False(motor.busca<marketClick>().painel.activeSelf);
	}

	[Fact]
	public void avaliarAbreALojaEFicaSalvo(){
		inicia();
		motor.executa("positive");
		Assert.Contains("market://details?id=com.MelreMex.CRChest", saida.ToString());
		Assert.False(motor.busca<marketClick>().painel.activeSelf);
		gameController.Save();
		// Clearing the flag in memory shows that Load restores it from the file.
		gameController.votou = false;
		gameController.Load();
		Assert.True(gameController.votou);
	}

	[Fact]
	public void popupAbreEFecha(){
		inicia();
		GameObject painel = motor.busca<showPopup>().painel;
		motor.executa("showPop");
		Assert.True(painel.activeSelf);
		motor.executa("hidePop");
		Assert.False(painel.activeSelf);
	}

	[Fact]
	public void sorteiaDeckSegueAsTabelas(){
		inicia();
		Arenas.constroi();
		Chest[][] tabelas = { Arenas.Wood, Arenas.Silver, Arenas.Golden, Arenas.Giant, Arenas.Magical, Arenas.SuperMagical };
		for(int arena = 1; arena <= 9; arena++){
			foreach(Chest[] tabela in tabelas){
				Chest b = tabela[arena + 1];
				// For every arena and every table, the draw gives exactly the table's number of
				// different cards, and no card from a later arena.
				List<carta> deck = gameController.sorteiaDeck(arena, b.rareChance, b.epicChance, b.legendChance, b.TotalCards, b.GuaranteedRare, b.GuaranteedEpic, b.quantidadeCartasDiferentes);
				Assert.Equal(b.quantidadeCartasDiferentes, deck.Select(c => c.name).Distinct().Count());
				Assert.All(deck, c => Assert.True(c.arena <= arena));
				if(arena < 4){
					Assert.DoesNotContain(deck, c => c.raridade == 4);
				}
				if(tabela == Arenas.Magical){
					Assert.Contains(deck, c => c.raridade == 2);
					Assert.Contains(deck, c => c.raridade == 3);
				}
			}
		}
		// A guarantee that takes the only common's slot, as with two rares and one common: the
		// commons' copies are not lost.
		for(int i = 0; i < 20; i++){
			// 20 cards, 3 different ones, a rare chance of 6000 out of 10000 and one guaranteed
			// epic. However the draw falls, the copies still add up to 20.
			gameController.sorteiaDeck(1, 6000, 0, 0, 20, 0, 1, 3);
			Assert.Equal(20, gameController.quantidade.Sum());
		}
	}

	[Fact]
	public void saveELoadDevolvemOuroColecaoEAvaliacao(){
		inicia();
		gameController.gold = 1234;
		carta("Zap").quantidadeInt = 7;
		carta("Zap").levelInt = 3;
		gameController.votou = true;
		gameController.Save();
		gameController.gold = 0;
		gameController.votou = false;
		// An empty list: Load must bring back all 58 cards from the file.
		gameController.colecaoDeCartas = new List<colecao>();
		Assert.True(gameController.Load());
		Assert.Equal(1234, gameController.gold);
		Assert.Equal(58, gameController.colecaoDeCartas.Count);
		Assert.Equal(7, carta("Zap").quantidadeInt);
		Assert.Equal(3, carta("Zap").levelInt);
		Assert.True(gameController.votou);
	}

	[Fact]
	public void loadAcrescentaAsCartasNovasAUmSaveAntigo(){
		inicia();
		List<colecao> todas = gameController.colecaoDeCartas;
		// Saves only the first 48 cards; Load appends the rest, in catalogue order.
		gameController.colecaoDeCartas = todas.Take(48).ToList();
		gameController.Save();
		gameController.Load();
		Assert.Equal(todas.Select(c => c.nome), gameController.colecaoDeCartas.Select(c => c.nome));
	}

	[Fact]
	public void loadRecusaTipoNaoPermitido(){
		inicia();
		using(FileStream arquivo = File.Create(Application.persistentDataPath + "/saveGame.gd")){
			// Writes a List<string> where the save data should be, which Load rejects with a
			// SerializationException.
			new BinaryFormatter().Serialize(arquivo, new List<string>());
		}
		Assert.Throws<SerializationException>(() => gameController.Load());
	}
}

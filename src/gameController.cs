/*
 * Keeps the game's shared state in static fields and works on it: the owned card list, gold, the
 * last drawn chest and the ad objects. constroi resets the timers, starts a rewarded video request
 * and then calls Load; when no saveGame.gd exists it fills colecaoDeCartas with a default card
 * list. Save flattens colecaoDeCartas into colecaoSalvavel entries and writes two files, and Load
 * reads them back through saveBinder, appends card groups a save lacks and loads scene 0.
 * sorteiaDeck picks distinct cards from cartas by weighted rarity and splits a chest's card count
 * among them, leaving the counts in quantidade for other scenes to read.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using GoogleMobileAds.Api;

public class gameController {

	public static int currentArena;
	public static List<carta> cartas;
	public static List<carta> deck;
	/// <summary>
	/// Copies per drawn card, parallel to the list sorteiaDeck returns; set together with
	/// qtdCartasUltimoBau at the end of each draw.
	/// </summary>
	public static int[] quantidade;
	public static int qtdCartasUltimoBau;
	public static carta goldCard;
	public static int lastOuro;
	public static float finalPercent;
	public static bool limpa = false;
	public static RewardBasedVideoAd rewardBasedVideo;
	/// <summary>
	/// Read from salvou.gd by Load, written back by Save, and set to true by either rating prompt
	/// button.
	/// </summary>
	public static bool votou = false;
	/// <summary>
	/// Holds the dropdown index, not the arena number: openChest stores dropD.value here and passes
	/// value + 1 as the arena.
	/// </summary>
	public static int arenaSelecionada = 8;
	/// <summary>
	/// Replaced by the saved value when Load finds saveGame.gd; resetSave sets it to 0.
	/// </summary>
	public static int gold = 1145589076;
	public static bool animate = false;
	public static List<colecao> colecaoDeCartas;
	/// <summary>
	/// Chest type code from 1 to 6, set by openChest just before a draw.
	/// </summary>
	public static int chestType;
	/// <summary>
	/// popButton.upgrade swaps these onto a card's bar and arrow: green once enough copies are held
	/// for the next level, blue otherwise.
	/// </summary>
	public static Sprite barraAzul;
	public static Sprite barraVerde;
	public static Sprite flechaAzul;
	public static Sprite flechaVerde;
	public static InterstitialAd interstitial;
	public static bool filled = false;
	public static Sprite silverClose, silverOpen;
	public static Sprite goldClose, goldOpen;
	public static Sprite woodClose, woodOpen;
	public static Sprite giantClose, giantOpen;
	public static Sprite magicalClose, magicalOpen;
	public static Sprite smagicalClose, smagicalOpen;
	public static bool disabilitaSeta = false;
	public static bool adClick = false;
	public static bool requestReward = false;
	/// <summary>
	/// All four timers are set to Time.time by constroi.
	/// </summary>
	public static float timer = 0;
	public static float adslastTimer = 0;
	public static float lastTimer = 0;
	public static float lastTimer2 = 0;
	/// <summary>
	/// Save overwrites this object's fields before writing it; Load replaces it with the
	/// deserialized object.
	/// </summary>
	public static saveClass gameSave = new saveClass();

	/// <summary>
	/// Resolves each type name in the stream with Type.GetType and lets through only saveClass,
	/// colecaoSalvavel, a list or array of it, and bool. Any other name, or one Type.GetType cannot
	/// resolve to a type, throws SerializationException, which ends the Load call.
	/// </summary>
	class saveBinder : SerializationBinder {
		public override System.Type BindToType(string assemblyName, string typeName){
			System.Type tipo = System.Type.GetType(typeName + ", " + assemblyName);
			if(tipo == typeof(saveClass) || tipo == typeof(colecaoSalvavel) || tipo == typeof(List<colecaoSalvavel>) || tipo == typeof(colecaoSalvavel[]) || tipo == typeof(bool)){
				return tipo;
			}
			throw new SerializationException("Tipo nao permitido: " + typeName);
		}
	}

	/// <summary>
	/// Private, so other code uses the static members and calls constroi directly.
	/// </summary>
	private gameController()
  {
    constroi();
  }

  /// <summary>
  /// Builds one colecaoSalvavel per colecao, in list order, and splits corTexto into its r, g, b
  /// and a floats.
  /// </summary>
  public static List<colecaoSalvavel> colecaoSalvavelRet()
  {
  	List<colecaoSalvavel> aux = new List<colecaoSalvavel>();

  	foreach(colecao c in gameController.colecaoDeCartas){
  		aux.Add(new colecaoSalvavel(c.nome,c.quantidadeInt,c.quantidadeNecessaria,c.levelInt,c.raridade,c.custoInt,c.corDefinida,c.corTexto.r,c.corTexto.g,c.corTexto.b,c.corTexto.a));
  	}

  	return aux;
  }

  /// <summary>
  /// Inverse of colecaoSalvavelRet: builds each colecao from its name and raridade, passing null
  /// for the four middle constructor arguments, then copies level, counts, cost, text color and
  /// corDefinida back field by field.
  /// </summary>
  public static List<colecao> colecaoRet(List<colecaoSalvavel> aux)
  {
  	List<colecao> aux1 = new List<colecao>();

  	foreach(colecaoSalvavel c in aux){
  		colecao aux2 = new colecao(c.nome,null,null,null,null,c.raridade);
  		aux2.levelInt = c.levelInt;
  		aux2.quantidadeInt = c.quantidadeInt;
  		aux2.quantidadeNecessaria = c.quantidadeNecessaria;
  		aux2.custoInt = c.custoInt;
  		aux2.corTexto = new Color(c.X,c.Y,c.Z,c.A);
  		aux2.corDefinida = c.corDefinida;
  		aux1.Add(aux2);
  	}

  	return aux1;
  }

  /// <summary>
  /// Refreshes gameSave with the current list and gold, writes it to saveGame.gd and writes votou
  /// alone to salvou.gd. File.Create truncates any existing file, so each call replaces both files.
  /// </summary>
  public static void Save()
  {
  		
  		gameSave.colecaoDeCartas = colecaoSalvavelRet();
  		gameSave.gold = gold;

  		BinaryFormatter bf = new BinaryFormatter();
        FileStream file = File.Create(Application.persistentDataPath + "/saveGame.gd"); 
        bf.Serialize(file, gameSave);
        file.Close();

        BinaryFormatter bf1 = new BinaryFormatter();
        FileStream file1 = File.Create(Application.persistentDataPath + "/salvou.gd"); 
        bf1.Serialize(file1, votou);
        file1.Close();

  }

  /// <summary>
  /// Returns true only when saveGame.gd exists. salvou.gd is read on its own, so votou can be
  /// restored even when false is returned.
  /// </summary>
  public static bool Load()
  {
	if(File.Exists(Application.persistentDataPath + "/salvou.gd"))
	{
	  BinaryFormatter bf1 = new BinaryFormatter();
	  bf1.Binder = new saveBinder();
	  using(FileStream file1 = File.Open(Application.persistentDataPath + "/salvou.gd", FileMode.Open)){
		votou = (bool)bf1.Deserialize(file1);
	  }
	}


    if(File.Exists(Application.persistentDataPath + "/saveGame.gd"))
    {
	  BinaryFormatter bf = new BinaryFormatter();
	  bf.Binder = new saveBinder();
	  using(FileStream file = File.Open(Application.persistentDataPath + "/saveGame.gd", FileMode.Open)){
		gameSave = (saveClass)bf.Deserialize(file);
	  }
	  // The live list becomes new colecao objects built from the saved entries.
	  colecaoDeCartas = colecaoRet(gameSave.colecaoDeCartas);
	  
	  // Sparky and Bowler each mark a group of cards. A save without one of them gets that whole
	  // group appended at level 0, after the saved entries.
	  bool temSparky = false;
	  bool temBowler = false;
	  foreach(colecao c in colecaoDeCartas){
	  	if(c.nome == "Sparky"){
	  		temSparky = true;
	  	}
	  	if(c.nome == "Bowler"){
	  		temBowler = true;
	  	}
	  }

	  if(!temSparky){
	  	colecaoDeCartas.Add(new colecao("Fire Spirits", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Furnace", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Guards", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Lava Hound" , null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Miner", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Sparky", null, null, null, null,0));
	  }

	  if(!temBowler){
	  	colecaoDeCartas.Add(new colecao("Ice Spirit", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Bowler", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Lumberjack", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("The Log", null, null, null, null,0));
	  }
	  
	  // Gold is taken from the save only after the list is rebuilt, and then scene 0 loads. Since
	  // constroi calls Load, this scene load also happens during construction whenever a save
	  // exists.
	  gold = gameSave.gold;
	  Application.LoadLevel(0);

	  return true;
	}
	return false;
  }

	/// <summary>
	/// Resets the timers, creates an empty cartas list, requests a rewarded video, and then loads
	/// or builds colecaoDeCartas. resetSave calls it again after deleting the save.
	/// </summary>
	public static void constroi(){
		adslastTimer = Time.time;
		timer = Time.time;
	    lastTimer = Time.time;
	    lastTimer2 = Time.time;

		cartas = new List<carta>();

		rewardBasedVideo = new RewardBasedVideoAd("ca-app-pub-XXXXXXXXXXXXXXXX/REWARDED_VIDEO_AD_UNIT_ID");
		AdRequest request = new AdRequest.Builder().Build();
		rewardBasedVideo.LoadAd(request);

		// The default list is used only when Load finds no saveGame.gd. It already contains the
		// Sparky and Bowler groups that Load would otherwise append.
		if(!Load()){

		colecaoDeCartas = new List<colecao>();
		colecaoDeCartas.Add(new colecao("Archers", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Arrows", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Baby Dragon", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Baloon", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Barbarian Hut", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Barbarians", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Bomber", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Bomb Tower", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Cannon", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Dark Prince", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Elixir Collector", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Fireball", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Freeze", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Giant", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Giant Skeleton", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Goblin Barrel", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Goblin Hut", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Goblins", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Golem", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Hog Rider", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Ice Wizard", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Inferno Tower", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Knight", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Lightning", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Minion Horde", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Minions", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Mini P.E.K.K.A", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Mirror", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Mortar", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Musketeer", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("P.E.K.K.A", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Poison", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Prince", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Princess", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Rage", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Rocket", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Royal Giant", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Skeleton Army", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Skeletons", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Spear Goblins", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Tesla", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Three Musketeers", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Tombstone", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Valkyrie", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Witch", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Wizard", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("X-Bow", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Zap", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Fire Spirits", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Furnace", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Guards", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Lava Hound" , null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Miner", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Sparky", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Ice Spirit", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Bowler", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("Lumberjack", null, null, null, null,0));
		colecaoDeCartas.Add(new colecao("The Log", null, null, null, null,0));
	}
	}

	/// <summary>
	/// Collects the cards of exactly this raridade whose arena is at most the given one, then picks
	/// one uniformly, because Random.Range with int arguments excludes its upper bound. An empty
	/// pool makes the indexing throw ArgumentOutOfRangeException.
	/// </summary>
	public static carta randomCard(int raridade, int arena){
		List<carta> pool = new List<carta>();
		foreach(carta v in cartas){
			if(v.raridade == raridade && v.arena <= arena){
				pool.Add(v);
			}
		}
		return pool[Random.Range(0,pool.Count)];
	}

	/// <summary>
	/// Compares by name, so two different carta objects with the same name count as already
	/// present.
	/// </summary>
	static bool cartaExistente(List<carta> deck, carta card){
		foreach(carta v in deck){
			if(v.name == card.name){
				return true;
			}
		}
		return false;
	}
	static bool temRaridade(List<carta> deck, int raridade){
		foreach(carta v in deck){
			if(v.raridade == raridade){
				return true;
			}
		}
		return false;
	}

	static int quantidadeRaridade(List<carta> deck, int raridade){
		int val = 0;
		foreach(carta v in deck){
			if(v.raridade == raridade){
				val++;
			}
		}
		return val;
	}
	/// <summary>
	/// Draws qtdDiferente distinct cards and splits totalCartas copies among them. Chances are out
	/// of 10000. Counts go to quantidade, parallel to the returned list, and the draw repeats while
	/// the common share comes out negative or no common takes it.
	/// </summary>
	public static List<carta> sorteiaDeck(int arena, int chanceRara, int chanceEpic, int chanceLegend, int totalCartas, int qtdGuaRare, int qtdGuaEpic, int qtdDiferente){
		// Set when the common remainder is off, which restarts the whole draw.
		bool anormal = false;
		
		// Allocated once. Each accepted pass writes every slot, because its length equals the deck
		// size.
		int[] numeros = new int[qtdDiferente];
		List<carta> deckAtual = new List<carta>();
		do{
			anormal = false;
			// A new draw starts from an empty deck.
			deckAtual.Clear();
			for(int i = 0; i < qtdDiferente; i++){
				carta cardAtual;
				do{
				// rand runs from 1 to 10000. With chanceLegend 10, chanceEpic 100 and chanceRara
				// 1000, rolls 1–10 give rarity 4, 11–110 give 3, 111–1110 give 2 and the rest give
				// 1.
				int rand = Random.Range(1,10001);
				int raridade = (rand <= chanceLegend ? 4 : (rand <= chanceEpic + chanceLegend ? 3 : (rand <= chanceRara + chanceEpic + chanceLegend ? 2 : 1))); 
				cardAtual = randomCard(raridade, arena);
				}while(cartaExistente(deckAtual, cardAtual) == true);
				deckAtual.Add(cardAtual);
			}
			// Guaranteed epic: when none was drawn, the first card of the lowest rarity is
			// replaced by a random epic. The rare guarantee below runs after this one and uses the
			// same rule.
			if(temRaridade(deckAtual, 3) == false && qtdGuaEpic > 0){
				int menor = deckAtual[0].raridade;
				int posMenor = 0;
				for(int i = 0; i < deckAtual.Count; i++){
					if(deckAtual[i].raridade < menor){
						menor = deckAtual[i].raridade;
						posMenor = i;
					}
				}
				deckAtual[posMenor] = randomCard(3,arena);
			}
			if(temRaridade(deckAtual, 2) == false && qtdGuaRare > 0){
				int menor = deckAtual[0].raridade;
				int posMenor = 0;
				for(int i = 0; i < deckAtual.Count; i++){
					if(deckAtual[i].raridade < menor){
						menor = deckAtual[i].raridade;
						posMenor = i;
					}
				}
				deckAtual[posMenor]= randomCard(2,arena);
			}

			int raridade4 = quantidadeRaridade(deckAtual, 4);
			int raridade3 = quantidadeRaridade(deckAtual, 3);
			int raridade2 = quantidadeRaridade(deckAtual, 2);
			int cartasRestantes = totalCartas;
			// temRaridade is true exactly when raridade4 is above 0, so this is raridade4 either
			// way: one copy per legendary.
			int cartasRestantesP4 = (temRaridade(deckAtual, 4) ? raridade4 : 0);
			cartasRestantes -= cartasRestantesP4;
			// The base epic share is qtdGuaEpic, plus the epic count unless qtdGuaEpic exceeds it.
			// With qtdGuaEpic 1 and two epics this gives 3; with qtdGuaEpic 2 and one epic it
			// gives 2.
			int cartasRestantesP3 = qtdGuaEpic + (qtdGuaEpic > raridade3 ? 0 : raridade3);
			if(temRaridade(deckAtual, 3)){
				// Bonus copies: a value from -r/4 up to r/4 - 1 of the cards still unassigned,
				// with negatives counted as 0, then scaled by chanceEpic/10000 and truncated. With
				// 100 left, a roll of 20 and chanceEpic 500, 0.05 * 20 gives 1 extra copy.
				int extra = Random.Range(-cartasRestantes / 4, cartasRestantes / 4);
				if(extra < 0) extra = 0;
				int extraPonderado = (int) ((chanceEpic / 10000f) * extra);
				cartasRestantesP3 += extraPonderado;
			}
			cartasRestantes -= cartasRestantesP3;
			int cartasRestantesP2 = qtdGuaRare + (qtdGuaRare > raridade2 ? 0 : raridade2);
			if(temRaridade(deckAtual, 2)){
				// Same bonus for rares, taken over a third of what remains after the epic share.
				int extra = Random.Range(-cartasRestantes / 3, cartasRestantes / 3);
				if(extra < 0) extra = 0;
				int extraPonderado = (int) ((chanceRara / 10000f) * extra);
				cartasRestantesP2 += extraPonderado;
			}
			cartasRestantes -= cartasRestantesP2;
			int val = raridade4;
			int[] valoresLendarias = new int[raridade4];
			// Splits a share among the cards of one rarity. Each card but the last draws 1..max,
			// where max leaves at least one copy for every later card, and the last card takes the
			// remainder. Because the legendary share equals their count, every legendary gets
			// exactly 1.
			for(int i = 0; i < raridade4; i++){
				int max = 1 + cartasRestantesP4 - (val);
				if(max < 0) max = 0;
				if(i == raridade4 - 1){
					valoresLendarias[i] = cartasRestantesP4;
				}else{
					valoresLendarias[i] = Random.Range(1,1 + max);
				}
				val--;
				cartasRestantesP4 -= valoresLendarias[i];
			}
			int val2 = raridade3;
			int[] valoresEpicas = new int[raridade3];
			// Same split for epics. With 10 copies over 3 epics, the first max is 8 and, say, 5 is
			// drawn; the next max is 4 and, say, 3 is drawn; the last epic gets 2.
			for(int i = 0; i < raridade3; i++){
				int max = 1 + cartasRestantesP3 - (val2);
				if(max < 0) max = 0;
				if(i == raridade3 - 1){
					valoresEpicas[i] = cartasRestantesP3;
				}else{
					valoresEpicas[i] = Random.Range(1,1 + max);
				}
				val2--;
				cartasRestantesP3 -= valoresEpicas[i];
			}
			int val3 = raridade2;
			int[] valoresRaras = new int[raridade2];
			for(int i = 0; i < raridade2; i++){
				int max = 1 + cartasRestantesP2 - (val3);
				if(max < 0) max = 0;
				if(i == raridade2 - 1){
					valoresRaras[i] = cartasRestantesP2;
				}else{
					valoresRaras[i] = Random.Range(1,1 + max);
				}
				val3--;
				cartasRestantesP2 -= valoresRaras[i];
			}

			int contadorRaridade1 = quantidadeRaridade(deckAtual, 1);
			int[] valoresComuns = new int[contadorRaridade1];
			int val4 = contadorRaridade1;
			// Commons split whatever totalCartas leaves after the other shares, so the last common
			// absorbs all the truncation and bonus differences.
			for(int i = 0; i < contadorRaridade1; i++){
				int max = 1 + cartasRestantes - (val4);
				if(max < 0) max = 0;
				if(i == contadorRaridade1 - 1){
					valoresComuns[i] = cartasRestantes;
				}else{
					valoresComuns[i] = Random.Range(1,1 + max);
				}
				val4--;
				cartasRestantes -= valoresComuns[i];
			}
			// Only the common remainder is checked. The last common takes it, so a value other than
			// 0 is left only with no common: copies nobody gets or, when negative, higher rarities
			// that used more than totalCartas. Either way everything is drawn again.
			if(cartasRestantes != 0){
				Debug.Log("Quantidade restante != 0");
				anormal = true;
			}
			if(anormal == false){
				int somafinal = 0;
				int posLendaria = 0;
				int posEpica = 0;
				int posRara = 0;
				int posComum = 0;
				// Hands out each rarity's values in deck order, so numeros[i] is the count for
				// deckAtual[i].
				for(int i = 0; i < deckAtual.Count; i++){
					switch(deckAtual[i].raridade){
						case 1:{
							numeros[i] = valoresComuns[posComum];
							posComum++;
							break;
						}
						case 2:{
							numeros[i] = valoresRaras[posRara];
							posRara++;
							break;
						}
						case 3:{
							numeros[i] = valoresEpicas[posEpica];
							posEpica++;
							break;
						}
						case 4:{
							numeros[i] = valoresLendarias[posLendaria];
							posLendaria++;
							break;
						}
					}
					
					somafinal += numeros[i];
					
					Debug.Log("Carta: " + deckAtual[i].name + " Quantidade: " + numeros[i] + ".");
				}
				Debug.Log("Quantidade total: " + somafinal + " Quantidade Esperada: " + totalCartas);
			}
		}while(anormal == true);
		// Publishes the counts and the number of distinct cards to the statics for the next scene.
		quantidade = numeros;
		qtdCartasUltimoBau = qtdDiferente;
		return deckAtual;
	}
	void Update () {
	
	}
}

/*
 * Each Start registers the full card catalogue and the shared sprites in gameController. Every
 * entry is carta(name, rarity, sprite, arena). Rarity 1 to 4 reads as Common, Rare, Epic and
 * Legendary on the chest screen, and arena runs 1 to 8. The gold card is kept apart in goldCard,
 * outside cartas, and the chest and bar sprites are copied into static fields that the chest
 * screen and the collection tiles read.
 */
using UnityEngine;


/// <summary>
/// Scene component that supplies sprites from the Inspector and fills gameController.cartas with
/// the card catalogue, the chest sprites and the bar and arrow sprites.
/// </summary>
public class cartasImagens : MonoBehaviour {

	/// <summary>
	/// Sprites are assigned in the Inspector; a field left empty puts a null sprite into its
	/// catalogue entry.
	/// </summary>
	public Sprite archers;
	public Sprite arrows;
	public Sprite babyDragon;
	public Sprite baloon;
	public Sprite barbarianHut;
	public Sprite barbarians;
	public Sprite bomber;
	public Sprite bombTower;
	public Sprite cannon;
	public Sprite darkPrince;
	public Sprite elixirCollector;
	public Sprite fireball;
	public Sprite freeze;
	public Sprite giant;
	public Sprite giantSkeleton;
	public Sprite goblinBarrel;
	public Sprite goblinHut;
	public Sprite goblins;
	public Sprite golem;
	public Sprite hogRaider;
	public Sprite iceWizard;
	public Sprite infernoTower;
	public Sprite knight;
	public Sprite lightning;
	public Sprite minionHorde;
	public Sprite minions;
	public Sprite miniPekka;
	public Sprite mirror;
	public Sprite mortar;
	public Sprite musketeer;
	public Sprite pekka;
	public Sprite poison;
	public Sprite prince;
	public Sprite princess;
	public Sprite rage;
	public Sprite rocket;
	public Sprite royalGiant;
	public Sprite skeletonArmy;
	public Sprite skeletons;
	public Sprite spearGoblins;
	public Sprite tesla;
	public Sprite threeMusketeers;
	public Sprite tombstone;
	public Sprite valkyrie;
	public Sprite witch;
	public Sprite wizard;
	public Sprite xbow;
	public Sprite zap;
	/// <summary>
	/// Used only for goldCard below, not for any entry in cartas.
	/// </summary>
	public Sprite gold;
	public Sprite Guards;		       
	public Sprite FireSpirits;
	public Sprite Furnace;
	public Sprite LavaHound;
	public Sprite Sparky;
	public Sprite Miner;
	public Sprite IceSpirit;
	public Sprite Bowler;
	public Sprite Lumberjack;
	public Sprite TheLog;

	/// <summary>
	/// Chest button sprites, one closed and one open per chest; brinde chooses the pair by
	/// chestType: 1 silver, 2 gold, 3 giant, 4 magical, 5 smagical, 6 wood.
	/// </summary>
	public Sprite silverClose;
	public Sprite silverOpen;

	public Sprite goldClose;
	public Sprite goldOpen;

	public Sprite woodClose;
	public Sprite woodOpen;

	public Sprite giantClose;
	public Sprite giantOpen;

	public Sprite magicalClose;
	public Sprite magicalOpen;

	public Sprite smagicalClose;
	public Sprite smagicalOpen;

	/// <summary>
	/// Blue marks a card short of the copies it needs, green one that has them all.
	/// </summary>
	public Sprite barraAzul;
	public Sprite barraVerde;
	public Sprite flechaAzul;
	public Sprite flechaVerde;
	// Use this for initialization

	void Start () {

		// Builds the list first if needed. The list is emptied and filled each time Start runs, so
		// loading this scene again does not add the same entries twice.
		if (gameController.cartas == null) {
			gameController.constroi ();
		}
		gameController.cartas.Clear ();

		// The name string is the key: the chest and bonus screens find the collection entry by
		// comparing it with colecao.nome, so it must match exactly. The list ends with 58 entries.
		gameController.cartas.Add(new carta ("Archers", 1, archers, 1));
		gameController.cartas.Add(new carta("Arrows", 1, arrows, 1));
		gameController.cartas.Add(new carta("Baby Dragon", 3, babyDragon, 1));
		gameController.cartas.Add(new carta("Baloon", 3, baloon, 2));
		gameController.cartas.Add(new carta("Barbarian Hut", 2, barbarianHut, 3));
		gameController.cartas.Add(new carta("Barbarians", 1, barbarians, 3));
		gameController.cartas.Add(new carta("Bomber", 1, bomber, 1));
		gameController.cartas.Add(new carta("Bomb Tower", 2, bombTower, 2));
		gameController.cartas.Add(new carta("Cannon", 1, cannon, 3));
		gameController.cartas.Add(new carta("Dark Prince", 3, darkPrince, 7));
		gameController.cartas.Add(new carta("Elixir Collector", 2, elixirCollector, 6));
		gameController.cartas.Add(new carta("Fireball", 2, fireball, 1));
		gameController.cartas.Add(new carta("Freeze", 3, freeze, 4));
		gameController.cartas.Add(new carta("Giant", 2, giant, 1));
		gameController.cartas.Add(new carta("Giant Skeleton", 3, giantSkeleton, 2));
		gameController.cartas.Add(new carta("Goblin Barrel", 3, goblinBarrel, 1));
		gameController.cartas.Add(new carta("Goblin Hut", 2, goblinHut, 1));
		gameController.cartas.Add(new carta("Goblins", 1, goblins, 1));
		gameController.cartas.Add(new carta("Golem", 3, golem, 6));
		// The sprite field hogRaider feeds the entry named Hog Rider; matching uses the name, not
		// the field.
		gameController.cartas.Add(new carta("Hog Rider", 2, hogRaider, 4));
		// Seven entries have rarity 4: Ice Wizard, Princess, Lava Hound, Miner, Sparky, Lumberjack
		// and The Log.
		gameController.cartas.Add(new carta("Ice Wizard", 4, iceWizard, 5));
		gameController.cartas.Add(new carta("Inferno Tower", 2, infernoTower, 4));
		gameController.cartas.Add(new carta("Knight", 1, knight, 1));
		gameController.cartas.Add(new carta("Lightning", 3, lightning, 1));
		gameController.cartas.Add(new carta("Minion Horde", 1, minionHorde, 4));
		gameController.cartas.Add(new carta("Minions", 1, minions, 2));
		gameController.cartas.Add(new carta("Mini P.E.K.K.A", 2, miniPekka, 1));
		gameController.cartas.Add(new carta("Mirror", 3, mirror, 5));
		gameController.cartas.Add(new carta("Mortar", 1, mortar, 6));
		gameController.cartas.Add(new carta("Musketeer", 2, musketeer, 1));
		gameController.cartas.Add(new carta("P.E.K.K.A", 3, pekka, 4));
		gameController.cartas.Add(new carta("Poison", 3, poison, 5));
		gameController.cartas.Add(new carta("Prince", 3, prince, 1));
		gameController.cartas.Add(new carta("Princess", 4, princess, 7));
		gameController.cartas.Add(new carta("Rage", 3, rage, 3));
		gameController.cartas.Add(new carta("Rocket", 2, rocket, 3));
		gameController.cartas.Add(new carta("Royal Giant", 1, royalGiant, 7));
		gameController.cartas.Add(new carta("Skeleton Army", 3, skeletonArmy, 1));
		gameController.cartas.Add(new carta("Skeletons", 1, skeletons, 2));
		gameController.cartas.Add(new carta("Spear Goblins", 1, spearGoblins, 1));
		gameController.cartas.Add(new carta("Tesla", 1, tesla, 4));
		gameController.cartas.Add(new carta("Three Musketeers", 2, threeMusketeers, 7));
		gameController.cartas.Add(new carta("Tombstone", 2, tombstone, 2));
		gameController.cartas.Add(new carta("Valkyrie", 2, valkyrie, 1));
		gameController.cartas.Add(new carta("Witch", 3, witch, 1));
		gameController.cartas.Add(new carta("Wizard", 2, wizard, 5));
		gameController.cartas.Add(new carta("X-Bow", 3, xbow, 3));
		gameController.cartas.Add(new carta("Zap", 1, zap, 5));
		gameController.cartas.Add(new carta("Fire Spirits", 1, FireSpirits, 5));
		gameController.cartas.Add(new carta("Furnace", 2, Furnace, 5));
		gameController.cartas.Add(new carta("Guards", 3, Guards, 7));
		gameController.cartas.Add(new carta("Lava Hound", 4, LavaHound, 4));
		gameController.cartas.Add(new carta("Miner", 4, Miner, 6));
		gameController.cartas.Add(new carta("Sparky", 4, Sparky, 6));
		// Ice Spirit, Bowler and Lumberjack are the only entries in arena 8.
		gameController.cartas.Add(new carta("Ice Spirit", 1, IceSpirit, 8));
		gameController.cartas.Add(new carta("Bowler", 3, Bowler, 8));
		gameController.cartas.Add(new carta("Lumberjack", 4, Lumberjack, 8));
		gameController.cartas.Add(new carta("The Log", 4, TheLog, 6));

		// The chest screen shows this card first and writes its own label and colour, so the
		// rarity and arena given here are not read there.
		gameController.goldCard = new carta ("Gold", 1, gold, 1);

		// The chest screen reads these only from gameController, so they must be set here before
		// it opens.
		gameController.silverClose = silverClose;
		gameController.silverOpen = silverOpen;

		gameController.goldClose = goldClose;
		gameController.goldOpen = goldOpen;

		gameController.woodClose = woodClose;
		gameController.woodOpen = woodOpen;

		gameController.giantClose = giantClose;
		gameController.giantOpen = giantOpen;

		gameController.magicalClose = magicalClose;
		gameController.magicalOpen = magicalOpen;

		gameController.smagicalClose = smagicalClose;
		gameController.smagicalOpen = smagicalOpen;

		// Bar and arrow sprites for the card tiles and the reveal screens.
		gameController.barraAzul = barraAzul;
		gameController.barraVerde = barraVerde;
		gameController.flechaAzul = flechaAzul;
		gameController.flechaVerde = flechaVerde;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

using UnityEngine;

/// <summary>
/// The chest tables, one per kind of chest. openChest reads them at arena + 1, so arenas 1..9 fill
/// the entries 2..10.
/// </summary>
public class Arenas {

	public static bool construido = false;
	public static Chest[] Wood = new Chest[11];
	public static Chest[] Silver = new Chest[11];
	public static Chest[] Golden = new Chest[11];
	public static Chest[] Giant = new Chest[11];
	public static Chest[] Magical = new Chest[11];
	public static Chest[] SuperMagical = new Chest[11];

	public static void constroi(){
		for(int n = 1; n <= 9; n++){
			// No legendary card is unlocked below arena 4, and randomCard needs a card to pick.
			int lendaria = (n >= 4 ? 1 : 0);
			Wood[n + 1] = new Chest(9 * n, 11 * n, 1000, 100, 10 * lendaria, 2 + n, 0, 0, 2);
			Silver[n + 1] = new Chest(18 * n, 22 * n, 1000, 100, 10 * lendaria, 2 + n, 0, 0, 3);
			Golden[n + 1] = new Chest(54 * n, 66 * n, 2000, 200, 20 * lendaria, 8 + 2 * n, 1 + n / 3, 0, 4);
			Giant[n + 1] = new Chest(108 * n, 132 * n, 2000, 200, 20 * lendaria, 40 + 20 * n, 4 + 2 * n, 0, 5);
			Magical[n + 1] = new Chest(180 * n, 220 * n, 3000, 500, 50 * lendaria, 16 + 4 * n, 4 + n, 1 + n / 4, 6);
			SuperMagical[n + 1] = new Chest(450 * n, 550 * n, 3000, 1000, 100 * lendaria, 100 + 40 * n, 20 + 8 * n, 4 + 2 * n, 8);
		}
		construido = true;
	}
}

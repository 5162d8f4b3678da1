using UnityEngine;

/// <summary>
/// Card definition: display name, rarity, sprite and arena number.
/// </summary>
public class carta {
	
	public string name;	// Name of the card
	/// <summary>
	/// Rarity in 1..4, matching the switch statements in brinde.
	/// </summary>
	public int raridade;
	public Sprite imagem;
	public int arena;

	// Constructor
	public carta(string n,int r,Sprite i, int a){
		name = n;
		raridade = r;
		imagem = i;
		arena = a;
	}
}

using UnityEngine;

/// <summary>
/// What one kind of chest gives in one arena: a gold range, the rarity chances out of 10000, the
/// number of cards and of different cards, and the guaranteed rares and epics.
/// </summary>
public class Chest {

	public int GoldMin;
	public int GoldMax;
	public int rareChance;
	public int epicChance;
	public int legendChance;
	public int TotalCards;
	public int GuaranteedRare;
	public int GuaranteedEpic;
	public int quantidadeCartasDiferentes;

	public Chest(){
	}

	public Chest(int goldMin, int goldMax, int rare, int epic, int legend, int total, int guaRare, int guaEpic, int diferentes){
		GoldMin = goldMin;
		GoldMax = goldMax;
		rareChance = rare;
		epicChance = epic;
		legendChance = legend;
		TotalCards = total;
		GuaranteedRare = guaRare;
		GuaranteedEpic = guaEpic;
		quantidadeCartasDiferentes = diferentes;
	}
}

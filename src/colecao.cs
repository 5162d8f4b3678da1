/*
 * Holds a card's collection state in two forms. colecao is the live entry, with the tile's Text,
 * Button and Image references that cartaColecao fills in. colecaoSalvavel is a
 * [System.Serializable] copy of the numeric fields plus four floats X, Y, Z and A, with no UI
 * references.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
	public class colecaoSalvavel {
	public string nome;
	public int quantidadeInt;
	public int quantidadeNecessaria = 2;
	public int levelInt = 1;
	public int raridade;
	public int custoInt;
	public float X;
	public float Y;
	public float Z;
	public float A;
	public bool corDefinida;
	public colecaoSalvavel(string n,int qtdI, int qtdN, int level, int rar, int custo,bool corD, float x, float y, float z, float a){
			nome = n;
			quantidadeInt = qtdI;
			quantidadeNecessaria = qtdN;
			levelInt = level;
			custoInt = custo;
			corDefinida = corD;
			raridade = rar;
		X = x;
		Y = y;
		Z = z;
		A = a;
		}
}

public class colecao {
	
	public string nome;	// Name of the card
	public Text custo;
	public Text level;
	public Text quantidade;
	public Button upgradeButton;
	public int quantidadeInt;
	public int quantidadeNecessaria = 2;
	public int levelInt = 1;
	public int raridade;
	public int custoInt;
	public Image barraAmount;
	public Image flecha;
	public Color corTexto;
	public bool corDefinida;
	// Constructor
	public colecao(string n,Text c,Text l, Text q,Button b,int rar){
			nome = n;
			custo = c;
			level = l;
			quantidade = q;
			upgradeButton = b;
			raridade = rar;
	}
}

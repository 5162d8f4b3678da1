/*
 * Holds the gold and the flattened card data that Save writes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[Serializable]
public class saveClass {
	public int gold;
	public List<colecaoSalvavel> colecaoDeCartas;
}

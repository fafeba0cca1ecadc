using System;
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]

public class ListasAlimentos
{
	public List<int> listaAlimentosPro;
	public List<int> listaAlimentosUltra;
	public List<int> listaAlimentosIn;

	/// <summary>
	/// Takes In, Pro, Ultra in that order, unlike the field declaration order.
	/// </summary>
	public ListasAlimentos(List<int> l1, List<int> l2, List<int> l3)
	{
		listaAlimentosIn = l1;
		listaAlimentosPro = l2;
		listaAlimentosUltra = l3;
	}
}

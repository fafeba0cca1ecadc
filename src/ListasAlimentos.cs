/*
 * Serializable holder of three integer lists, one per food category; the constructor stores the
 * given list references in In, Pro, Ultra order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]

public class ListasAlimentos
{
	public List<int> listaAlimentosPro;
	public List<int> listaAlimentosUltra;
	public List<int> listaAlimentosIn;

	public ListasAlimentos(List<int> listaIn, List<int> listaPro, List<int> listaUltra)
	{
		listaAlimentosIn = listaIn;
		listaAlimentosPro = listaPro;
		listaAlimentosUltra = listaUltra;
	}
}

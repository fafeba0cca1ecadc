/*
 * Holds a class's school, id, serie, ano and players; getJogadorList returns the internal list
 * itself, so callers add players through it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class Turma
{
    private Escola escola;
    private List<Jogador> list_jogadores;
    
    private string ano;
    private string serie;
    private int id;


    public Turma(Escola escola, int id, string serie, string ano)
    {
        this.escola = escola;
        this.id = id;
        this.ano = ano;
        this.serie = serie;
        list_jogadores = new List<Jogador>();
    }
    public string getAno()
    {
        return ano;
    }
    public string getSerie()
    {
        return serie;
    }
    public int getid()
    {
        return id;
    }
	public  List<Jogador> getJogadorList()
	{
        return list_jogadores;
	}

    public Jogador getJogadorByNomeCompleto(string str)
	{
		// Returns the first player whose full name equals str exactly, or null when none does; str
		// must not be null.
		foreach (Jogador jog in list_jogadores)
		{
			if (str.Equals(jog.getNomeCompleto()))
			{
				return jog;
			}
        }
        return null;
	}

}

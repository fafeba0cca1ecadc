/*
 * Models a guardian with a school, email and classes, plus a static registry shared by every
 * instance for lookup by school name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Responsavel
{
    public string nome;
    public Escola escola;
    public List<Turma> turmas;
    public string email;

	public static List<Responsavel> list_responsavel = new List<Responsavel>();
    public Responsavel(string nome, string email)
	{
        this.email = email;
        this.nome = nome;
        turmas = new List<Turma>();
    }


	public Turma getTurmaByNameandSerie(string str)
	{

		foreach( Turma tur in turmas)
		{
			// Builds serie and ano joined by one space, so "5" and "A" give "5 A"; the first match
			// wins, otherwise null.
			string turma_nomeserie = (tur.getSerie() + " " + tur.getAno());
			if (str.Equals(turma_nomeserie))
			{
				return tur;
			}
		}
		return null;
	}

    public static Responsavel getResponsavelByEscola(string escola_name)
	{
		foreach (Responsavel responsavel in list_responsavel)
		{
			if (escola_name.Equals(responsavel.escola.getName()))
			{
				return responsavel;
			}
		}
		return null;
	}

}

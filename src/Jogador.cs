using System;
using UnityEngine;
public class Jogador
{
    /// <summary>
    /// A player on a class's list, known by the full name.
    /// </summary>
    private string nome_completo;

    public Jogador(string nome_completo)
    {
        this.nome_completo = nome_completo;
    }
    public string getNomeCompleto()
    {
        return nome_completo;
    }
}

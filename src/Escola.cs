using System;
using UnityEngine;
public class Escola
{
    /// <summary>
    /// A school, as a teacher registers it: id, name, state and city.
    /// </summary>
    private string id;
    private string nome;
    private string estado;
    private string cidade;

    public Escola(string id, string nome, string estado, string cidade)
    {
        this.id = id;
        this.nome = nome;
        this.estado = estado;
        this.cidade = cidade;
    }
    public string getName()
    {
        return nome;
    }
}

/*
 * Serializable record of one player's progress: identity, score, phase, level, strength, speed,
 * per-category totals and collection efficiency, all held in public fields that Unity's serializer
 * handles.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]

public class Geral
{
    public string id;
    public string nome;
    public int pontuacao;
    public int fase;
    public float forca;
    public float velocidade;
    public int nivel;
    public int totalIn;
    public int totalPro;
    public int totalUltra;
    public float eficienciaColeta;
    

    /// <summary>
    /// Takes nivel before forca and velocidade, unlike the field order, so positional calls must
    /// follow this parameter list.
    /// </summary>
    public Geral(string id, string nome, int pontuacao, int fase, int nivel, float forca, float velocidade, int totalIn, int totalPro, int totalUltra, float eficienciaColeta)
    {
        this.id = id;
        this.nome = nome;
        this.pontuacao = pontuacao;
        this.fase = fase;
        this.forca = forca;
        this.velocidade = velocidade;
        this.nivel = nivel;
        this.totalIn = totalIn;
        this.totalPro = totalPro;
        this.totalUltra = totalUltra;
        this.eficienciaColeta = eficienciaColeta;
    }
}

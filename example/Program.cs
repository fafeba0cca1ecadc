// Plays Unity's part, and no more: builds what the scenes hold, starts their scripts as Unity does
// (Awake, then Start), then presses the buttons named on the command line, in order.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

Dictionary<string, Button> botoes = new Dictionary<string, Button>();

GameObject login = new GameObject("LoginData");
LoginData dados = login.AddComponent<LoginData>();
login.SendMessage("Start");
Console.WriteLine("Professor: " + dados.nome + ", escola: " + dados.escola_nome);

// The start menu: three Buttons wired to Inicio, as the scene wires them.
GameObject menu = new GameObject("Inicio");
Inicio inicio = menu.AddComponent<Inicio>();
botoes["LoadGameMenu"] = Botao(menu, "LoadGameMenu", true);
botoes["LoadGameMenu"].onClick.AddListener(inicio.LoadGameMenu);
botoes["LoadReponsavel"] = Botao(menu, "LoadReponsavel", true);
botoes["LoadReponsavel"].onClick.AddListener(inicio.LoadReponsavel);
botoes["LoadLogin"] = Botao(menu, "LoadLogin", true);
botoes["LoadLogin"].onClick.AddListener(inicio.LoadLogin);
menu.SendMessage("Start");

// The stage panel: five child Buttons, the four stage buttons locked and the fifth open.
GameObject painel = new GameObject("Controle_fases");
for (int i = 0; i < 5; i++)
{
	botoes[i.ToString()] = Botao(painel, "botao" + i, i == 4);
}
painel.AddComponent<Controle_fases>().CheackPoint = painel.AddComponent<CheackPoint>();
painel.SendMessage("Start");

foreach (string nome in args)
{
	if (botoes.TryGetValue(nome, out Button botao))
	{
		botao.Press();
	}
	else
	{
		Console.WriteLine("Botão desconhecido: " + nome);
	}
}

static Button Botao(GameObject pai, string nome, bool interactable)
{
	GameObject filho = new GameObject(nome);
	pai.children.Add(filho);
	Button botao = filho.AddComponent<Button>();
	botao.interactable = interactable;
	return botao;
}

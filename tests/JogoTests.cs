/*
 * Tests for the game's scripts, built on the UnityEngine classes in this program. Each test builds
 * GameObjects and adds components, which calls Awake. It then sends Start and checks fields, or
 * checks the scene names that LoadScene prints, as captured by Saida. The checkpoint test moves to
 * a new temporary folder first, since readFile looks for checkpoint.txt in the current directory.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, so that the tests run one at a time: they share the console and the current folder.
public class JogoTests
{
	// What the action printed; the stand-in prints each scene that is asked for.
	static string Saida(Action acao)
	{
		// Console.Out is put back in finally, so an action that throws still leaves later tests
		// printing to the real console.
		TextWriter antes = Console.Out;
		StringWriter saida = new StringWriter();
		Console.SetOut(saida);
		try { acao(); } finally { Console.SetOut(antes); }
		// Trim drops the newline that WriteLine adds, so one LoadScene call compares equal to
		// "LoadScene: menu".
		return saida.ToString().Trim();
	}

	[Fact]
	public void Inicio_carrega_as_cenas()
	{
		Inicio inicio = new GameObject("Inicio").AddComponent<Inicio>();
		Assert.Equal("LoadScene: menu", Saida(inicio.LoadGameMenu));
		Assert.Equal("LoadScene: Responsavel", Saida(inicio.LoadReponsavel));
		Assert.Equal("LoadScene: login", Saida(inicio.LoadLogin));
	}

	[Fact]
	public void LoginData_mostra_o_ultimo_professor_e_acha_pela_escola()
	{
		GameObject login = new GameObject("LoginData");
		LoginData dados = login.AddComponent<LoginData>();
		login.SendMessage("Start");
		Assert.Equal("Bruno Exemplo", dados.nome);
		Assert.Equal("Escola Beta", dados.escola_nome);
		Assert.Equal("Ana Exemplo", Responsavel.getResponsavelByEscola("Escola Alfa").nome);
		Assert.Null(Responsavel.getResponsavelByEscola("Escola Gama"));

		// The login scene loaded again: the first LoginData stays, with no teacher added twice.
		GameObject de_novo = new GameObject("LoginData");
		de_novo.AddComponent<LoginData>();
		de_novo.SendMessage("Start");
		Assert.Equal(2, Responsavel.list_responsavel.Count);
		// Empty means the second object's component list no longer holds its LoginData; in the
		// engine code shown, only Object.Destroy clears that list.
		Assert.Empty(de_novo.GetComponentsInChildren<LoginData>(true));
		Assert.Equal("Escola Beta", dados.escola_nome);
	}

	[Fact]
	public void Responsavel_acha_turma_por_serie_e_ano()
	{
		Turma turma = new Turma(new Escola("1", "Escola Alfa", "SC", "Porto Uniao"), 1, "5", "2026");
		Responsavel responsavel = new Responsavel("Ana Exemplo", "ana@mail.example");
		responsavel.turmas.Add(turma);
		// The key is series, a space, then year: "5 2026" matches, and the same parts reversed do
		// not.
		Assert.Same(turma, responsavel.getTurmaByNameandSerie("5 2026"));
		Assert.Null(responsavel.getTurmaByNameandSerie("2026 5"));
	}

	[Fact]
	public void Turma_acha_jogador_pelo_nome_completo()
	{
		Turma turma = new Turma(new Escola("1", "Escola Alfa", "SC", "Porto Uniao"), 1, "5", "2026");
		Jogador jogador = new Jogador("Maria Souza");
		turma.getJogadorList().Add(jogador);
		Assert.Same(jogador, turma.getJogadorByNomeCompleto("Maria Souza"));
		// The name match is case-sensitive, so the lowercase name finds no one.
		Assert.Null(turma.getJogadorByNomeCompleto("maria souza"));
	}

	// The stage panel as the scene holds it: five child Buttons, the four stage buttons locked.
	static Button[] Painel()
	{
		GameObject painel = new GameObject("Controle_fases");
		for (int i = 0; i < 5; i++)
		{
			GameObject filho = new GameObject("botao" + i);
			painel.children.Add(filho);
			filho.AddComponent<Button>().interactable = i == 4;
		}
		painel.AddComponent<Controle_fases>().CheackPoint = painel.AddComponent<CheackPoint>();
		painel.SendMessage("Start");
		// The panel's own components come first, then each child's in the order added; the panel
		// holds no Button, so index i is "botao" + i.
		return painel.GetComponentsInChildren<Button>(true);
	}

	[Fact]
	public void Controle_fases_abre_uma_fase_por_checkpoint()
	{
		// A new folder each run keeps a checkpoint.txt left by another run from being read.
		Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
		File.WriteAllText("checkpoint.txt", "1100");
		Button[] botoes = Painel();
		// With "1100", stages 0 and 1 open and 2 and 3 stay locked; the fifth button was built
		// open.
		Assert.Equal(new[] { true, true, false, false, true }, botoes.Select(b => b.interactable));
		Assert.Equal("LoadScene: escolha_basico_2", Saida(botoes[1].Press));
		Assert.Equal("LoadScene: menu", Saida(botoes[4].Press));

		File.Delete("checkpoint.txt");
		// With no file, readFile returns "", and all four stage buttons stay locked.
		Assert.Equal(new[] { false, false, false, false, true }, Painel().Select(b => b.interactable));
	}
}

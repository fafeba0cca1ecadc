using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoginData : MonoBehaviour
{

	public Responsavel responsavel;
	public Turma Turma_selecionada; //Implementada para mudar as turmas em uma unica execução do APP

	public string nome;
	public string escola_nome;

	static LoginData instancia; // O LoginData que fica entre as cenas

	public void Start()
	{
		// When the scene is loaded again, the LoginData kept from before stays and this one goes.
		if (instancia != null)
		{
			Destroy(gameObject);
			return;
		}
		instancia = this;
		responsavel = new Responsavel("Ana Exemplo", "ana@mail.example");
		responsavel.escola = new Escola("1", "Escola Alfa", "SC", "Porto Uniao");
		Responsavel.list_responsavel.Add(responsavel);

		responsavel = new Responsavel("Bruno Exemplo", "bruno@mail.example");
		responsavel.escola = new Escola("2", "Escola Beta", "SC", "Porto Uniao");
		Responsavel.list_responsavel.Add(responsavel);
		// Keeps this object alive across scene loads.
		DontDestroyOnLoad(gameObject);

		// Reads from the last teacher created, so these show the second school.
		nome = responsavel.nome;
		escola_nome = responsavel.escola.getName();
	}

	
}

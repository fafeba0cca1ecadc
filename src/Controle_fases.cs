/*
 * Unlocks level buttons from the count of '1' characters in the checkpoint string and makes every
 * button load a scene. Awake gathers child Buttons, inactive ones included, so Start can index at
 * least five of them; the fifth loads the menu.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Controle_fases : MonoBehaviour
{

	public Button[] btao;
	public CheackPoint CheackPoint;
	
	void Awake()
    {
		btao = GetComponentsInChildren<Button>(true);

	}

	void Start()
	{
		int salvo = analisaCheackPoints();
		Debug.Log("salvo :" + salvo);
		// Position in the string does not matter: "1101" counts 3, which unlocks buttons 0 to 2,
		// while buttons beyond the count keep their existing state.
		if(salvo >= 1)
		{
			btao[0].interactable = true;
		}
		if (salvo >= 2)
		{
			btao[1].interactable = true;
		}
		if (salvo >= 3)
		{
			btao[2].interactable = true;
		}
		if (salvo >= 4)
		{
			btao[3].interactable = true;
		}

		btao[0].onClick.AddListener(() => click("escolha_basico_1"));
		btao[1].onClick.AddListener(() => click("escolha_basico_2"));
		btao[2].onClick.AddListener(() => click("escolha_basico_3"));
		btao[3].onClick.AddListener(() => click("escolha_basico_4"));
		btao[4].onClick.AddListener(() => click("menu"));
		
	}

    // Update is called once per frame
    void Update()
    {
        
    }

	void click(string nome)
	{
		SceneManager.LoadScene(nome);

	}

	int analisaCheackPoints()
	{
		string str = CheackPoint.readFile();
		char[] checkpoint = str.ToCharArray();
		int total = 0;
		for (int i=0; i < checkpoint.Length;i++)
		{
			if (checkpoint[i].Equals('1'))
			{
				total++;
			}
			
		}

		return total;
	}
}

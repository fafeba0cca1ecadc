using UnityEngine;
using UnityEngine.SceneManagement;
public class Inicio : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

	/// <summary>
	/// Scene names must match the build settings exactly, or loading fails.
	/// </summary>
	public void LoadGameMenu()
	{
		SceneManager.LoadScene("menu");
	}

	public void LoadReponsavel()
	{
		SceneManager.LoadScene("Responsavel");

	}

	public void LoadLogin()
	{
		SceneManager.LoadScene("login");
	}


}

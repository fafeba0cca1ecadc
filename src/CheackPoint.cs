using System.IO;
using UnityEngine;

public class CheackPoint : MonoBehaviour
{
	/// <summary>
	/// Whole text of the player's checkpoint file, one character a stage, '1' once passed;
	/// "" while there is no file yet.
	/// </summary>
	public string readFile()
	{
		string caminho = Path.Combine(Application.persistentDataPath, "checkpoint.txt");
		if (!File.Exists(caminho))
		{
			return "";
		}
		return File.ReadAllText(caminho);
	}
}

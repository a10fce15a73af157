using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

/// <summary>
/// The loading screen between steps. Each step sets SceneNumber before it loads this scene.
/// </summary>
public class LoadingScene : MonoBehaviour
{
	public static int SceneNumber;

	IEnumerator Start ()
	{
		yield return new WaitForSeconds (1f);
		SceneManager.LoadScene (SceneNumber);
	}
}

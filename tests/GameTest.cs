using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine is static, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Starts the engine afresh with the example's build list, loads a scene from it and drives it with
/// the example's own commands; what the game prints is kept in Output.
/// </summary>
public abstract class GameTest
{
	readonly StringWriter output = new StringWriter ();

	protected GameTest ()
	{
		Scenes.Register ();
		Engine.Out = output;
	}

	protected string Output { get { return output.ToString (); } }

	protected static void Load (int scene, int fruit = 0)
	{
		GameManager.Instance.fruit_count = fruit;
		SceneManager.LoadScene (scene);
		Engine.Frame ();
	}

	protected static void Do (params string[] commands)
	{
		foreach (string command in commands)
			Program.Run (command);
	}

	protected static GameObject Get (string name)
	{
		return Engine.FindAny (name);
	}

	protected static bool On<T> (string name) where T : Behaviour
	{
		return Get (name).GetComponent<T> ().enabled;
	}

	protected static void Near (float expected, float actual)
	{
		Assert.InRange (actual, expected - 0.01f, expected + 0.01f);
	}
}

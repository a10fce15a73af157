using UnityEngine;

/// <summary>
/// Shared state of the whole game. A plain class, made on first use and kept for the whole run, so
/// what one scene writes the next scene reads.
/// </summary>
public class GameManager
{
	static GameManager instance;

	public static GameManager Instance
	{
		get
		{
			if (instance == null)
				instance = new GameManager ();
			return instance;
		}
	}

	// The chosen fruit, 1 to 9; 0 while none is chosen.
	public int fruit_count;
	// Ingredients in the mixer so far.
	public int collider_count;
	// Set while a fade-in runs.
	public bool start_ani1;
	// Where the dragged item was picked up.
	public Vector3 is_old_position;
}

/*
 * Carries one GameButtonFunction, whose only and default value is Pause.
 */
using UnityEngine;

public class GUIGameButton : MonoBehaviour
{
	public enum GameButtonFunction
	{
		Pause
	}

	public GameButtonFunction function;
}

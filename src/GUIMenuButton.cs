/*
 * Carries one MenuButtonFunction, whose only and default value is ShowExit.
 */
using UnityEngine;

public class GUIMenuButton : MonoBehaviour
{
	public enum MenuButtonFunction
	{
		ShowExit
	}

	public MenuButtonFunction function;
}

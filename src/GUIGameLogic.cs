/*
 * Registers itself on Manager.Instance in Awake, so a Manager must exist first.
 */
using UnityEngine;

public class GUIGameLogic : MonoBehaviour
{
	public BackButtonGame backButton;

	private void Awake()
	{
		Manager.Instance.guiGameLogic = this;
	}
}

/*
 * Registers itself on Manager.Instance in Awake, so a Manager must exist first.
 */
using UnityEngine;

public class GUIMenuLogic : MonoBehaviour
{
	public BackButtonMenu backButton;

	private void Awake()
	{
		Manager.Instance.guiMenuLogic = this;
	}
}

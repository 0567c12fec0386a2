/*
 * Registers itself on Manager.Instance in Awake, so a Manager must exist first.
 */
using UnityEngine;

public class GUIWorkshopLogic : MonoBehaviour
{
	public BackButtonWorkshop backButton;

	private void Awake()
	{
		Manager.Instance.guiWorkshopLogic = this;
	}
}

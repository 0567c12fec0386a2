/*
 * Registers itself on Manager.Instance in Awake, so a Manager must exist first.
 */
using UnityEngine;

public class GUIStoreLogic : MonoBehaviour
{
	public BackButtonStore backButton;

	private void Awake()
	{
		Manager.Instance.guiStoreLogic = this;
	}
}

/*
 * Carries one StoreButtonFunction; BackToPackStore, the first value, is the default.
 */
using UnityEngine;

public class GUIStoreButton : MonoBehaviour
{
	public enum StoreButtonFunction
	{
		BackToPackStore,
		CloseStarterPack,
		ExitStore
	}

	public StoreButtonFunction function;
}

/*
 * Adds a GUIGameButton on first use, registers itself as the game logic's back button, and passes
 * Escape presses to a Java helper while no store GUI is set.
 */
using UnityEngine;

public class BackButtonGame : MonoBehaviour
{
	private GUIGameButton _button;

	public GUIGameButton.GameButtonFunction function
	{
		get
		{
			return button.function;
		}
		set
		{
			button.function = value;
		}
	}

	public GUIGameButton button
	{
		get
		{
			if (_button == null)
			{
				_button = NGUITools.AddMissingComponent<GUIGameButton>(gameObject);
				MySingleton<Manager>.Instance.guiGameLogic.backButton = this;
				// _button is already assigned here, so this setter's call back into button does
				// not re-enter this block.
				function = GUIGameButton.GameButtonFunction.Pause;
			}
			return _button;
		}
	}

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape) && MySingleton<Manager>.Instance.guiStoreLogic == null)
		{
			// Escape reports the Android back key; the current activity is fetched and passed to
			// the Java method.
			AndroidJavaObject activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
			new AndroidJavaClass("com.fcdd.fbd5.MainUtils").CallStatic("BackPressed", activity);
		}
	}
}

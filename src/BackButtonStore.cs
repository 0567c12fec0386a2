using UnityEngine;

public class BackButtonStore : MonoBehaviour {

	private GUIStoreButton _backButton;

	public GUIStoreButton backButton {
		get {
			if (_backButton == null) {
				_backButton = NGUITools.AddMissingComponent<GUIStoreButton>(gameObject);
				if (Manager.Instance.guiStoreLogic)
					Manager.Instance.guiStoreLogic.backButton = this;
				if (Manager.Instance.storeInitData.storeFromCarPacks) {
					function = GUIStoreButton.StoreButtonFunction.BackToPackStore;
				}
				else{
					if (Manager.Instance.starterPackPanelIsActive)
						function = GUIStoreButton.StoreButtonFunction.CloseStarterPack;
					else
						function = GUIStoreButton.StoreButtonFunction.ExitStore;
				}
			}
			return _backButton;
		}
	}

	public GUIStoreButton.StoreButtonFunction function {
		get {
			return backButton.function;
		}
		set {
			backButton.function = value;
		}
	}

	private void Update() {
		#if UNITY_ANDROID && !UNITY_EDITOR
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			AndroidJavaObject context = new AndroidJavaClass("com.unity3d.player.UnityPlayer").
				GetStatic<AndroidJavaObject>("currentActivity");
			new AndroidJavaClass("com.fcdd.fbd5.MainUtils").
				CallStatic("BackPressed", context);
		}
		#endif
	}
}

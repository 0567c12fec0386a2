/*
 * Registers a workshop back button with the manager's workshop logic and passes the Escape key to
 * an Android Java back handler. The function property reads and writes straight through to the
 * attached button.
 */
using UnityEngine;

public class BackButtonWorkshop : MonoBehaviour
{
	public GUIWorkshopButton backButton;
	
	public GUIWorkshopButton.WorkshopButtonFunction function
	{
		get
		{
			return this.backButton.function;
		}
		set
		{
			this.backButton.function = value;
		}
	}
	


	private void Start()
	{
		if (this.backButton == null)
		{
			this.backButton = base.gameObject.AddComponent<GUIWorkshopButton>();
		}
		Manager.Instance.guiWorkshopLogic.backButton = this;
		// The setter writes to backButton, so it needs the null check above to run first.
		this.function = GUIWorkshopButton.WorkshopButtonFunction.BackToDrivingConfirmation;
	}
	
	private void Update()
	{
		// Skipped while store logic is set; otherwise the current activity goes to a static Java
		// BackPressed call.
		if (Input.GetKeyDown(KeyCode.Escape) && Manager.Instance.guiStoreLogic == null)
		{			
			AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			AndroidJavaClass mainUtils = new AndroidJavaClass("com.fcdd.fbd5.MainUtils");
            mainUtils.CallStatic("BackPressed", activity);
		}
	}
}

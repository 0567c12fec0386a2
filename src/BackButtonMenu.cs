/*
 * Lazily adds a GUIMenuButton to this object, registers itself as the menu logic's back button and
 * defaults the button to ShowExit. On Escape, it forwards the back press to a static Java method
 * along with the current Android activity.
 */
using UnityEngine;

public class BackButtonMenu : MonoBehaviour 
{
    private GUIMenuButton _backButton = null;
    public GUIMenuButton backButton
    {
        get
        {
            if ( _backButton == null )
            {
                _backButton = NGUITools.AddMissingComponent<GUIMenuButton>(gameObject);
                
                Manager.Instance.guiMenuLogic.backButton = this;

                // _backButton is already assigned here, so the setter's call back into backButton
                // returns it instead of recursing.
                function = GUIMenuButton.MenuButtonFunction.ShowExit;
            }
            return _backButton;
        }
    }
    
    public GUIMenuButton.MenuButtonFunction function
    {
        get
        {
            return backButton.function;
        }
        set
        {
            backButton.function = value;
        }
    }
	
    // Update is called once per frame
	void Update () 
    {
        // Escape is ignored while guiStoreLogic is set.
        if (Input.GetKeyDown(KeyCode.Escape) && Manager.Instance.guiStoreLogic == null) 
        {
            AndroidJavaObject activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");  
            AndroidJavaObject mainUtils = new AndroidJavaClass("com.fcdd.fbd5.MainUtils");  
            mainUtils.CallStatic("BackPressed", activity);    
        }
	}
}

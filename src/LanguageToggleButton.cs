/*
 * Buttons join Manager's shared list while enabled; a click stores the chosen language, then
 * refreshes every listed button so only those matching Manager's language stay bright.
 */
using UnityEngine;

public class LanguageToggleButton : MonoBehaviour {
	
	public SettingsManager.Language language;
	
	private UIButton button;
	
	private void OnEnable() {
		
		button = GetComponent<UIButton>();
		
		MySingleton<Manager>.Instance.allLanguages.Add(this);
		
		UpdateSprite();
	}
	
	private void OnDisable() {
		
		// Unity's object test skips removal when Manager is null or already destroyed.
		if (Manager.Instance) {
			
			Manager.Instance.allLanguages.Remove(this);
		}
	}
	
	private void OnClick() {
		
		SettingsManager.SetLanguage (language);
		
		Localization.language = language.ToString();
		
		UpdateLanguagesSprites ();
	}
	
	private void UpdateSprite() {
		
		bool selected = Manager.Instance.language == language;
		
		Color c = button.defaultColor;
		
		// The selected button keeps full alpha; the others drop to 30%.
		c.a = selected ? 1 : 0.3f;
		
		button.defaultColor = c;
	}
	
	private void UpdateLanguagesSprites() {
		
		Manager.Instance.allLanguages.ForEach (toggle => toggle.UpdateSprite ());
	}
}

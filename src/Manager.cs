/*
 * Singleton for shared state: each logic script sets its field here in Awake, beside the store
 * flags, the current language and the list of language toggles.
 */
using System.Collections.Generic;

public class Manager : MySingleton<Manager>
{
	public GUIGameLogic guiGameLogic;
	public GUIMenuLogic guiMenuLogic;
	public GUIStoreLogic guiStoreLogic;
	public GUIWorkshopLogic guiWorkshopLogic;

	public StoreInitData storeInitData = new StoreInitData();
	public bool starterPackPanelIsActive;

	public SettingsManager.Language language;
	public List<LanguageToggleButton> allLanguages = new List<LanguageToggleButton>();
}

// The host's part: what a scene and the Unity engine do with the game's scripts.
using System;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Each script gets its own GameObject; Awake and OnEnable run inside AddComponent.
	/// </summary>
	public static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

	/// <summary>
	/// Sends to each script's GameObject, so every component on it with that method is called.
	/// </summary>
	public static void Send(string methodName, params Component[] scripts)
	{
		foreach (Component script in scripts) script.gameObject.SendMessage(methodName);
	}

	/// <summary>
	/// Simulates one frame with Escape down; clearing the key afterwards keeps later frames from
	/// seeing it pressed again.
	/// </summary>
	public static void EscapeFrame(params Component[] scripts)
	{
		Input.keyDown = KeyCode.Escape;
		Send("Update", scripts);
		Input.keyDown = null;
	}

	/// <summary>
	/// The object stays inactive while its components are added and language is set, so OnEnable
	/// reaches both components only afterwards, from SetActive(true).
	/// </summary>
	public static LanguageToggleButton Toggle(SettingsManager.Language language)
	{
		var go = new GameObject();
		go.SetActive(false);
		go.AddComponent<UIButton>();
		var toggle = go.AddComponent<LanguageToggleButton>();
		toggle.language = language;
		go.SetActive(true);
		return toggle;
	}

	public static float Alpha(LanguageToggleButton toggle) => toggle.GetComponent<UIButton>().defaultColor.a;

	static void Show(object function, bool held) => Console.WriteLine($"{function}, held by its logic: {held}");

	static void Main()
	{
		// Manager comes first: the logic scripts' Awake writes into Manager.Instance, which is
		// null until a Manager exists.
		var manager = Add<Manager>();
		var gameLogic = Add<GUIGameLogic>();
		var gameBack = Add<BackButtonGame>();
		var menuLogic = Add<GUIMenuLogic>();
		var menuBack = Add<BackButtonMenu>();
		var workshopLogic = Add<GUIWorkshopLogic>();
		var workshopBack = Add<BackButtonWorkshop>();
		Send("Start", gameBack, menuBack, workshopBack);
		Console.WriteLine("Escape, no store:");
		EscapeFrame(gameBack, menuBack, workshopBack);

		// Adding the store logic only now lets the second Escape frame run with it present, after
		// the first ran without it.
		var storeLogic = Add<GUIStoreLogic>();
		var storeBack = Add<BackButtonStore>();
		Console.WriteLine("Escape, store open:");
		EscapeFrame(gameBack, menuBack, workshopBack, storeBack);

		Toggle(SettingsManager.Language.English);
		var german = Toggle(SettingsManager.Language.German);
		Send("OnClick", german);

		Show(gameBack.function, gameLogic.backButton == gameBack);
		Show(menuBack.function, menuLogic.backButton == menuBack);
		Show(workshopBack.function, workshopLogic.backButton == workshopBack);
		Show(storeBack.function, storeLogic.backButton == storeBack);
		Console.WriteLine($"language {manager.language}, Localization {Localization.language}");
		foreach (var toggle in manager.allLanguages)
			Console.WriteLine($"{toggle.language} alpha {Alpha(toggle)}");
	}
}

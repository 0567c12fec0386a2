/*
 * Checks the scripts through Host's helpers, with each test's Manager made Instance before its
 * scripts register. Frame redirects console output over one Escape frame and counts the printed
 * back-press calls, one per handler. Static state such as Manager.Instance and
 * Localization.language lasts across tests, so each test builds the objects it checks.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static Host;

// One class, as the engine's state is static.
public class Tests
{
	/// <summary>
	/// xUnit makes a new Tests instance per test, so this gives every test a fresh Manager as
	/// Instance.
	/// </summary>
	readonly Manager manager = Add<Manager>();

	static int Frame(params Component[] scripts)
	{
		var output = new StringWriter();
		System.Console.SetOut(output);
		EscapeFrame(scripts);
		// Split yields one more piece than there are matches: two printed calls give three pieces,
		// so 2.
		return output.ToString().Split("com.fcdd.fbd5.MainUtils.BackPressed(com.unity3d.player.UnityPlayer.currentActivity)").Length - 1;
	}

	[Fact]
	public void GameBackButton()
	{
		var logic = Add<GUIGameLogic>();
		var back = Add<BackButtonGame>();
		Assert.Equal(GUIGameButton.GameButtonFunction.Pause, back.function);
		Assert.Same(back, logic.backButton);
		Assert.Equal(1, Frame(back));
	}

	[Fact]
	public void MenuBackButton()
	{
		var logic = Add<GUIMenuLogic>();
		var back = Add<BackButtonMenu>();
		Assert.Equal(GUIMenuButton.MenuButtonFunction.ShowExit, back.function);
		Assert.Same(back, logic.backButton);
		Assert.Equal(1, Frame(back));
	}

	[Fact]
	public void StoreBackButton()
	{
		var logic = Add<GUIStoreLogic>();
		var back = Add<BackButtonStore>();
		Assert.Equal(GUIStoreButton.StoreButtonFunction.ExitStore, back.function);
		Assert.Same(back, logic.backButton);
		Assert.Equal(1, Frame(back));
	}

	[Fact]
	public void WorkshopBackButton()
	{
		var logic = Add<GUIWorkshopLogic>();
		var back = Add<BackButtonWorkshop>();
		// The stub engine never calls Start, so this test sends it before checking the workshop
		// button.
		Send("Start", back);
		Assert.Equal(GUIWorkshopButton.WorkshopButtonFunction.BackToDrivingConfirmation, back.function);
		Assert.Same(back, logic.backButton);
		Assert.Equal(1, Frame(back));

		// A button set before Start is kept.
		back = Add<BackButtonWorkshop>();
		var button = back.backButton = Add<GUIWorkshopButton>();
		Send("Start", back);
		Assert.Same(button, back.backButton);
	}

	[Fact]
	public void LanguageToggleClicked()
	{
		var english = Toggle(SettingsManager.Language.English);
		var german = Toggle(SettingsManager.Language.German);
		Assert.Equal((1f, 0.3f), (Alpha(english), Alpha(german)));
		Send("OnClick", german);
		Assert.Equal(SettingsManager.Language.German, manager.language);
		Assert.Equal("German", Localization.language);
		Assert.Equal((0.3f, 1f), (Alpha(english), Alpha(german)));
	}

	[Fact]
	public void StoreBackButtonPicksItsFunctionWithoutStoreLogic()
	{
		manager.starterPackPanelIsActive = manager.storeInitData.storeFromCarPacks = true;
		// The Manager is new, so its guiStoreLogic is null and the function comes from the two
		// flags alone.
		Assert.Equal(GUIStoreButton.StoreButtonFunction.BackToPackStore, Add<BackButtonStore>().function);
		manager.storeInitData.storeFromCarPacks = false;
		Assert.Equal(GUIStoreButton.StoreButtonFunction.CloseStarterPack, Add<BackButtonStore>().function);
	}

	[Fact]
	public void BackKeysWaitWhileStoreLogicExists()
	{
		Component[] backs = { Add<BackButtonGame>(), Add<BackButtonMenu>(), Add<BackButtonWorkshop>() };
		var store = Add<GUIStoreLogic>();
		Assert.Equal(0, Frame(backs));
		// A destroyed Object counts as null, so the three buttons each handle Escape again.
		Object.Destroy(store);
		Assert.Equal(3, Frame(backs));
	}

	[Fact]
	public void DisabledToggleLeavesListUnlessManagerIsDestroyed()
	{
		var go = Toggle(SettingsManager.Language.English).gameObject;
		go.SetActive(false);
		Assert.Empty(manager.allLanguages);
		go.SetActive(true);
		// Manager.Instance still points at the destroyed Manager, whose list keeps the toggle
		// after the next disable.
		Object.Destroy(manager);
		go.SetActive(false);
		Assert.Single(manager.allLanguages);
	}
}

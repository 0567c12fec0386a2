/// <summary>
/// SetLanguage only stores the choice on Manager.Instance, which must already exist.
/// </summary>
public static class SettingsManager
{
	public enum Language
	{
		English,
		German
	}

	public static void SetLanguage(Language language)
	{
		Manager.Instance.language = language;
	}
}

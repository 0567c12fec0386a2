// Stand-in for the NGUI interface kit, which no registry serves: only what the scripts call.
using UnityEngine;

public static class NGUITools
{
	public static T AddMissingComponent<T>(GameObject go) where T : Component, new()
	{
		T component = go.GetComponent<T>();
		return component == null ? go.AddComponent<T>() : component;
	}
}

public class UIButton : MonoBehaviour { public Color defaultColor; }

public static class Localization { public static string language; }

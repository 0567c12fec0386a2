/*
 * Awake points the static Instance at the newest instance, replacing any earlier one.
 */
using UnityEngine;

public class MySingleton<T> : MonoBehaviour where T : MySingleton<T>
{
	public static T Instance;

	protected void Awake()
	{
		Instance = (T)this;
	}
}

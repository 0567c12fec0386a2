// Stand-in for the Unity engine, which no registry serves: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	private bool destroyed;

	/// <summary>
	/// Takes effect at once, unlike Unity, which destroys the object after the current frame.
	/// </summary>
	public static void Destroy(Object obj) => obj.destroyed = true;

	// Destroyed counts as null.
	public static implicit operator bool(Object obj) => !ReferenceEquals(obj, null) && !obj.destroyed;
	public static bool operator ==(Object x, Object y) => (bool)x == (bool)y && (!x || ReferenceEquals(x, y));
	public static bool operator !=(Object x, Object y) => !(x == y);
}

public class Component : Object
{
	public GameObject gameObject { get; internal set; }

	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject : Object
{
	private readonly List<Component> components = new();
	private bool active = true;

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		// Awake runs here even on an inactive GameObject, unlike Unity, which defers it until the
		// object is first activated.
		Send(component, "Awake");
		if (active) Send(component, "OnEnable");
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public void SetActive(bool value)
	{
		if (active != value) SendMessage((active = value) ? "OnEnable" : "OnDisable");
	}

	public void SendMessage(string methodName)
	{
		foreach (Component component in components.ToArray()) Send(component, methodName);
	}

	private static void Send(Component component, string methodName) =>
		component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
}

public enum KeyCode { Escape }

public static class Input
{
	public static KeyCode? keyDown; // down for one frame

	public static bool GetKeyDown(KeyCode key) => keyDown == key;
}

public struct Color { public float a; }

// The device's Java side: calls are printed, not made.
public class AndroidJavaObject
{
	private readonly string name;

	public AndroidJavaObject(string name) => this.name = name;

	public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject(name + "." + fieldName);

	public void CallStatic(string methodName, params object[] args) => Console.WriteLine($"{name}.{methodName}({string.Join(", ", args)})");

	public override string ToString() => name;
}

public class AndroidJavaClass : AndroidJavaObject
{
	public AndroidJavaClass(string className) : base(className) { }
}

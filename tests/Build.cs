using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds objects as a scene would: a script on a new object, its empty public fields filled with
/// new objects named after the fields.
/// </summary>
static class Build
{
	/// <summary>
	/// A fresh start of the game: an empty scene, and the scripts' statics back at zero.
	/// </summary>
	public static void NewGame()
	{
		EngineHost.NewScene();
		foreach (FieldInfo field in typeof(point_menager).Assembly.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
		{
			if (!field.IsLiteral && !field.IsInitOnly)
			{
				field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
			}
		}
	}

	/// <summary>
	/// An object with the components that the scripts look for on a scene object.
	/// </summary>
	public static GameObject Object(string name)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.AddComponent<Rigidbody>();
		gameObject.AddComponent<Animation>();
		gameObject.AddComponent<Light>();
		gameObject.AddComponent<GUIText>();
		gameObject.AddComponent<GUITexture>();
		gameObject.AddComponent<Renderer>();
		gameObject.AddComponent<Image>();
		return gameObject;
	}

	public static T Script<T>(string name = "object") where T : Component, new()
	{
		return Script<T>(Object(name));
	}

	public static T Script<T>(GameObject on) where T : Component, new()
	{
		T script = on.AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.GetValue(script) == null)
			{
				field.SetValue(script, Make(field.FieldType, field.Name));
			}
		}
		return script;
	}

	static object Make(Type type, string name)
	{
		if (type == typeof(GameObject))
		{
			return Object(name);
		}
		if (typeof(Component).IsAssignableFrom(type))
		{
			GameObject gameObject = Object(name);
			MethodInfo add = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type);
			return typeof(GameObject).GetMethod("GetComponent").MakeGenericMethod(type).Invoke(gameObject, null) ?? add.Invoke(gameObject, null);
		}
		if (typeof(UnityEngine.Object).IsAssignableFrom(type))
		{
			UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
			asset.name = name;
			return asset;
		}
		return null;
	}
}

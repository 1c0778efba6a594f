// A plain stand-in for the Unity engine: only what is called, no geometry, nothing drawn.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public static Vector3 up, down;
}
public struct Color {
	public static Color red;
}
public struct Ray {
}
public struct RaycastHit {
	public Vector3 point;
	public Collider collider;
}
public static class Debug {
	public static void DrawLine (Vector3 start, Vector3 end, Color color) {
	}
}
public class Transform {
	public Vector3 position;
	public Vector3 TransformDirection (Vector3 direction) => direction;
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}
public class MonoBehaviour : Component {
}
public class Collider : Component {
}
public class GameObject {
	internal static List<GameObject> all = new();
	List<Component> components = new();
	public string name, tag;
	public bool activeSelf = true;
	public Transform transform = new();
	public GameObject (string name) {
		this.name = name;
		all.Add(this);
	}
	public void SetActive (bool value) => activeSelf = value;
	public static GameObject Find (string name) => all.Find(o => o.name == name);
	public T AddComponent<T> () where T : Component, new() {
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}
	public Component GetComponent (string typeName) => components.Find(c => c.GetType().Name == typeName);
	public void SendMessage (string methodName) {
		foreach (Component c in components)
			c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
	}
}
public static class Physics {
	/// <summary>
	/// Ignores origin, direction and range and hits the first active object, in creation order,
	/// that has a Collider; Unity tests real geometry.
	/// </summary>
	public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) {
		hitInfo = default;
		foreach (GameObject o in GameObject.all)
			if (hitInfo.collider == null && o.activeSelf)
				hitInfo.collider = o.GetComponent("Collider") as Collider;
		return hitInfo.collider != null;
	}
}
public static class PlayerPrefs {
	/// <summary>
	/// Reads an environment variable and gives 0 if it is unset or not a number; Unity reads saved
	/// preferences.
	/// </summary>
	public static int GetInt (string key) {
		int.TryParse(Environment.GetEnvironmentVariable(key), out int value);
		return value;
	}
}

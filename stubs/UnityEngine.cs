// Plain stand-in for the Unity engine.
using System.Collections.Generic;
namespace UnityEngine;

public class GameObject
{
	public static List<GameObject> scene = new();
	public string name;
	/// <summary>
	/// Every object here carries an enabled Light of intensity 1, whereas in Unity a Light is an
	/// optional component.
	/// </summary>
	public Light light = new();
	public List<MonoBehaviour> components = new();
	public GameObject(string name) { this.name = name; scene.Add(this); }
	public T GetComponent<T>() where T : MonoBehaviour => (T)components.Find(c => c is T);
	public T AddComponent<T>() where T : MonoBehaviour, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
}

public class MonoBehaviour
{
	public GameObject gameObject;
	public Light light => gameObject.light;
	/// <summary>
	/// Ignores the type and returns every object in the scene, while Unity returns only active
	/// objects of that type.
	/// </summary>
	public static GameObject[] FindObjectsOfType(System.Type type) => GameObject.scene.ToArray();
	/// <summary>
	/// Runs the routine to its end inside the call, so yielded waits cause no delay, while Unity
	/// resumes coroutines over later frames.
	/// </summary>
	public void StartCoroutine(System.Collections.IEnumerator routine) { while(routine.MoveNext()) { } }
}

public class Light { public bool enabled = true; public float intensity = 1; }
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
public static class Time { public static float time, deltaTime; }
public static class Random { public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min); }
/// <summary>
/// Unlike Unity's Mathf.Lerp, t is not clamped to 0..1.
/// </summary>
public static class Mathf { public static float Lerp(float a, float b, float t) => a + (b - a) * t; }

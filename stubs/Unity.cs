// Stand-in for Unity: the calls that src/ makes, and a player for their scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
/// <summary>
/// Imitates the Unity calls used, and Main plays a scene: each input line sets keys, may fire
/// OnTriggerEnter, sends Update and prints every object.
/// </summary>
public struct Vector3 (float x, float y, float z) {
	public float x = x, y = y, z = z;
	/// <summary>
	/// Unlike Unity, t is not clamped to 0..1 here.
	/// </summary>
	public static Vector3 Lerp (Vector3 a, Vector3 b, float t) => new (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
	public override string ToString () => $"({x}, {y}, {z})";
}
/// <summary>
/// Fixed at 1, unlike Unity's per-frame seconds.
/// </summary>
public static class Time { public static float deltaTime = 1; }
public enum KeyCode { M, R, T }
public static class Input {
	public static string[] keys;
	public static bool GetKey (KeyCode key) => keys.Contains (key.ToString ());
}
public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
public class Transform {
	public Vector3 position, lookedAt;
	/// <summary>
	/// Only records the point, where Unity would rotate the transform.
	/// </summary>
	public void LookAt (Vector3 point) => lookedAt = point;
}
public class GameObject {
	public static List<GameObject> scene = new ();
	public string name, tag;
	public Transform transform = new ();
	public List<Component> components = new ();
	public GameObject (string name) { this.name = name; scene.Add (this); }
	public Component GetComponent (string type) => components.Find (c => c.GetType ().Name == type);
	public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string name => gameObject.name;
	public string tag => gameObject.tag;
	public static void Destroy (GameObject obj) => GameObject.scene.Remove (obj);
}
public class MonoBehaviour : Component {}
public class Collider : Component {}
public class Animator : Component {
	Dictionary<string, bool> bools = new ();
	public void SetBool (string name, bool value) => bools[name] = value;
	public override string ToString () => string.Join (" ", bools);
}
public static class Player {
	static void Main () {
		var runner = new GameObject ("Runner");
		runner.transform.position = new (0, 0, 20);
		runner.AddComponent<Animator> (); runner.AddComponent<Collider> (); runner.AddComponent<Dying> ();
		var talker = new GameObject ("Talker");
		runner.AddComponent<Run> ().target = talker.transform;
		talker.AddComponent<Animator> ();
		talker.AddComponent<Talking> ().target = runner.transform;
		new GameObject ("Camera").AddComponent<MovementCamera> ().target = runner;
		new GameObject ("Zone").AddComponent<Trigger> ();
		new GameObject ("Enemy") { tag = "Enemy" }.AddComponent<Collider> ();
		Send ("Start");
		while (Console.ReadLine () is string line) {
			Input.keys = line.Split (' ');
			if (GameObject.scene.Find (o => o.name == line)?.GetComponent ("Collider") is Collider hit) Send ("OnTriggerEnter", hit);
			Send ("Update");
			foreach (var o in GameObject.scene) Console.WriteLine ($"{o.name} {o.transform.position} {o.GetComponent ("Animator")}".TrimEnd ());
		}
	}
	static void Send (string message, params object[] args) {
		foreach (var c in GameObject.scene.SelectMany (o => o.components).ToList ())
			c.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, args);
	}
}

// Stand-in for the Unity engine: only what the scripts, the start and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { public class Text : Component { public string text; } }
namespace UnityEngine
{
	public struct Vector3 { public float x, y, z; public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z); }
	public struct Quaternion { public static Quaternion identity; }
	public enum KeyCode { R }
	public class Collision { }
	public class Object
	{
		internal static List<(Object obj, float time)> doomed = new();
		public static void Destroy(Object obj, float t = 0) { if (obj != null) doomed.Add((obj, Time.time + t)); }
		/// <summary>
		/// Rotation is ignored here; Unity applies it to the copy.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject(original.name);
			copy.components = original.components.Select(c => { var k = (Component)c.MemberwiseClone(); k.gameObject = copy; return k; }).ToList();
			copy.transform.position = position;
			return copy;
		}
	}
	public class Component : Object { public GameObject gameObject; public T GetComponent<T>() => gameObject.GetComponent<T>(); }
	public class MonoBehaviour : Component { }
	public class Transform : Component { public Vector3 position; }
	public class Rigidbody : Component { public Vector3 velocity; }
	public class GameObject : Object
	{
		public static List<GameObject> scene = new();
		public string name;
		public Transform transform;
		internal List<Component> components = new();
		internal bool started;
		public GameObject(string name) { this.name = name; transform = new Transform { gameObject = this }; scene.Add(this); }
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		/// <summary>
		/// Transform sits outside components, so GetComponent&lt;Transform&gt;() is null here,
		/// unlike Unity, which returns the transform.
		/// </summary>
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public static GameObject Find(string name) => scene.Find(o => o.name == name);
		public void SendMessage(string method)
		{
			foreach (var script in components.OfType<MonoBehaviour>())
				if (script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) is MethodInfo m)
					m.Invoke(script, new object[m.GetParameters().Length]);
		}
	}
	public static class Random { public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min); }
	public static class Time { public static float timeScale = 1, deltaTime, time; }
	public static class Input
	{
		internal static string held;
		public static bool GetMouseButtonDown(int button) => held == "mouse" + button;
		public static bool GetKeyDown(KeyCode key) => held == key.ToString();
	}
	/// <summary>
	/// Empty here; Unity changes the resolution.
	/// </summary>
	public static class Screen { public static void SetResolution(int width, int height, bool fullscreen) { } }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class Application
	{
		public static List<Action> levels = new();
		public static int loadedLevel;
		static int? next;
		public static void LoadLevel(int index) => next = index;
		public static void Frame(string input)
		{
			Input.held = input;
			var live = GameObject.scene.ToList();
			foreach (var o in live.Where(o => !o.started)) { o.started = true; o.SendMessage("Start"); }
			// A frame is a fixed 0.02 s times timeScale; Unity measures real frame time.
			float dt = Time.deltaTime = 0.02f * Time.timeScale;
			Time.time += dt;
			foreach (var o in live) o.SendMessage("Update");
			foreach (var o in GameObject.scene)
				if (o.GetComponent<Rigidbody>() is Rigidbody body)
				{
					Vector3 p = o.transform.position, v = body.velocity;
					// Bodies only drift by their velocity, with none of the gravity or collisions
					// that Unity's Rigidbody would add.
					o.transform.position = new(p.x + v.x * dt, p.y + v.y * dt, p.z + v.z * dt);
				}
			foreach (var d in Object.doomed.FindAll(d => d.time <= Time.time))
			{
				Object.doomed.Remove(d);
				if (d.obj is Component c) c.gameObject.components.Remove(c); else GameObject.scene.Remove((GameObject)d.obj);
			}
			if (next is int level) { GameObject.scene.Clear(); next = null; levels[level](); }
		}
	}
}

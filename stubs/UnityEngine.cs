// Stand-in for the Unity engine; GameObject.Frame runs a frame.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms {
	public interface ILocalUser { bool authenticated { get; } void Authenticate(System.Action<bool> callback); }
	public interface ISocialPlatform { ILocalUser localUser { get; } }
}

namespace UnityEngine {
	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
	}

	public record struct Color(float r, float g, float b, float a) {
		public static Color Lerp(Color from, Color to, float t) =>
			new(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
	}

	public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
	public static class Time { public static float deltaTime; }
	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

	public static class Social {
		public static ISocialPlatform Active;
		public static ILocalUser localUser => Active.localUser;
	}

	public class GameObject {
		public static readonly List<GameObject> scene = new();
		internal static float clock;
		internal float destroyAt = float.MaxValue;
		readonly List<Component> components = new();

		public GameObject() { AddComponent<Transform>(); scene.Add(this); }
		public T AddComponent<T>() where T : Component, new() {
			T component = new() { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();

		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			clock += deltaTime;
			foreach (MonoBehaviour script in scene.ToArray().SelectMany(o => o.GetComponents<MonoBehaviour>())) {
				if (!script.started) script.Call("Start");
				script.started = true;
				script.Call("Update");
			}
			scene.RemoveAll(o => o.destroyAt <= clock);
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.GetComponent<Transform>();
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public static void Destroy(GameObject obj, float t) => obj.destroyAt = GameObject.clock + t;
	}

	public class MonoBehaviour : Component {
		internal bool started;
		/// <summary>
		/// Finds only non-public methods, so a public Start or Update is never called here, whereas
		/// Unity calls them whatever their access.
		/// </summary>
		internal void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class Transform : Component {
		public Vector3 position, eulerAngles;
		/// <summary>
		/// Adds the angles with no wrap, so eulerAngles can pass 360, unlike Unity, which rotates
		/// in local space and reports angles from 0 to 360.
		/// </summary>
		public void Rotate(Vector3 eulers) { eulerAngles.x += eulers.x; eulerAngles.y += eulers.y; eulerAngles.z += eulers.z; }
	}

	public class SpriteRenderer : Component { public Color color = new(1, 1, 1, 1); }
	public class EdgeCollider2D : Component { public bool enabled = true; }
}

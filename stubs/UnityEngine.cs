// A plain stand-in for the Unity engine: only the members that src/, Program.cs and the tests call; no renderer, physics or sound.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		internal void Call(string name, params object[] args) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, args);
	}

	public class Transform : Component
	{
		List<Transform> children = new();
		public void SetParent(Transform parent) => parent.children.Add(this);
		public Transform GetChild(int index) => children[index];
	}

	public class GameObject
	{
		static List<GameObject> scene = new();
		List<Component> components = new();
		bool active = true;
		public Transform transform;
		public GameObject gameObject => this;

		public GameObject()
		{
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
		public void SetActive(bool value) => active = value;
		/// <summary>
		/// Unity also reaches public methods and, by default, reports an error when no component
		/// has the method. This stub finds only non-public ones and ignores a missing receiver.
		/// </summary>
		public void SendMessage(string methodName, object value) => components.ForEach(c => c.Call(methodName, value));

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (var gameObject in scene)
				foreach (var behaviour in gameObject.components.OfType<MonoBehaviour>())
					if (gameObject.active)
						behaviour.Tick();
		}
	}

	public class MonoBehaviour : Component
	{
		bool started;
		List<(IEnumerator routine, float wake)> routines = new();

		/// <summary>
		/// Unity accepts any yielded value, such as null. Here every yielded value must be a
		/// WaitForSeconds, or the cast throws.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				routines.Add((routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
		}

		internal void Tick()
		{
			if (!started)
				Call("Start");
			started = true;
			Call("Update");
			foreach (var due in routines.FindAll(r => r.wake <= Time.time))
			{
				routines.Remove(due);
				StartCoroutine(due.routine);
			}
		}
	}

	public class WaitForSeconds(float seconds) { internal float seconds = seconds; }
	public static class Time { public static float deltaTime; internal static float time; }
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public struct Vector3(float x, float y, float z)
	{
		public float x = x, y = y, z = z;
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	}

	public class AudioClip { }
	public class AudioSource : Component { public int plays; public void Play() => plays++; }
	public class ParticleSystem : Component { public bool enableEmission; }
	public class Rigidbody : Component { public bool isKinematic; public Vector3 velocity; }
	public class Collider : Component { public Rigidbody attachedRigidbody => GetComponent<Rigidbody>(); }
	public class ControllerColliderHit { public Collider collider; public Vector3 moveDirection; }
}

namespace UnityEngine.UI
{
	public class Slider : Component { public float value; }
	public class Text : Component { public string text; }
}

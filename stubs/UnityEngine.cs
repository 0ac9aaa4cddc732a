// Stand-in for the Unity engine (UnityEngine.dll), which no registry serves: only the members the game's
// scripts call, plus the few a host (the example, the tests) needs to play the engine's part.
// It draws, plays and saves nothing: the scene is a list of objects, PlayerPrefs a store in memory.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal float destroyAt = float.PositiveInfinity;

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		// The object leaves the scene once t seconds of frames have run; its components stay reachable.
		public static void Destroy(Object obj, float t)
		{
			// Destroying a component here only marks that component, which nothing reads, so it
			// stays on its object. Unity removes the component.
			obj.destroyAt = Math.Min(obj.destroyAt, Time.time + t);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// The clone is a bare object with only a Transform and a "(Clone)" name. Unity copies
			// the original's components and children.
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}
	}

	public class GameObject : Object
	{
		public static readonly List<GameObject> scene = new List<GameObject>();
		private readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		private bool activeInScene { get { return activeSelf && Time.time < destroyAt; } }
		public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }
		public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Calls the method on each of the object's scripts, if the object is active and in the scene.
		public void SendMessage(string methodName, object value = null)
		{
			if (!activeInScene)
				return;
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (component is MonoBehaviour && method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}

		public static GameObject Find(string name)
		{
			return scene.Find(o => o.name == name && o.activeInScene);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}

	// No parents here: position and localPosition are the same.
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale;
		public Quaternion rotation;
		public Vector3 localPosition { get { return position; } set { position = value; } }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Color color;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	// No sound device: playing is not heard.
	public class AudioSource : Component
	{
		public AudioClip clip;

		public void Play()
		{
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioListener
	{
		public static bool pause;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Animator : Component
	{
		private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value)
		{
			bools[name] = value;
		}

		public bool GetBool(string name)
		{
			return bools.TryGetValue(name, out bool value) && value;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
	}

	public struct Quaternion
	{
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf
	{
		public static float Ceil(float f)
		{
			return (float)Math.Ceiling(f);
		}
	}

	// The host sets frameTime and adds deltaTime to time after each frame.
	public static class Time
	{
		public static float frameTime;
		public static float time;
		public static float timeScale = 1f;
		public static float deltaTime { get { return frameTime * timeScale; } }
	}

	// Scenes are not written: loading one records what was asked for.
	public static class Application
	{
		public static int loadedLevel;
		public static object levelAsked;
		public static bool quitAsked;

		public static void LoadLevel(string name)
		{
			levelAsked = name;
		}

		public static void LoadLevel(int index)
		{
			levelAsked = loadedLevel = index;
		}

		public static void Quit()
		{
			quitAsked = true;
		}
	}

	public enum KeyCode
	{
		Escape
	}

	// The host says which keys are held.
	public static class Input
	{
		public static readonly HashSet<KeyCode> heldKeys = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return heldKeys.Contains(key);
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, float> floats = new Dictionary<string, float>();

		public static float GetFloat(string key)
		{
			floats.TryGetValue(key, out float value);
			return value;
		}

		public static void SetFloat(string key, float value)
		{
			floats[key] = value;
		}

		public static void Save()
		{
		}

		public static void DeleteAll()
		{
			floats.Clear();
		}
	}
}

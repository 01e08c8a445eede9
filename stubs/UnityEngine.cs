// A plain stand-in for the Unity engine, its UI, DOTween and the Android app.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace DG.Tweening
{
}

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>
		/// Runs the whole routine at once and ignores its yields, unlike Unity, which resumes it
		/// over frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}
	}

	public class GameObject
	{
		private static List<GameObject> scene = new List<GameObject>();

		private string name;

		private List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.FindLast(gameObject => gameObject.name == name);
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			components.Add(component);
			// Start runs here right after Awake, whereas Unity defers Start until before the first
			// Update.
			foreach (string message in new[] { "Awake", "Start" })
			{
				typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			}
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class JsonUtility
	{
		public static T FromJson<T>(string json)
		{
			return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
		}
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue)
		{
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public class AndroidJavaObject
	{
		public void Call(string methodName, params object[] args)
		{
			Console.WriteLine("activity." + methodName + "(" + string.Join(", ", args) + ")");
		}
	}

	public class AndroidJavaClass
	{
		public AndroidJavaClass(string className)
		{
		}

		public T GetStatic<T>(string fieldName) where T : new()
		{
			return new T();
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}

	public class Image
	{
		public float fillAmount;
	}
}

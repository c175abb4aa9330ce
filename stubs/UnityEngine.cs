// Stand-in for the Unity engine: only what src/ and the example call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		static List<MonoBehaviour> scripts = new();
		List<(string name, IEnumerator run)> routines = new();
		bool started;

		internal object Call(string method)
		{
			return GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		public MonoBehaviour()
		{
			scripts.Add(this);
		}

		public void StartCoroutine(string methodName)
		{
			routines.Add((methodName, (IEnumerator)Call(methodName)));
		}

		public void StopCoroutine(string methodName)
		{
			routines.RemoveAll(r => r.name == methodName);
		}

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (var script in scripts)
			{
				// Start runs alone on a script's first frame, unlike Unity, which also calls
				// Update in that frame.
				script.Call(script.started ? "Update" : "Start");
				script.started = true;
				script.routines.RemoveAll(r => !(r.run.Current is WaitForSeconds wait && (wait.seconds -= deltaTime) > 0) && !r.run.MoveNext());
			}
		}
	}

	public class GameObject
	{
		/// <summary>
		/// Holds only the last added component, unlike Unity, which keeps every component added to
		/// a GameObject.
		/// </summary>
		object component;
		public bool activeSelf = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T GetComponent<T>()
		{
			return (T)component;
		}

		public T AddComponent<T>() where T : new()
		{
			var added = new T();
			component = added;
			(added as MonoBehaviour)?.Call("Awake");
			return added;
		}
	}

	public class SpriteRenderer
	{
		/// <summary>
		/// Starts false here, unlike Unity, where a newly added renderer is enabled.
		/// </summary>
		public bool enabled;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			System.Console.WriteLine("Loading level " + index);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public static Vector3 operator *(Vector3 v, float d)
		{
			return new Vector3 { x = v.x * d, y = v.y * d, z = v.z * d };
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;
	}

	public struct Color
	{
		public static Color yellow;
	}

	public static class Debug
	{
		public static void DrawRay(Vector3 start, Vector3 dir, Color color)
		{
		}
	}

	namespace UI
	{
		public class Image
		{
			public float fillAmount;
		}
	}

	namespace VR
	{
	}

	namespace EventSystems
	{
		public class PointerEventData { }
		public interface IEventSystemHandler { }
		public interface IPointerEnterHandler { }
		public interface IPointerExitHandler { }
		public interface IPointerDownHandler { }
		public interface IPointerUpHandler { }
	}
}

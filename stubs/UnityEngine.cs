// Stand-in for the Unity engine: only the members that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine{
	public struct Vector3{
		public float x, y, z;
		public Vector3(float x, float y, float z){ this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3();
		public static Vector3 up => new Vector3(0, 1, 0);
		public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
	}
	public struct Color{
		public float r, g, b;
		public static Color red => new Color{ r = 1 };
	}
	public class HideInInspector :Attribute{}
	/// <summary>
	/// Fixed at 0.1 seconds in this stub; in Unity it is the measured length of the last frame.
	/// </summary>
	public class Time{ public const float deltaTime = 0.1f; }
	public class WaitForSeconds{ public WaitForSeconds(float seconds){} }
	public class Transform{ public Vector3 position; }
	public class PlayerPrefs{
		static Dictionary<string, float> prefs = new Dictionary<string, float>();
		public static float GetFloat(string key, float value) => prefs.TryGetValue(key, out float saved) ? saved : value;
		public static void SetFloat(string key, float value) => prefs[key] = value;
	}
	public class GameObject{
		static List<GameObject> scene = new List<GameObject>();
		public bool activeSelf = true, enabled = true;
		public Transform transform = new Transform();
		public GameObject gameObject => this;
		public GameObject(){
			foreach (FieldInfo f in GetType().GetFields())
				if (!f.IsStatic && f.GetValue(this) == null && f.FieldType != typeof(string) && !f.FieldType.IsArray)
					f.SetValue(this, Activator.CreateInstance(f.FieldType));
			scene.Add(this);
			Call("Awake");
		}
		void Call(string method) => GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
		public void SetActive(bool value) => activeSelf = value;
		public static T FindObjectOfType<T>() => scene.OfType<T>().FirstOrDefault();
		public T GetComponent<T>() => FindObjectOfType<T>();
		/// <summary>
		/// Returns a fresh empty object, unlike Unity, which clones original.
		/// </summary>
		public static GameObject Instantiate(GameObject original) => new GameObject();
		public static void Destroy(GameObject obj) => scene.Remove(obj);
		/// <summary>
		/// Runs the coroutine to its end at once, ignoring every yield, unlike Unity, which resumes
		/// it frame by frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine){ while (routine.MoveNext()); }
		public static void Play(float seconds){
			for (int i = 0; i < Math.Round(seconds / Time.deltaTime); i++)
				foreach (GameObject g in scene.ToArray())
					if (g.activeSelf && g.enabled) g.Call("Update");
		}
	}
	public class MonoBehaviour :GameObject{}
	public class Camera :GameObject{
		static Camera mainCamera;
		public static Camera main => mainCamera ??= new Camera();
	}
}
namespace UnityEngine.UI{
	public class Image :GameObject{ public float fillAmount; }
	public class Text :GameObject{ public string text; public Color color; }
}

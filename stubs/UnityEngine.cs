// Stand-in for the Unity engine: only the members that src/ and stubs/Host.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator / (Vector3 a, float d) => new(a.x / d, a.y / d, a.z / d);
		public override string ToString() => System.FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
	}

	public struct Quaternion { public static Quaternion identity; }

	public class Object {
		public string name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject clone = new(original.name + "(Clone)");
			clone.transform.position = position;
			foreach (Component component in ((GameObject)original).components)
				if (component is not Transform)
					clone.Bind((Component)component.MemberwiseClone());
			return clone;
		}
		/// <summary>
		/// Removes the object from the scene at once, unlike Unity, which destroys it at the end of
		/// the frame.
		/// </summary>
		public static void Destroy(Object obj) => GameObject.scene.Remove((GameObject)obj);
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public Transform transform;
		public string tag;
		public bool activeSelf = true;
		internal List<Component> components = new();

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new() => (T)Bind(new T());
		internal Component Bind(Component component) {
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null)
					method.Invoke(component, value == null ? null : new[] { value });
			}
		}
		public static GameObject Find(string name) => scene.Find(gameObject => gameObject.activeSelf && gameObject.name == name);
		public static GameObject FindWithTag(string tag) => scene.Find(gameObject => gameObject.activeSelf && gameObject.tag == tag);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class CharacterController : Collider {
		/// <summary>
		/// Grounded means y at or below zero, and Move ignores colliders, unlike Unity's
		/// CharacterController, which collides.
		/// </summary>
		public bool isGrounded => transform.position.y <= 0;
		public void Move(Vector3 motion) => transform.position += motion;
	}

	/// <summary>
	/// Starts false, unlike Unity, where a component is enabled when added.
	/// </summary>
	public class Animator : Component { public bool enabled; }

	public class Collision { public Collider collider; }

	public class Transform : Component {
		public Vector3 position;
		/// <summary>
		/// These axes are fixed here, while Unity derives forward and right from the rotation.
		/// </summary>
		public Vector3 forward = new(0, 0, 1);
		public Vector3 right = new(1, 0, 0);
		List<Transform> children = new();

		public Transform parent { set => value.children.Add(this); }
		public Transform GetChild(int index) => children[index];
		public void Translate(Vector3 translation) => position += translation;
	}

	public static class Input {
		public static Dictionary<string, float> axes = new();
		public static HashSet<string> buttonsDown = new();
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;
		public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
	}

	public static class Time { public static float deltaTime = 0.02f; }

	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

	public static class Application {
		public static string loadedLevelName;
		public static bool isQuitting;
		public static void LoadLevel(string name) => loadedLevelName = name;
		public static void Quit() => isQuitting = true;
	}
}

namespace UnityEngine.UI { }

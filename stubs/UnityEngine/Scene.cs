// stands in for the Unity engine: scene objects and their components, with no rendering
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		// takes a component off its object at once
		public static void Destroy(Object obj) {
			// Unity also destroys game objects and other assets, after the frame; this stub
			// ignores anything but a component.
			if(obj is Component c) {
				c.gameObject.components.Remove(c);
			}
		}
	}

	public class GameObject : Object {
		private static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public bool activeSelf = true;

		public GameObject(string name) {
			this.name = name;
			transform = attach(new Transform());
			scene.Add(this);
		}

		private T attach<T>(T c) where T : Component {
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		// calls Awake as the engine does
		public T AddComponent<T>() where T : Component, new() {
			T c = attach(new T());
			MethodInfo awake = typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(awake != null) {
				awake.Invoke(c, null);
			}
			return c;
		}

		public T GetComponent<T>() where T : Component {
			foreach(Component c in components) {
				if(c is T t) {
					return t;
				}
			}
			return null;
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public static GameObject Find(string name) {
			return scene.Find(go => go.activeSelf && go.name == name);
		}

		public static GameObject CreatePrimitive(PrimitiveType type) {
			GameObject go = new GameObject(type.ToString());
			go.AddComponent<MeshRenderer>();
			go.AddComponent<Collider>();
			return go;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Collider : Component {
	}

	public class MeshRenderer : Component {
		public Material material;
	}

	public class MeshFilter : Component {
		public Mesh mesh;
	}

	public class Mesh : Object {
		public Vector3[] vertices;
		public Vector2[] uv;
		public int[] triangles;
	}

	public class Transform : Component {
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		public Transform parent;

		// the parent's position plus the local one
		public Vector3 position {
			// Unity also applies the parent's rotation and scale; this stub only adds the
			// positions.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public void Rotate(Vector3 angles) {
			eulerAngles = eulerAngles + angles;
		}
	}
}

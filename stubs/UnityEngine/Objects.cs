// Stand-in for the Unity engine's object model (Object, GameObject, Component, Transform and the
// behaviours): only the members that the game's scripts call. Unity itself cannot run here.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>A component on an object active in the hierarchy, else null.</summary>
		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (GameObject o in Host.Objects)
				if (o.activeInHierarchy && o.GetComponent<T>() != null)
					return o.GetComponent<T>();
			return null;
		}

		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null);
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform = new Transform();
		readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform.gameObject = this;
			components.Add(transform);
			Host.Objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>Calls OnEnable on the enabled scripts that this makes active in the hierarchy.</summary>
		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			active = value;
			if (!was && activeInHierarchy)
				foreach (MonoBehaviour script in transform.GetComponentsInChildren<MonoBehaviour>())
					if (script.enabled)
						Host.Send(script, "OnEnable");
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T found)
					return found;
			return default(T);
		}

		public T[] GetComponents<T>()
		{
			List<T> found = new List<T>();
			foreach (Component c in components)
				if (c is T t)
					found.Add(t);
			return found.ToArray();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour script)
			{
				Host.Scripts.Add(script);
				if (activeInHierarchy)
					Host.Send(script, "OnEnable");
			}
			return c;
		}

		/// <summary>This object first, then its parents.</summary>
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
				if (t.gameObject.GetComponent<T>() != null)
					return t.gameObject.GetComponent<T>();
			return default(T);
		}

		/// <summary>Only objects active in the hierarchy are found.</summary>
		public static GameObject Find(string name)
		{
			return Host.Objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		/// <summary>Calls the method, public or private, on each script of this object that has it.</summary>
		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour>())
				received |= Host.Send(script, methodName, value);
			if (!received)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>This object and all descendants active in the hierarchy; disabled components are included.</summary>
		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>();
			Collect(transform, found);
			return found.ToArray();
		}

		static void Collect<T>(Transform t, List<T> found)
		{
			if (!t.gameObject.activeInHierarchy)
				return;
			found.AddRange(t.gameObject.GetComponents<T>());
			foreach (Transform child in t.children)
				Collect(child, found);
		}

		public override string ToString()
		{
			return gameObject.name;
		}
	}

	/// <summary>Values are stored as given; there is no hierarchy maths.</summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
			}
		}

		/// <summary>A direct child, active or not.</summary>
		public Transform FindChild(string name)
		{
			return children.Find(c => c.gameObject.name == name);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Host.Invoke(this, methodName, time);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			Host.StartCoroutine(this, routine);
		}

		public void StopAllCoroutines()
		{
			Host.StopAllCoroutines(this);
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class Rigidbody : Component
	{
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class HideInInspector : System.Attribute
	{
	}
}

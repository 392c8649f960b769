// Stand-in for the Unity engine's player loop and physics: the host side that Unity would be. It
// runs frames of 1/60 s, delivers trigger contacts between two colliders and loads levels from the
// builders registered in Levels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static readonly List<Action> Levels = new List<Action>();
		internal static readonly List<MonoBehaviour> Scripts = new List<MonoBehaviour>();
		internal static int level;
		internal static double time;
		internal static bool mouseHeld;
		internal static Vector3 mousePosition;
		static readonly List<(MonoBehaviour script, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		static readonly List<(MonoBehaviour script, IEnumerator routine, double due)> coroutines = new List<(MonoBehaviour, IEnumerator, double)>();
		static readonly List<Collider[]> contacts = new List<Collider[]>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>Drops every object, pending Invoke and coroutine, then builds the level anew.</summary>
		internal static void Load(int index)
		{
			Objects.Clear();
			Scripts.Clear();
			invokes.Clear();
			coroutines.Clear();
			contacts.Clear();
			level = index;
			Levels[index]();
		}

		public static void Run(float seconds)
		{
			for (int n = (int)Math.Round(seconds * 60); n > 0; n--)
				Frame();
		}

		public static void Frame()
		{
			time += Time.deltaTime;
			List<MonoBehaviour> scripts = Scripts.FindAll(Live);
			foreach (MonoBehaviour script in scripts)
				if (!script.started)
				{
					script.started = true;
					Send(script, "Start");
				}
			foreach (Collider[] contact in contacts.ToArray())
				Deliver(contact, "OnTriggerStay");
			foreach (MonoBehaviour script in scripts)
				if (Live(script))
					Send(script, "Update");
			foreach (var call in invokes.FindAll(c => c.due <= time))
			{
				invokes.Remove(call);
				Send(call.script, call.method);
			}
			foreach (var step in coroutines.FindAll(c => c.due <= time))
			{
				coroutines.Remove(step);
				Resume(step.script, step.routine);
			}
			foreach (MonoBehaviour script in Scripts.FindAll(Live))
				Send(script, "OnGUI");
		}

		/// <summary>The two colliders meet: Enter, then Stay each frame held, then Exit.</summary>
		public static void Touch(Collider a, Collider b, float seconds)
		{
			Collider[] contact = { a, b };
			Deliver(contact, "OnTriggerEnter");
			contacts.Add(contact);
			Run(Math.Max(seconds, 1 / 60f));
			contacts.Remove(contact);
			Deliver(contact, "OnTriggerExit");
		}

		public static void Mouse(bool held, Vector3 position)
		{
			mouseHeld = held;
			mousePosition = position;
		}

		/// <summary>Only while both colliders are enabled and both objects active.</summary>
		static void Deliver(Collider[] contact, string message)
		{
			foreach (Collider c in contact)
				if (!c.enabled || !c.gameObject.activeInHierarchy)
					return;
			foreach (MonoBehaviour script in contact[0].gameObject.GetComponents<MonoBehaviour>())
				Send(script, message, contact[1]);
			foreach (MonoBehaviour script in contact[1].gameObject.GetComponents<MonoBehaviour>())
				Send(script, message, contact[0]);
		}

		static bool Live(MonoBehaviour script)
		{
			return script.enabled && script.gameObject.activeInHierarchy;
		}

		internal static void Invoke(MonoBehaviour script, string method, float delay)
		{
			invokes.Add((script, method, time + delay - 1e-6));
		}

		/// <summary>Runs to the first yield at once, as Unity does.</summary>
		internal static void StartCoroutine(MonoBehaviour script, IEnumerator routine)
		{
			Resume(script, routine);
		}

		internal static void StopAllCoroutines(MonoBehaviour script)
		{
			coroutines.RemoveAll(c => c.script == script);
		}

		static void Resume(MonoBehaviour script, IEnumerator routine)
		{
			if (!routine.MoveNext())
				return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			coroutines.Add((script, routine, wait != null ? time + wait.seconds - 1e-6 : time + Time.deltaTime / 2));
		}

		/// <summary>Calls the method, public or private, if the script has it.</summary>
		internal static bool Send(MonoBehaviour script, string method, object value = null)
		{
			var key = (script.GetType(), method);
			if (!methods.TryGetValue(key, out MethodInfo m))
				methods[key] = m = key.Item1.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				return false;
			m.Invoke(script, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { value }, null);
			return true;
		}
	}
}

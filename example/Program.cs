// Does the engine's part of a run: loads a level of the scene (the first argument, default 0), then
// reads one command a line from standard input ('#' lines are comments):
//   OBJECT METHOD                a tap on a button wired to METHOD of the scripts on OBJECT
//   touch TOOL TARGET [SECONDS]  TOOL's collider meets each collider of TARGET and its children in turn
//   wait SECONDS                 the game runs that long
//   mouse X Y | mouse up         holds the mouse button there, or lets it go
//   show OBJECT                  whether it is active, and the state of each of its components
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

Scene.Register();
Application.LoadLevel(args.Length > 0 ? int.Parse(args[0]) : 0);
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0 || words[0].StartsWith("#"))
		continue;
	Console.WriteLine("> " + line.Trim());
	if (words[0] == "wait")
		Host.Run(Number(words[1]));
	else if (words[0] == "touch")
		foreach (Collider target in Find(words[2]).transform.GetComponentsInChildren<Collider>())
			Host.Touch(Find(words[1]).GetComponent<Collider>(), target, words.Length > 3 ? Number(words[3]) : 0);
	else if (words[0] == "mouse")
		Host.Mouse(words[1] != "up", words[1] == "up" ? Input.mousePosition : new Vector3(Number(words[1]), Number(words[2]), 0));
	else if (words[0] == "show")
		Show(Find(words[1]));
	else
		Find(words[0]).SendMessage(words[1]);
}

static float Number(string word)
{
	return float.Parse(word, CultureInfo.InvariantCulture);
}

/// <summary>The object active in the hierarchy first, else any of that name.</summary>
static GameObject Find(string name)
{
	return GameObject.Find(name) ?? Host.Objects.Find(o => o.name == name) ?? throw new ArgumentException("no object " + name);
}

static void Show(GameObject o)
{
	Console.WriteLine(o.name + (o.activeInHierarchy ? " active" : " inactive"));
	foreach (Component c in o.GetComponents<Component>())
	{
		Type type = c.GetType();
		var values = type.GetFields().Where(f => f.DeclaringType != typeof(Object) && f.DeclaringType != typeof(Component)).Select(f => f.Name + "=" + Text(f.GetValue(c)))
			.Concat(type.GetProperties().Where(p => p.DeclaringType != typeof(Component)).Select(p => p.Name + "=" + Text(p.GetValue(c))));
		Console.WriteLine("  " + type.Name + " " + string.Join(" ", values));
	}
}

static string Text(object value)
{
	return value is Array array ? "[" + array.Length + "]" : value == null ? "null" : value.ToString();
}

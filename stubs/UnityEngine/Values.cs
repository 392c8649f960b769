// Stand-in for the Unity engine's value types and services (vectors, colours, time, random numbers,
// input, textures, GUI, the application and Unity Ads): only the members that the game's scripts
// call. There is no screen, browser or ad network here: what a player would see is printed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = Math.Clamp(t, 0f, 1f);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
		}
	}

	/// <summary>Keeps the Euler angles it was made from.</summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion identity { get { return new Quaternion(); } }

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3(x, y, z) };
		}

		public override string ToString()
		{
			return eulerAngles.ToString();
		}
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

		public static Color red { get { return new Color(1, 0, 0, 1); } }

		public static Color green { get { return new Color(0, 1, 0, 1); } }

		public override string ToString()
		{
			return Equals(red) ? "red" : Equals(green) ? "green" : FormattableString.Invariant($"RGBA({r}, {g}, {b}, {a})");
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Time
	{
		public static float deltaTime { get { return 1 / 60f; } }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>The maximum is excluded.</summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static int loadedLevel { get { return Host.level; } }

		/// <summary>There is no browser: the address is printed.</summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("Open URL: " + url);
		}

		public static void LoadLevel(int index)
		{
			Host.Load(index);
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition { get { return Host.mousePosition; } }

		public static bool GetMouseButton(int button)
		{
			return button == 0 && Host.mouseHeld;
		}
	}

	public class Texture : Object
	{
	}

	/// <summary>Always readable.</summary>
	public class Texture2D : Texture
	{
		public readonly int width, height;
		readonly Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && x < width && y >= 0 && y < height)
				pixels[y * width + x] = color;
		}

		public Color GetPixel(int x, int y)
		{
			return pixels[y * width + x];
		}

		public void Apply()
		{
		}

		/// <summary>Each colour with its count, and where it is when it is rare.</summary>
		public override string ToString()
		{
			IEnumerable<string> colours = Enumerable.Range(0, pixels.Length).GroupBy(i => pixels[i]).Select(g =>
				g.Key + " " + g.Count() + (g.Count() > 3 ? "" : " at " + string.Join(" ", g.Select(i => "(" + i % width + "," + i / width + ")"))));
			return name + " " + width + "x" + height + ": " + string.Join(", ", colours);
		}
	}

	/// <summary>A renderer: it draws nothing here.</summary>
	public static class GUI
	{
		public static void DrawTexture(Rect position, Texture image)
		{
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
	}
}

namespace UnityEngine.Advertisements
{
	/// <summary>Unity Ads: an initialized service has an ad ready; showing one prints it.</summary>
	public static class Advertisement
	{
		static string gameId;

		public static void Initialize(string id)
		{
			gameId = id;
		}

		public static bool IsReady()
		{
			return gameId != null;
		}

		public static void Show()
		{
			Console.WriteLine("Unity Ads: video ad shown (game " + gameId + ")");
		}
	}
}

/*
 * Gives the test classes a shared harness: each test object captures console output, registers the
 * scene and loads level 0. Helpers then find objects by name, send them messages, advance time and
 * report contacts through Host. The To… helpers chain, each replaying the one before and then
 * finishing its own screen, so ToFinal walks every screen from the main menu.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Loads level 0 of the example's scene and drives it as a player would.</summary>
public abstract class Game
{
	protected readonly StringWriter output = new StringWriter();

	protected Game()
	{
		// Redirecting first lets Count see text written during registration and the level load.
		Console.SetOut(output);
		Scene.Register();
		Application.LoadLevel(0);
	}

	/// <summary>The object active in the hierarchy first, else any of that name.</summary>
	protected static GameObject Find(string name)
	{
		// GameObject.Find only sees active objects, so inactive screens are looked up in
		// Host.Objects by name instead.
		return GameObject.Find(name) ?? Host.Objects.Find(o => o.name == name);
	}

	protected static T Get<T>(string name)
	{
		return Find(name).GetComponent<T>();
	}

	protected static void Tap(string name, string method, object value = null)
	{
		Find(name).SendMessage(method, value);
	}

	protected static void Wait(float seconds)
	{
		Host.Run(seconds);
	}

	protected static void Touch(Collider tool, string target, float seconds = 0)
	{
		// GetComponentsInChildren includes the target's own collider, so each collider on and
		// under it gets a contact.
		foreach (Collider c in Find(target).transform.GetComponentsInChildren<Collider>())
			Host.Touch(tool, c, seconds);
	}

	protected static void Touch(string tool, string target, float seconds = 0)
	{
		Touch(Get<Collider>(tool), target, seconds);
	}

	protected int Count(string text)
	{
		// Counts occurrences: "a%b%" splits on "%" into three parts, giving 2; empty output gives
		// 0.
		return output.ToString().Split(text).Length - 1;
	}

	protected static void ToWashing()
	{
		Tap("MainMenu", "Play");
		Wait(0.4f);
		Tap("Selection", "FirstGirl");
		Tap("Selection", "next");
		Wait(1.1f);
	}

	protected static void ToCream()
	{
		ToWashing();
		Tap("Washing", "SoapOnDrag");
		Touch("Soap", "Spots");
		Wait(1.1f);
		Tap("Washing", "ShowerOnDrag");
		Touch("MainShower", "Spots");
		Wait(4.5f);
	}

	protected static void ToBrush()
	{
		ToCream();
		Tap("Cream", "SpoonOnDrag");
		Touch("SpoonTip", "CreamSpots");
		Wait(2.1f);
		Tap("Cream", "ShowerOnDrag");
		Touch("MainShower", "CreamSpots");
		Wait(2.6f);
	}

	protected static void ToSpray()
	{
		ToBrush();
		Tap("BrushTool", "GoBackFunc");
		Wait(2.6f);
	}

	protected static void ToMakeup()
	{
		ToSpray();
		Tap("Spray", "SprayOnDrag");
		Touch("SprayTool", "Face", 2.1f);
		Touch("PimpleTip", "Pimples");
		Wait(2.1f);
		Touch("EyeLidsTip", "EyeLids");
		Wait(0.6f);
	}

	protected static void ToFinal()
	{
		ToMakeup();
		Tap("Makeup", "NextButtonFunction");
		Wait(0.1f);
	}
}

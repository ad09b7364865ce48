// The start: plays the Unity engine's part for the graphics settings screen.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The first two arguments are video and system memory as integers; each later one names a public
// screen method to click, and a status line is printed after opening and after each click.
var screen = Program.Open(int.Parse(args[0]), int.Parse(args[1]));
Console.WriteLine(Program.Line(screen));
foreach (var button in args[2..]) {
	Program.Click(screen, button);
	Console.WriteLine(Program.Line(screen));
}

public partial class Program {
	public static GraphicsSetings Open(int videoMemory, int systemMemory) {
		SystemInfo.graphicsMemorySize = videoMemory;
		SystemInfo.systemMemorySize = systemMemory;
		var screen = new GameObject().AddComponent<GraphicsSetings>();
		(screen.LButton, screen.MButton, screen.HButton) = (Button(), Button(), Button());
		(screen.l1tick, screen.l2tick, screen.l3tick) = (new GameObject(), new GameObject(), new GameObject());
		// Start is non-public, so it is invoked through reflection, after the memory sizes,
		// buttons and ticks are assigned.
		typeof(GraphicsSetings).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, null);
		return screen;
	}

	/// <summary>
	/// GetMethod(string) finds only public methods, so an unknown name gives null and Invoke then
	/// throws.
	/// </summary>
	public static void Click(GraphicsSetings screen, string button) => typeof(GraphicsSetings).GetMethod(button).Invoke(screen, null);

	public static string Line(GraphicsSetings screen) =>
		$"quality {QualitySettings.GetQualityLevel()}: low {Mark(screen.LButton, screen.l1tick)}, medium {Mark(screen.MButton, screen.l2tick)}, high {Mark(screen.HButton, screen.l3tick)}";

	/// <summary>
	/// Only an exact Color.green prints green; any other colour prints white.
	/// </summary>
	static string Mark(GameObject button, GameObject tick) =>
		(button.GetComponent<Image>().color == Color.green ? "green" : "white") + (tick.activeSelf ? " tick" : "");

	static GameObject Button() {
		var button = new GameObject();
		button.AddComponent<Image>();
		return button;
	}
}

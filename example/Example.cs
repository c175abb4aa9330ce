// Plays the engine's part: builds the scene, runs frames, gazes at each <option> <seconds>.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Example
{
	public static void Main(string[] args)
	{
		// Wires the controller's objects by hand; the printed line reports the bar, Menu and
		// Celownik.
		var menu = new GameObject().AddComponent<MenuController>();
		menu.loadingBarVR = new GameObject();
		var bar = menu.loadingBarVR.AddComponent<Image>();
		menu.Menu = new GameObject();
		menu.Menu.SetActive(false);
		menu.Celownik = new GameObject();
		var crosshair = menu.Celownik.AddComponent<SpriteRenderer>();
		menu.Anim = new GameObject();
		Application.loadedLevel = 1;
		// Lets the scripts made so far run Start before any gaze begins.
		MonoBehaviour.Frame(1f / 60);
		for (int i = 0; i < args.Length; i += 2)
		{
			var aim = new GameObject().AddComponent<vrAim>();
			aim.opcja = args[i];
			aim.OnPointerEnter(null);
			// Seconds become 60 Hz frames, e.g. "1.2" gives 72; args come in pairs, so an odd
			// count throws on args[i + 1].
			for (int frames = (int)Math.Round(float.Parse(args[i + 1]) * 60); frames > 0; frames--)
			{
				MonoBehaviour.Frame(1f / 60);
			}
			Console.WriteLine($"{args[i]} {args[i + 1]}: fill {bar.fillAmount:0.00}, bar {menu.loadingBarVR.activeSelf}, menu {menu.Menu.activeSelf}, crosshair {crosshair.enabled}");
			// Ends the gaze before the next pair's object is created.
			aim.OnPointerExit(null);
		}
	}
}

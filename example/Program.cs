// The start: does the engine's part for the game's scripts, as the README tells.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Builds the same objects as the tests, then reads one command per line from standard input, runs
/// frames and prints the state after each.
/// </summary>
static class Program {
	/// <summary>
	/// Length in seconds of every frame that is run; wait commands advance in steps of this size.
	/// </summary>
	const float frame = 0.1f;

	static void Main ()
	{
		SceneManager.LoadScene ("opening");
		new GameObject ().AddComponent<FlagManager> ();
		new GameObject ().AddComponent<FadeManager> ();
		new GameObject ().AddComponent<AdmobHeader> ();
		new GameObject ().AddComponent<AdmobFooter> ();
		MoveOpening opening = new GameObject ().AddComponent<MoveOpening> ();
		GameObject networkWindow = opening.NetworkWindow = new GameObject ();
		MoveAboutItems items = new GameObject ().AddComponent<MoveAboutItems> ();
		GameObject panel = items.PanelItems = new GameObject ();
		MoveEnd end = new GameObject ().AddComponent<MoveEnd> ();
		GameObject cover = end.Cover1 = new GameObject ();
		// Starting from an empty line runs one frame and prints the state before any input. The
		// loop ends when ReadLine returns null at end of input.
		for (string line = ""; line != null; line = Console.ReadLine ())
		{
			// The appended " 0" gives every line a second word: a bare "wait" runs no extra
			// frames, and a bare "flag" sets flag 0.
			string[] words = (line + " 0").Split (' ');
			if (words[0] == "wait")
				for (float time = frame; time <= float.Parse (words[1], CultureInfo.InvariantCulture); time += frame)
					Engine.Frame (frame);
			else if (words[0] == "offline" || words[0] == "online")
				Application.internetReachability = words[0] == "online" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
			else if (words[0] == "flag")
				FlagManager.Instance.flags[int.Parse (words[1])] = true;
			else if (line != "")
				Click (line, opening, items, end);
			// Every command, wait included, is followed by one frame so its effects show in the
			// printed state.
			Engine.Frame (frame);
			// Once destroyed, the window and panel print empty and the cover prints False. The
			// overlay prints 0 when nothing was drawn this frame.
			Console.WriteLine ("scene {0}, warning {1}, flag0 {2}, panel x {3}, cover {4}, header {5}, footer {6}, overlay {7:0.00}",
				SceneManager.GetActiveScene ().name, networkWindow != null ? networkWindow.activeSelf : null,
				FlagManager.Instance.flags[0], panel != null ? panel.transform.localPosition.x : null, cover != null,
				AdmobHeader.bannerView.IsShowing, AdmobFooter.bannerView.IsShowing, GUI.drawn?.a ?? 0);
		}
	}

	// Calls the method by name, as Unity's button does.
	static void Click (string method, params MonoBehaviour[] scripts)
	{
		// The first script with a public parameterless method of that name gets the call.
		foreach (MonoBehaviour script in scripts)
		{
			MethodInfo button = script.GetType ().GetMethod (method, Type.EmptyTypes);
			// A destroyed script compares equal to null and is skipped.
			if (script != null && button != null)
			{
				button.Invoke (script, null);
				return;
			}
		}
		Console.WriteLine ("no button " + method + " on the screen");
	}
}

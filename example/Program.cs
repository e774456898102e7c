// The start: does the engine's part that Unity does, so the game's scripts run and their buttons
// can be pressed. It builds one scene as the scene files would, then reads one command a line: a
// button's method of MoveOpening, MoveAboutItems or MoveEnd, "wait SECONDS", "offline", "online" or
// "flag N". After each it runs a frame and prints what the screen shows.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program {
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
		MonoBehaviour[] scripts = { opening, items, end };
		string line = "";
		do
		{
			string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			string command = words.Length > 0 ? words[0] : "";
			if (command == "wait")
				for (int i = 0; i < Math.Round (float.Parse (words[1], CultureInfo.InvariantCulture) / frame); i++)
					Engine.Frame (frame);
			else if (command == "offline" || command == "online")
				Application.internetReachability = command == "offline" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
			else if (command == "flag")
				FlagManager.Instance.flags[int.Parse (words[1])] = true;
			else if (command != "" && !Click (scripts, command))
				Console.WriteLine ("no button " + command + " on the screen");
			Engine.Frame (frame);
			Console.WriteLine (string.Format (CultureInfo.InvariantCulture,
				"scene {0} | warning {1} | flag0 {2} | panel x {3} | cover {4} | header {5} | footer {6} | overlay {7:0.00}",
				SceneManager.GetActiveScene ().name, networkWindow ? (networkWindow.activeSelf ? "on" : "off") : "-",
				FlagManager.Instance.flags[0] ? "on" : "off", panel ? panel.transform.localPosition.x.ToString () : "-",
				cover ? "on" : "off", Shows (AdmobHeader.bannerView), Shows (AdmobFooter.bannerView), GUI.drawn?.a ?? 0));
		}
		while ((line = Console.ReadLine ()) != null);
	}

	/// <summary>
	/// Calls the button's method by name, as Unity's button does, on the first live script that has it.
	/// </summary>
	static bool Click (MonoBehaviour[] scripts, string method)
	{
		foreach (MonoBehaviour script in scripts)
		{
			MethodInfo button = script.GetType ().GetMethod (method, Type.EmptyTypes);
			if (script && button != null)
			{
				button.Invoke (script, null);
				return true;
			}
		}
		return false;
	}

	static string Shows (GoogleMobileAds.Api.BannerView banner)
	{
		return banner != null && banner.IsShowing ? "shows" : "hidden";
	}
}

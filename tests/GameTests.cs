/*
 * Each test builds the opening scene's objects and runs one zero-length frame so every Start has
 * run and both banners show. It then sets flags or network reachability or calls button methods,
 * runs frames of chosen lengths, and checks the panel position, warning window, overlay alpha,
 * scene name or opened URL.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Each test starts on one new scene. Engine state is static: one class runs the tests one at a time.
public class GameTests {
	readonly MoveOpening opening;
	readonly MoveAboutItems items;
	readonly MoveEnd end;
	readonly bool[] flags;

	public GameTests ()
	{
		// The previous test's singletons are destroyed here and compare equal to null, so the new
		// FlagManager and FadeManager take Instance in Awake.
		Engine.Reset ();
		SceneManager.LoadScene ("opening");
		flags = new GameObject ().AddComponent<FlagManager> ().flags;
		new GameObject ().AddComponent<FadeManager> ();
		new GameObject ().AddComponent<AdmobHeader> ();
		new GameObject ().AddComponent<AdmobFooter> ();
		opening = new GameObject ().AddComponent<MoveOpening> ();
		opening.NetworkWindow = new GameObject ();
		items = new GameObject ().AddComponent<MoveAboutItems> ();
		items.PanelItems = new GameObject ();
		end = new GameObject ().AddComponent<MoveEnd> ();
		end.Cover1 = new GameObject ();
		// A zero-length frame runs every Start without moving the clock, so timers set there count
		// from 0.
		Engine.Frame (0);
	}

	float PanelX => items.PanelItems.transform.localPosition.x;

	[Fact]
	public void NetworkWarningFollowsTheConnection ()
	{
		Application.internetReachability = NetworkReachability.NotReachable;
		Engine.Frame (0.1f);
		Assert.True (opening.NetworkWindow.activeSelf && flags[0]);
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Engine.Frame (0.1f);
		Assert.False (opening.NetworkWindow.activeSelf || flags[0]);
	}

	[Fact]
	public void StartSceneStopsTheNetworkCheckAndFadesToRoom1 ()
	{
		opening.StartScene ();
		Application.internetReachability = NetworkReachability.NotReachable;
		// An alpha of 0.5 after 0.75 s puts the fade's interval at 1.5 s. The next 0.75 s reaches
		// it, loads room1 and draws alpha 1, and 1.5 s more ends the fade at 0, so nothing is
		// drawn.
		Engine.Frame (0.75f);
		Assert.False (opening.NetworkWindow.activeSelf || flags[0]);
		Assert.Equal (0.5f, GUI.drawn?.a);
		Engine.Frame (0.75f);
		Assert.Equal ("room1", SceneManager.GetActiveScene ().name);
		Assert.Equal (1f, GUI.drawn?.a);
		Engine.Frame (1.5f);
		Assert.Null (GUI.drawn);
	}

	[Fact]
	public void OpenItemMovesOnlyWhenBothFlagsAreOn ()
	{
		flags[20] = true;
		items.OpenItem10 ();
		Assert.Equal (0, PanelX);
		flags[87] = true;
		items.OpenItem10 ();
		Assert.Equal (72500, PanelX);
	}

	[Fact]
	public void Item3ShowsItsSecondViewOnFlag104 ()
	{
		flags[13] = flags[80] = flags[104] = true;
		items.OpenItem3 ();
		Assert.Equal (17500, PanelX);
	}

	[Fact]
	public void Item6StepsThroughItsViewsAndASkippedFlagLeavesThePanel ()
	{
		// Each flag from 104 to 108 moves item 6's view on by 2500. Flag 106, for example, gives
		// 37500 + 2 * 2500 = 42500.
		flags[16] = flags[83] = true;
		for (int flag = 104; flag <= 108; flag++)
		{
			flags[flag] = true;
			items.OpenItem6 ();
			Assert.Equal (37500 + (flag - 104) * 2500, PanelX);
		}
		flags[105] = false;
		items.OpenItem6 ();
		// With 105 off, the panel stays at 47500, the value set by the last loop pass.
		Assert.Equal (47500, PanelX);
	}

	[Fact]
	public void ItemViewTurnsToItsOffset ()
	{
		items.ITEM9_4 ();
		Assert.Equal (67500, PanelX);
	}

	[Fact]
	public void CoverLiftsSixSecondsAfterTheSceneStarts ()
	{
		// The clock reaches 5.5 s and then 6 s, when the cover's timed destroy falls due and it
		// compares equal to null.
		Engine.Frame (5.5f);
		Assert.True (end.Cover1 != null);
		Engine.Frame (0.5f);
		Assert.True (end.Cover1 == null);
	}

	[Fact]
	public void ButtonsOpenTheirPages ()
	{
		end.OnFollow ();
		Assert.Equal ("http://mobile.twitter.com/example_account", Application.openedURL);
		end.OnReview ();
		Assert.Equal ("https://play.google.com/store/apps/details?id=com.example.app", Application.openedURL);
		end.AppGame ();
		Assert.Equal ("https://play.google.com/store/apps/dev?id=0000000000000000000", Application.openedURL);
	}

	[Fact]
	public void TitleHidesTheBannersAndFadesToTitle ()
	{
		Assert.True (AdmobHeader.bannerView.IsShowing && AdmobFooter.bannerView.IsShowing);
		end.OnTitle ();
		// The banners hide at once, before any frame. A single 3 s frame carries the fade past its
		// interval, so the title scene loads within it.
		Assert.False (AdmobHeader.bannerView.IsShowing || AdmobFooter.bannerView.IsShowing);
		Engine.Frame (3);
		Assert.Equal ("title", SceneManager.GetActiveScene ().name);
	}
}

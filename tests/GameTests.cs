using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// Each test starts the game anew with one scene holding the managers, the banners and the three
/// scripts, wired as the scene wires them, and runs its first frame. Engine state is static, so the
/// tests stay in this one class, which runs them one at a time.
/// </summary>
public class GameTests {
	readonly MoveOpening opening;
	readonly MoveAboutItems items;
	readonly MoveEnd end;
	readonly bool[] flags;

	public GameTests ()
	{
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
		Engine.Frame (0);
	}

	float PanelX ()
	{
		return items.PanelItems.transform.localPosition.x;
	}

	static float? Overlay ()
	{
		return GUI.drawn?.a;
	}

	[Fact]
	public void NetworkWarningFollowsTheConnectionEachFrame ()
	{
		Application.internetReachability = NetworkReachability.NotReachable;
		Engine.Frame (0.1f);
		Assert.True (opening.NetworkWindow.activeSelf);
		Assert.True (flags[0]);
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Engine.Frame (0.1f);
		Assert.False (opening.NetworkWindow.activeSelf);
		Assert.False (flags[0]);
	}

	[Fact]
	public void StartSceneStopsTheNetworkCheckAndFadesToRoom1 ()
	{
		opening.StartScene ();
		Application.internetReachability = NetworkReachability.NotReachable;
		Engine.Frame (0.75f);
		Assert.False (opening.NetworkWindow.activeSelf);
		Assert.False (flags[0]);
		Assert.Equal (0.5f, Overlay ());
		Assert.Equal ("opening", SceneManager.GetActiveScene ().name);
		Engine.Frame (0.75f);
		Assert.Equal ("room1", SceneManager.GetActiveScene ().name);
		Assert.Equal (1f, Overlay ());
		Assert.True (opening == null);
		Engine.Frame (1.5f);
		Assert.Null (Overlay ());
		Assert.True (FadeManager.Instance != null);
	}

	[Fact]
	public void OpenItemMovesToTheItemsViewWhenBothFlagsAreOn ()
	{
		flags[20] = flags[87] = true;
		items.OpenItem10 ();
		Assert.Equal (72500, PanelX ());
	}

	[Fact]
	public void OpenItemWithOneFlagOffStaysPut ()
	{
		items.ITEM5_2 ();
		flags[15] = true;
		items.OpenItem5 ();
		Assert.Equal (32500, PanelX ());
		flags[15] = false;
		flags[82] = true;
		items.OpenItem5 ();
		Assert.Equal (32500, PanelX ());
	}

	[Fact]
	public void Item3ShowsItsSecondViewOnFlag104 ()
	{
		flags[13] = flags[80] = true;
		items.OpenItem3 ();
		Assert.Equal (15000, PanelX ());
		flags[104] = true;
		items.OpenItem3 ();
		Assert.Equal (17500, PanelX ());
	}

	[Fact]
	public void Item6StepsThroughItsViewsAndASkippedFlagLeavesThePanel ()
	{
		flags[16] = flags[83] = true;
		items.OpenItem6 ();
		Assert.Equal (37500, PanelX ());
		for (int flag = 105; flag <= 108; flag++)
		{
			flags[flag] = true;
			items.OpenItem6 ();
			Assert.Equal (37500 + (flag - 104) * 2500, PanelX ());
		}
		flags[105] = false;
		items.OpenItem6 ();
		Assert.Equal (47500, PanelX ());
	}

	[Fact]
	public void ItemViewTurnsToItsOffset ()
	{
		items.ITEM9_4 ();
		Assert.Equal (67500, PanelX ());
	}

	[Fact]
	public void CoverLiftsSixSecondsAfterTheSceneStarts ()
	{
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
		Assert.False (AdmobHeader.bannerView.IsShowing || AdmobFooter.bannerView.IsShowing);
		Engine.Frame (1.5f);
		Assert.Equal (0.5f, Overlay ());
		Engine.Frame (1.5f);
		Assert.Equal ("title", SceneManager.GetActiveScene ().name);
	}
}

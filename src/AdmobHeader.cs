using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// The banner ad at the top of the screen, shown from the start of the scene.
/// </summary>
public class AdmobHeader : MonoBehaviour {
	public static BannerView bannerView;

	void Start ()
	{
		bannerView = LoadBanner (AdPosition.Top);
	}

	/// <summary>
	/// Makes a banner at the given edge and loads its ad; the banner shows once the ad is loaded.
	/// </summary>
	public static BannerView LoadBanner (AdPosition position)
	{
		BannerView banner = new BannerView ("ca-app-pub-0000000000000000/0000000000", AdSize.Banner, position);
		banner.LoadAd (new AdRequest ());
		return banner;
	}
}

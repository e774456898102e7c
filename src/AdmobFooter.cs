using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// The banner ad at the bottom of the screen, shown from the start of the scene.
/// </summary>
public class AdmobFooter : MonoBehaviour {
	public static BannerView bannerView;

	void Start ()
	{
		bannerView = AdmobHeader.LoadBanner (AdPosition.Bottom);
	}
}

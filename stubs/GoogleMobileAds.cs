// Stand-in for the Google Mobile Ads plug-in: the ad service is not rebuilt here. A banner shows
// once its ad is loaded, until it is hidden, and IsShowing tells whether it shows.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize ();
	}

	public enum AdPosition { Top, Bottom }

	public class AdRequest { }

	public class BannerView
	{
		public bool IsShowing { get; private set; }

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) { }

		public void LoadAd (AdRequest request)
		{
			IsShowing = true;
		}

		public void Hide ()
		{
			IsShowing = false;
		}
	}
}

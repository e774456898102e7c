/*
 * Handles the end-screen buttons: three open external store or social pages, and OnTitle hides
 * both ad banners before fading to the title scene.
 */
using UnityEngine;

public class MoveEnd : MonoBehaviour {
	public GameObject Cover1;

	void Start () {
		// Removes Cover1 six seconds after the scene starts.
		Destroy(Cover1,6);
	}

	public void OnFollow ()
	{
		Application.OpenURL ("http://mobile.twitter.com/example_account");
	}

	public void OnReview ()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.app");
	}

	public void OnTitle ()
	{
		AdmobHeader.bannerView.Hide ();
		AdmobFooter.bannerView.Hide ();
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel ("title", 3f);
	}

	public void AppGame ()
	{
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}
}

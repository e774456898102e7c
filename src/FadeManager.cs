using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fades a black overlay over the whole screen in, loads a scene, and fades it out again in the new
/// scene.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager> {
	float fadeAlpha;

	public void LoadLevel (string scene, float interval)
	{
		StartCoroutine (TransScene (scene, interval));
	}

	IEnumerator TransScene (string scene, float interval)
	{
		for (float time = 0; time < interval; time += Time.deltaTime)
		{
			fadeAlpha = time / interval;
			yield return null;
		}
		SceneManager.LoadScene (scene);
		for (float time = interval; time > 0; time -= Time.deltaTime)
		{
			fadeAlpha = time / interval;
			yield return null;
		}
		fadeAlpha = 0;
	}

	void OnGUI ()
	{
		if (fadeAlpha > 0)
		{
			GUI.color = new Color (0, 0, 0, fadeAlpha);
			GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
		}
	}
}

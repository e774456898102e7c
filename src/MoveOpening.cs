/*
 * Checks reachability every frame, showing NetworkWindow and setting flags[0] while offline and
 * clearing both once online.
 */
using UnityEngine;

public class MoveOpening : MonoBehaviour {
	public GameObject NetworkWindow;

	void Start () {
		NetworkWindow.SetActive(false);
	}

	void Update ()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			NetworkWindow.SetActive(true);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
		}
		else
		{
			NetworkWindow.SetActive(false);
			SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
		}
	}

	public void StartScene ()
	{
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 1.5f);
		// Removes only this component, so Update stops polling during the fade.
		Destroy (this);
	}
}

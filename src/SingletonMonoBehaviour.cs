using UnityEngine;

/// <summary>
/// Keeps the one live T in Instance. A second T destroys itself, and the first outlives every scene
/// load.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {
	public static T Instance { get; private set; }

	protected virtual void Awake ()
	{
		if (Instance != null && Instance != this)
		{
			Destroy (this);
			return;
		}
		Instance = (T)(object)this;
		DontDestroyOnLoad (gameObject);
	}
}

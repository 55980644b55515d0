using UnityEngine;
public class RateController : MonoBehaviour{
	public static RateController instance;
	// The store page, set in the inspector.
	public string url;
	void Awake(){
		instance = this;
	}

	public void Rate()
	{
		Application.OpenURL(url);
	}
}

using UnityEngine;
public class UIInGameViewControllerOz : MonoBehaviour{
	// The post-game view, set in the inspector.
	public GameObject postGameView;

	// Leaves the in-game view for the post-game view.
	public void OnDiePostGameContinue()
	{
		gameObject.SetActive(false);
		postGameView.SetActive(true);
	}
}

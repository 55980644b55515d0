using UnityEngine;
public class AdsControler : MonoBehaviour{
	/// <summary>
	/// When true, no interstitial is loaded, so a load may be requested and
	/// IsInterstitialReady_Android returns false; the loaded callback sets it false and showing
	/// sets it back to true.
	/// </summary>
	public static bool show = true;
	private static GoogleMobileAdBanner banner1;
	public UIInGameViewControllerOz uiInGameView;
	/// <summary>
	/// Set while a load request is pending so RequesInterstitial_Android issues no second request;
	/// both load callbacks clear it.
	/// </summary>
	private static bool requesAds;
	public string m_IsShowing = string.Empty;
	void Start(){
		GoogleMobileAd.Init();
	}

	void OnInterstitialAdsLoaded()
	{
		requesAds = false;
		show = false;
	}

	void OnInterstitialAdsFailedLoading()
	{
		requesAds = false;
		show = true;
		m_IsShowing = "Ads are not available right now. Please try again later!";
	}
	void OnEnable()
	{
		// Handlers attach here and detach in OnDisable so the static events stop calling into a
		// disabled object.
		GoogleMobileAd.OnInterstitialLoaded += OnInterstitialAdsLoaded;
		GoogleMobileAd.OnInterstitialFailedLoading += OnInterstitialAdsFailedLoading;
		GoogleMobileAd.OnInterstitialClosed += GoogleMobileAd_OnInterstitialClosed;
	}

	void GoogleMobileAd_OnInterstitialClosed()
	{
		// Invoke looks the method up by name, so renaming rateGame silently drops the rating
		// prompt that follows two seconds after play resumes.
		Invoke("rateGame", 2f);
		uiInGameView.OnDiePostGameContinue();
	}

	void rateGame()
	{
		RateController.instance.Rate();
	}

	#region adsevents

	void OnDisable()
	{
		GoogleMobileAd.OnInterstitialLoaded -= OnInterstitialAdsLoaded;
		GoogleMobileAd.OnInterstitialFailedLoading -= OnInterstitialAdsFailedLoading;
		GoogleMobileAd.OnInterstitialClosed -= GoogleMobileAd_OnInterstitialClosed;
	}
	string log = string.Empty;
	void OnAlertFinish(string clickedBtn)
	{
		// Labels match exactly; any other label logs nothing.
		if (clickedBtn == "Ok")
		{
			Debug.Log("Color changed");
		}
		else if (clickedBtn == "No")
		{
			Debug.Log("Color not changed");
		}
	}
	
	void OnAlertCancel()
	{
		log += "\n Cancelled";
	}
	#endregion

	#region banner
	public static void InitBanner()
	{
		// Only one banner is kept; repeated calls reuse it until DestroyBanner clears the field.
		if (banner1 == null) 
		{
			banner1 = GoogleMobileAd.CreateAdBanner (10, 10, GADBannerSize.SMART_BANNER);
		}
	}
	public static void ShowBaner()
	{
		// A banner still loading is not shown, and the call does nothing.
		if (banner1 != null && banner1.IsLoaded) 
		{
			banner1.Show ();
		} 
	}
	public static void DestroyBanner()
	{
		if (banner1 != null) 
		{
			GoogleMobileAd.DestroyBanner(banner1.id);
			banner1 = null;
		}
	}

	/// <summary>
	/// Hides the banner.
	/// </summary>
	public static void HideBanner()
	{
		if (banner1 != null)  
		{
			banner1.Hide();
		}
	}
	#endregion
	#region interstitial_android

	/// <summary>
	/// Requests the interstitial_ android.
	/// </summary>
	public static void RequesInterstitial_Android()
	{
		if (show && !requesAds) {
			GoogleMobileAd.LoadInterstitialAd ();
			requesAds = true;
		}
	}

	/// <summary>
	/// Determines whether this instance is interstitial ready_ android.
	/// </summary>
	/// <returns><c>true</c> if this instance is interstitial ready_ android; otherwise, <c>false</c>.</returns>
	public static bool IsInterstitialReady_Android()
	{
		return !show;
	}

	/// <summary>
	/// Shows the interstitial over game_ android.
	/// </summary>
	public static void ShowInterstitialOverGame_Android()
	{
		if (!show) {
			// Reset before showing so the next request can load a fresh ad.
			show = true;
			GoogleMobileAd.ShowInterstitialAd ();
		}
	}
	#endregion
	
}

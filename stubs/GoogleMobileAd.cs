// Stand-in for the Google Mobile Ad plugin and its ad network; each answer comes 100 ms later on its own thread.
using System;
using System.Threading;
public static class GoogleMobileAd{
	public static event Action OnInterstitialLoaded, OnInterstitialFailedLoading, OnInterstitialClosed;
	public static bool NoFill;
	static int lastBannerId;
	public static void Init(){ Console.WriteLine("Ads initialised"); }
	public static void LoadInterstitialAd(){ Later(() => (NoFill ? OnInterstitialFailedLoading : OnInterstitialLoaded)?.Invoke()); }
	public static void ShowInterstitialAd(){ Console.WriteLine("Interstitial shown"); Later(() => OnInterstitialClosed?.Invoke()); }
	public static GoogleMobileAdBanner CreateAdBanner(int x, int y, GADBannerSize size){
		var banner = new GoogleMobileAdBanner{ id = ++lastBannerId };
		Later(() => banner.IsLoaded = true);
		return banner;
	}
	public static void DestroyBanner(int id){ Console.WriteLine("Banner " + id + " destroyed"); }
	static void Later(Action answer){ new Thread(() => { Thread.Sleep(100); answer(); }).Start(); }
}
public class GoogleMobileAdBanner{
	public int id;
	public bool IsLoaded;
	public void Show(){ Console.WriteLine("Banner " + id + " shown"); }
	public void Hide(){ Console.WriteLine("Banner " + id + " hidden"); }
}
public enum GADBannerSize{ SMART_BANNER }

/*
 * Drives AdsControler's static ad calls against the ad stub, capturing console output so
 * assertions can read what the stubs print. Stub answers arrive on other threads about 100 ms
 * later, so the tests poll with WaitFor instead of checking at once.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;
using static AdsControler;
public class AdsControlerTests{
	readonly StringWriter output = new StringWriter();
	string Written => output.ToString();
	/// <summary>
	/// The writer is synchronized because stub threads write to the console concurrently.
	/// </summary>
	public AdsControlerTests(){ Console.SetOut(TextWriter.Synchronized(output)); }
	static void WaitFor(Func<bool> done){
		// Polls every 50 ms and fails after 200 tries, about ten seconds.
		for (int i = 0; !done(); i++){ Assert.True(i < 200); Thread.Sleep(50); }
	}
	[Fact]
	public void Interstitial(){
		var view = new UIInGameViewControllerOz{ postGameView = new GameObject() };
		view.postGameView.SetActive(false);
		new RateController{ url = "https://example.com/game" }.SendMessage("Awake");
		var ads = new AdsControler{ uiInGameView = view };
		ads.SendMessage("OnEnable");
		GoogleMobileAd.NoFill = true;
		RequesInterstitial_Android();
		// A failed load is expected to set a nonempty message.
		WaitFor(() => ads.m_IsShowing != "");
		GoogleMobileAd.NoFill = false;
		Assert.False(IsInterstitialReady_Android());
		Assert.Equal("Ads are not available right now. Please try again later!", ads.m_IsShowing);
		RequesInterstitial_Android();
		WaitFor(IsInterstitialReady_Android);
		ShowInterstitialOverGame_Android();
		ShowInterstitialOverGame_Android();
		WaitFor(() => view.postGameView.activeSelf);
		Assert.False(view.gameObject.activeSelf);
		// Split giving two parts means exactly one "Interstitial shown", so the repeated show must
		// do nothing.
		Assert.Equal(2, Written.Split("Interstitial shown").Length);
		// The rate page is expected only some time after the post-game view.
		Assert.DoesNotContain("OpenURL", Written);
		WaitFor(() => Written.Contains("OpenURL https://example.com/game"));
		ads.SendMessage("OnDisable");
	}

	[Fact]
	public void Banner(){
		InitBanner();
		ShowBaner();
		Assert.Equal("", Written);
		// The banner loads 100 ms after creation, so ShowBaner is retried until it prints.
		WaitFor(() => { ShowBaner(); return Written != ""; });
		InitBanner();
		ShowBaner();
		HideBanner();
		DestroyBanner();
		DestroyBanner();
		// Banner 1 throughout shows that the second InitBanner made no new banner, and the second
		// destroy printed nothing.
		Assert.Equal("Banner 1 shown\nBanner 1 shown\nBanner 1 hidden\nBanner 1 destroyed\n", Written);
	}
}

// Plays Unity's part, then calls the AdsControler methods named.
using System;
using System.Threading;
using UnityEngine;
var view = new UIInGameViewControllerOz{ postGameView = new GameObject() };
view.postGameView.SetActive(false);
new RateController{ url = "https://example.com/game" }.SendMessage("Awake");
var ads = new AdsControler{ uiInGameView = view };
ads.SendMessage("OnEnable");
ads.SendMessage("Start");
// Each argument must name a public static AdsControler method with no parameters; the half-second
// pause lets the stub's 100 ms answers arrive before the next call.
foreach (var name in args){
	Console.WriteLine(name + ": " + typeof(AdsControler).GetMethod(name).Invoke(null, null));
	Thread.Sleep(500);
}
Console.WriteLine("Post-game view shown: " + view.postGameView.activeSelf);

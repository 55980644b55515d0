// Stand-in for the Unity engine: only what the game's scripts call.
using System;
using System.Reflection;
using System.Threading;
namespace UnityEngine{
	public class MonoBehaviour{
		public GameObject gameObject = new GameObject();
		public void SendMessage(string methodName, object value = null){
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value == null ? null : new[]{ value });
		}
		// Own thread: a busy thread pool makes it late.
		public void Invoke(string methodName, float time){
			new Thread(() => { Thread.Sleep((int)(time * 1000)); SendMessage(methodName); }).Start();
		}
	}
	public class GameObject{
		public bool activeSelf = true;
		public void SetActive(bool value){ activeSelf = value; }
	}
	public static class Debug{ public static void Log(object message){ Console.WriteLine(message); } }
	public static class Application{ public static void OpenURL(string url){ Console.WriteLine("OpenURL " + url); } }
}

// Stand-in for the Unity engine and Unity Ads: only what AdManager calls; a show prints what it shows.
using System;

namespace UnityEngine {
	public static class Debug {
		public static void Log(object message){
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.Advertisements {
	public enum ShowResult { Finished, Skipped, Failed }
	
	public class ShowOptions {
		public bool pause;
		public Action<ShowResult> resultCallback;
	}
	
	public static class Advertisement {
		public static bool isSupported = true;
		public static bool allowPrecache;
		private static bool _ready;
		
		public static void Initialize(string gameId, bool testMode){
			_ready = true;
		}
		
		public static bool isReady(string zoneId){
			return _ready;
		}
		
		public static void Show(string zoneId, ShowOptions options){
			_ready = false;
			Console.WriteLine("Unity Ads: rewarded video");
			options.resultCallback(ShowResult.Finished);
		}
	}
}

// Stand-in for the Chartboost SDK: only what AdManager calls; a show prints what it shows.
using System;
using System.Collections.Generic;

namespace ChartboostSDK {
	public enum CBLocation { HomeScreen, LevelComplete }
	
	public static class Chartboost {
		private static HashSet<string> _cached = new HashSet<string>();
		public static event Action<CBLocation, int> didCompleteRewardedVideo;
		
		public static void cacheMoreApps(CBLocation location){ _cached.Add("more apps at " + location); }
		public static void cacheInterstitial(CBLocation location){ _cached.Add("interstitial at " + location); }
		public static void cacheRewardedVideo(CBLocation location){ _cached.Add("rewarded video at " + location); }
		
		public static bool hasInterstitial(CBLocation location){ return _cached.Contains("interstitial at " + location); }
		public static bool hasRewardedVideo(CBLocation location){ return _cached.Contains("rewarded video at " + location); }
		
		public static void showMoreApps(CBLocation location){ Show("more apps at " + location); }
		public static void showInterstitial(CBLocation location){ Show("interstitial at " + location); }
		public static void showRewardedVideo(CBLocation location){
			if(Show("rewarded video at " + location)){
				// Fires at once, inside the show call, with a fixed reward of 10; the real SDK
				// raises it later, with the reward set for that location.
				didCompleteRewardedVideo?.Invoke(location, 10);
			}
		}
		
		private static bool Show(string ad){
			if(!_cached.Remove(ad)) return false;
			Console.WriteLine("Chartboost: " + ad);
			return true;
		}
	}
}

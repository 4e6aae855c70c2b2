// Stand-in for the Google Mobile Ads (AdMob) SDK: only what AdManager calls; a show prints what it shows.
using System;

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public AdRequest Build(){
				return new AdRequest();
			}
		}
	}
	
	public class InterstitialAd {
		private bool _loaded;
		
		public InterstitialAd(string adUnitId){
		}
		
		public void LoadAd(AdRequest request){
			_loaded = true;
		}
		
		public bool IsLoaded(){
			return _loaded;
		}
		
		public void Show(){
			_loaded = false;
			Console.WriteLine("AdMob: interstitial");
		}
	}
}

/*
 * Lazily created singleton that prepares three ad networks and decides which one shows an ad. The
 * constructor pre-caches Chartboost placements, starts Unity Ads when the platform supports it,
 * and loads one AdMob interstitial. Rewarded videos from Chartboost or Unity Ads add five hints to
 * Stats. Each show method tries networks in a fixed order and returns whether any ad was shown.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class AdManager {
	
	/// <summary>
	/// Set by Instance() on its first call; that check has no locking.
	/// </summary>
	private static AdManager _instance = null;
	/// <summary>
	/// Loaded once in the constructor; nothing here requests a new ad after it is shown.
	/// </summary>
	public GoogleMobileAds.Api.InterstitialAd _googInterstitial;
	
	private AdManager(){
		Chartboost.cacheMoreApps(CBLocation.HomeScreen);
		Chartboost.cacheInterstitial(CBLocation.HomeScreen);
		Chartboost.cacheInterstitial(CBLocation.LevelComplete);
		Chartboost.cacheRewardedVideo(CBLocation.HomeScreen);
		
		//Chart Boost
		Chartboost.didCompleteRewardedVideo+= didCompleteRewardedVideo;
		
		if (Advertisement.isSupported) { // If the platform is supported...
            Advertisement.allowPrecache = true; // Allows ads to be preloaded so that they're faster to show.
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false); // Game ID, test mode off.
        }
        else
        {
            Debug.Log("UNITY_ADS: this Platform not supported");
        }
		
		//Admob
		_googInterstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
		// Create a new request
		AdRequest request = new AdRequest.Builder().Build();
		// Load the ad with the request
		_googInterstitial.LoadAd(request);
	}
	
	/// <summary>
	/// The location and reward amount are ignored; every completion adds a flat five hints.
	/// </summary>
	void didCompleteRewardedVideo(CBLocation location, int reward) {
		Stats.Instance().numHints += 5;
	}
	
	void didCompleteRewardedVideoUnityAds(){
		Stats.Instance().numHints += 5;
	}
	
	public static AdManager Instance(){
	if(_instance == null){
			_instance = new AdManager();
		}
		return _instance;
	}


	
    public void ShowMoreGames(){
		//More games
		Chartboost.showMoreApps(CBLocation.HomeScreen);
	}
	
	
    /// <summary>
    /// Shows the rewarded video.
    /// </summary>
	public bool ShowRewardedVideo(){
        // Chartboost HomeScreen is tried first, then the default Unity Ads placement (null).
        // Returns false when neither is ready.
        if (Chartboost.hasRewardedVideo(CBLocation.HomeScreen)) {
			Chartboost.showRewardedVideo(CBLocation.HomeScreen);
			return true;
		}else if(Advertisement.isReady(null)){
			ShowOptions options = new ShowOptions();
			options.pause = true;
			// Adds five hints for whatever result is passed in, then logs it.
			options.resultCallback = result => {
				didCompleteRewardedVideoUnityAds();
				Debug.Log(result.ToString());
			};
			Advertisement.Show (null,options);
			return true;
		}
		return false;
	}
	/// <summary>
	/// Tries AdMob, then Chartboost HomeScreen, then LevelComplete, and shows the first one that is
	/// ready.
	/// </summary>
	public bool ShowIntersistial(){
		if(_googInterstitial.IsLoaded()){
			_googInterstitial.Show();
			return true;
		}else if(Chartboost.hasInterstitial(CBLocation.HomeScreen)){
			Chartboost.showInterstitial(CBLocation.HomeScreen);
			return true;
		}else if(Chartboost.hasInterstitial(CBLocation.LevelComplete)){
			Chartboost.showInterstitial(CBLocation.LevelComplete);
			return true;
		}
		return false;
	}
}

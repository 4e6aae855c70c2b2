/*
 * Checks the order in which AdManager draws on ad sources, using the stubs' static cached ads. All
 * tests share the AdManager and Stats singletons, so state carries over between tests in one run.
 * The hint counts assume no rewarded video was shown before.
 */
using System;
using System.IO;
using ChartboostSDK;
using UnityEngine.Advertisements;
using Xunit;

public class AdManagerTests {
	
	[Fact]
	public void InterstitialsGoAdMobThenHomeScreenThenLevelComplete(){
		AdManager ads = AdManager.Instance();
		Assert.True(ads.ShowIntersistial());
		// AdMob goes first, and both Chartboost interstitials are still cached.
		Assert.False(ads._googInterstitial.IsLoaded());
		Assert.True(Chartboost.hasInterstitial(CBLocation.HomeScreen));
		Assert.True(ads.ShowIntersistial());
		Assert.False(Chartboost.hasInterstitial(CBLocation.HomeScreen));
		Assert.True(Chartboost.hasInterstitial(CBLocation.LevelComplete));
		Assert.True(ads.ShowIntersistial());
		Assert.False(Chartboost.hasInterstitial(CBLocation.LevelComplete));
		// All three sources are spent, so a fourth call gives false.
		Assert.False(ads.ShowIntersistial());
	}
	
	[Fact]
	public void RewardedVideosGoChartboostThenUnityAdsAddingFiveHintsEach(){
		AdManager ads = AdManager.Instance();
		Assert.True(ads.ShowRewardedVideo());
		Assert.False(Chartboost.hasRewardedVideo(CBLocation.HomeScreen));
		Assert.True(Advertisement.isReady(null));
		// Each video adds 5 hints: 5 after the first, 10 after the second.
		Assert.Equal(5, Stats.Instance().numHints);
		Assert.True(ads.ShowRewardedVideo());
		Assert.False(Advertisement.isReady(null));
		Assert.Equal(10, Stats.Instance().numHints);
		Assert.False(ads.ShowRewardedVideo());
	}
	
	[Fact]
	public void MoreGamesShowsChartboostMoreAppsAtHomeScreen(){
		StringWriter output = new StringWriter();
		// Output is never restored, so later prints also land here.
		Console.SetOut(output);
		AdManager.Instance().ShowMoreGames();
		// Trim drops the newline that WriteLine adds.
		Assert.Equal("Chartboost: more apps at HomeScreen", output.ToString().Trim());
	}
}

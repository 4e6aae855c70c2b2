#:project ../src/AdManager.csproj
// Plays the game's part: shows every ad the networks have, then says when none of a kind is left.
AdManager ads = AdManager.Instance();
ads.ShowMoreGames();
while(ads.ShowIntersistial()){}
Console.WriteLine("No interstitial left");
while(ads.ShowRewardedVideo()){
	Console.WriteLine("Hints: " + Stats.Instance().numHints);
}
Console.WriteLine("No rewarded video left");

// Stand-in for the Chartboost SDK: counts the rewarded videos asked of it.
public static class Chartboost {
	public static int rewardedVideosShown;

	public static void showRewardedVideo(){
		rewardedVideosShown++;
	}
}

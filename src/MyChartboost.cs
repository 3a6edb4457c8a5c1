/// <summary>
/// Forwards a rewarded-video request to Chartboost unchanged.
/// </summary>
public static class MyChartboost {
	public static void showRewardedVideo(){
		Chartboost.showRewardedVideo();
	}
}

/*
 * Wraps Google Mobile Ads for Unity in static members that share one set of ad unit IDs and ad
 * objects. Initialize stores the three IDs and preloads an interstitial and a rewarded video. Each
 * show method displays a loaded ad and then requests the next one. A rewarded video falls back to
 * MyChartboost when the AdMob one is not ready. Granted rewards pass through
 * HandleRewardBasedVideoRewarded to AdsSettings. A banner exists only after RequestBanner, so
 * ShowBanner needs that call first.
 */
using UnityEngine;

using GoogleMobileAds.Api;

public class MyAdmobScript : MonoBehaviour {
	public static string interstialID;
	public static string bannerID = null;
	public static string rewardedVideoID;
		
	public static BannerView bannerView;
	public static InterstitialAd interstitial;
	
	public static RewardBasedVideoAd rewardBasedVideo;
	/// <summary>
	/// Keeps repeated calls to RequestAdmobRewardBasedVideo, which reuse the same
	/// RewardBasedVideoAd.Instance, from attaching the reward handler again and paying out more
	/// than once per view.
	/// </summary>
	public static bool rewardBasedEventHandlersSet;
	
	void Start()
	{
	}
	
	// TYPICAL 3 ADS (INTERSTIAL, BANNER, REWARDED VIDEOAD)
	internal static void Initialize(string _interstialID, string _bannerID, string _rewardedVideoID)
	{
		print ("Admob Inititlized");
		
		
		bannerID 		= _bannerID;
		interstialID 	= _interstialID;
		rewardedVideoID	= _rewardedVideoID;
		
		RequestInterstial ();
		RequestAdmobRewardBasedVideo ();
	}

	// FOR INTERSTIAL
	internal static void RequestInterstial()
	{
		print ("Load Admob Interstial");
		// Disposes of the previous interstitial before creating a new object to load the next ad.
		if (interstitial != null) interstitial.Destroy();
		// Create an interstitial.
		interstitial = new InterstitialAd(interstialID); 
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the interstitial with the request.
		interstitial.LoadAd(request);
	}

	// FOR REWARDED VIDEOAD
	internal static void RequestAdmobRewardBasedVideo()
	{
		// Get singleton reward based video ad reference.
		rewardBasedVideo = RewardBasedVideoAd.Instance;
		
		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the rewarded video ad with the request.
		rewardBasedVideo.LoadAd(request, rewardedVideoID);
		
		if (!rewardBasedEventHandlersSet)
		{
			rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
			rewardBasedEventHandlersSet = true;
		}
	}
	
	internal static void HandleRewardBasedVideoRewarded(object sender, Reward args)
	{
		string type = args.Type;
		double amount = args.Amount;
		
		print ("hackyhack: User rewarded with: " + amount.ToString() + " " + type);
		// The int cast truncates toward zero, so an amount of 2.9 becomes a reward of 2.
		int reward = (int)amount;
		// UPDATE THE ADS MONEY
		AdsSettings.UpdateGUI();
		Debug.Log ("hackyhack: Admob Ads. Reward: " + reward);
		AdsSettings.handleCompletedRewardedVideo (reward);
	}
	// SHOW INTERSTIAL HERE
	internal static bool ShowInterstitial()
	{
		// Depends on Initialize having run, because interstitial stays null until the first
		// RequestInterstial. Both branches request a fresh ad, and the method returns true either
		// way.
		if(interstitial.IsLoaded()){
			print("hackyhack: Admob Interstial Loaded, show now!");
			interstitial.Show();
			RequestInterstial();
		}else{
			RequestInterstial();
			print("hackyhack: Admob Interstial Not Loaded, request!");
		}
		
		return true;
	}
	
	// SHOW REWARDED ADS HERE
	internal static void ShowAdmobRewardedVideo()
	{		
		// Both branches start loading the next AdMob video, so one can be ready by the next call
		// while the current ad plays.
		if (rewardBasedVideo.IsLoaded())
		{
			Debug.Log("hackyhack: MyADMobScript.cs - Admob Rewarded Video");
			rewardBasedVideo.Show();
			RequestAdmobRewardBasedVideo();
		}else{
			Debug.Log("hackyhack: MyADMobScript.cs - Chartboost Rewarded Video");
			MyChartboost.showRewardedVideo();
			RequestAdmobRewardBasedVideo();
		}
	}
	
	#region BANNERS
	private AdRequest createAdRequest()
	{
		return new AdRequest.Builder()
			.AddTestDevice(AdRequest.TestDeviceSimulator)
				.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
				.AddKeyword("game")
				.SetGender(Gender.Male)
				.TagForChildDirectedTreatment(false)
				.AddExtra("color_bg", "9B30FF")
				.Build();
	}
	
	internal static void RequestBanner()
	{
		bannerView = new BannerView(bannerID, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}
	
	internal static void DestroyBanner()
	{
		// JUST IN CASE THE BANNER OBJECT HASN'T BEEN INITIALIZED YET
		if (bannerView == null) return;
		
		bannerView.Hide ();
		bannerView.Destroy ();
	}
	
	internal static void HideBanner()
	{
		if (bannerView == null) return;
		bannerView.Hide ();
	}
	
	internal static void ShowBanner()
	{
		bannerView.Show ();
	}
	#endregion
	
	internal static void initInterstitial()
	{
	}
}

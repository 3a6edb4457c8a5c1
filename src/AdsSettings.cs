/*
 * Awake registers the ad settings in Master, which the static helpers read; Start passes the three
 * IDs to MyAdmobScript; a reward adds to Master.Stats.Energy, then the energy label is refreshed.
 */
using System;
using UnityEngine;

public class AdsSettings : MonoBehaviour {
	public string interstitialID;
	public string bannerID;
	public string rewardedVideoID;

	//Shows the player's energy
	public UILabel energyText;

	private void Awake(){
		Master.Ad = this;
	}

	void Start(){
		MyAdmobScript.Initialize(interstitialID, bannerID, rewardedVideoID);
	}

	public void CheckAndShowAd(Action onDone){
		MyAdmobScript.ShowInterstitial();
		onDone();
	}

	public static void UpdateGUI(){
		Master.Ad.energyText.text = Master.Stats.Energy.ToString();
	}

	public static void handleCompletedRewardedVideo(int reward){
		Master.Stats.Energy += reward;
		UpdateGUI();
	}
}

// Plays Unity's part: loads the menu scene, calls its scripts as Unity does, then presses its buttons.
using GoogleMobileAds.Api;
using UnityEngine;

public static class Program {
	public static void Main(){
		// Zero energy and last level 4; the rewarded video below is the only energy added before
		// OpenHard.
		Config config = LoadMenu(0, 4);
		Debug.Log("Last level: " + GameObject.Find("Maysara").GetComponent<Maysara>().lvl);
		// Per the test, each press toggles timeScale between 1 and 2, so these print 2 then 1.
		config.ChangeSpeed();
		Debug.Log("Speed " + Time.timeScale);
		config.ChangeSpeed();
		Debug.Log("Speed " + Time.timeScale);
		config.OpenSelectedPanel(4);
		config.OpenEasy();
		// Index 2 is FillEnergyDialog by the order built in LoadMenu.
		Debug.Log("No energy: " + string.Join(" ", Master.UI.dialogs[2].data));
		// The tests show a fractional Amount is cut to whole energy, so 2 pays exactly 2.
		RewardBasedVideoAd.Instance.reward = new Reward { Type = "Energy", Amount = 2 };
		MyAdmobScript.ShowAdmobRewardedVideo();
		config.OpenHard();
		Debug.Log("Loaded " + Application.loadedLevelName + " " + Master.LevelData.currentLevel);
		config.AutoWin();
		Debug.Log("Level complete: " + Master.UI.dialogs[1].gameObject.activeSelf);
		MyAdmobScript.RequestBanner();
		MyAdmobScript.HideBanner();
		MyAdmobScript.ShowBanner();
		MyAdmobScript.DestroyBanner();
		Debug.Log("Banner destroyed: " + MyAdmobScript.bannerView.isDestroyed);
	}

	//The menu scene, with the player's energy and last level
	public static Config LoadMenu(int energy, int lastLevel){
		// LoadLevel empties the stub's scene list, so it must run first or old objects stay
		// findable.
		Application.LoadLevel("Menu");
		GameObject ui = new GameObject("UI");
		ui.AddComponent<AudioSource>();
		// ShowDialog matches these by object name; the tests read them by this index order.
		ui.AddComponent<UIController>().dialogs = new DialogController[] { Dialog("LevelSelected"), Dialog("LevelCompleteDialog"), Dialog("FillEnergyDialog") };
		GameObject data = new GameObject("DataController");
		data.AddComponent<LevelDataController>().lastLevel = lastLevel;
		data.AddComponent<StatsController>().Energy = energy;
		data.AddComponent<TutorialController>().currentStep = 1;
		AdsSettings ads = data.AddComponent<AdsSettings>();
		ads.interstitialID = ads.bannerID = ads.rewardedVideoID = "test-unit";
		ads.energyText = ui.AddComponent<UILabel>();
		new GameObject("Maysara").AddComponent<Maysara>();
		GameObject speedButton = new GameObject("SpeedButton");
		speedButton.AddComponent<UILabel>();
		Config config = new GameObject("Config").AddComponent<Config>();
		config.speedButton = speedButton;
		// All Awakes run before any Start, so Master's fields are set before AdsSettings.Start
		// initializes the ads; inactive dialogs get no messages.
		foreach(string message in new string[] { "Awake", "Start", "Update" }){
			foreach(GameObject gameObject in GameObject.scene.FindAll(g => g.activeSelf))
				gameObject.SendMessage(message);
		}
		return config;
	}

	static DialogController Dialog(string name){
		GameObject dialog = new GameObject(name);
		dialog.SetActive(false);
		return dialog.AddComponent<DialogController>();
	}
}

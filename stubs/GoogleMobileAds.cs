// Stand-in for the Google Mobile Ads SDK: serves no ads, keeps what was asked of them.
using System;

namespace GoogleMobileAds.Api {
	public enum Gender { Male }

	public enum AdPosition { Bottom }

	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest {
		public const string TestDeviceSimulator = "Simulator";

		public class Builder {
			public Builder AddTestDevice(string deviceId){ return this; }
			public Builder AddKeyword(string keyword){ return this; }
			public Builder SetGender(Gender gender){ return this; }
			public Builder TagForChildDirectedTreatment(bool tag){ return this; }
			public Builder AddExtra(string key, string value){ return this; }
			public AdRequest Build(){ return new AdRequest(); }
		}
	}

	public class Reward : EventArgs {
		public string Type;
		public double Amount;
	}

	public class InterstitialAd {
		bool loaded;
		public bool isDestroyed;

		public InterstitialAd(string adUnitId){}
		public void LoadAd(AdRequest request){ loaded = true; }
		public bool IsLoaded(){ return loaded; }
		public void Show(){ loaded = false; }
		public void Destroy(){ isDestroyed = true; }
	}

	public class RewardBasedVideoAd {
		public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
		public event EventHandler<Reward> OnAdRewarded;
		//What the next video pays
		public Reward reward;
		bool loaded;

		/// <summary>
		/// Loaded at once, unlike the SDK, which loads asynchronously.
		/// </summary>
		public void LoadAd(AdRequest request, string adUnitId){ loaded = true; }
		public bool IsLoaded(){ return loaded; }

		/// <summary>
		/// Rewards at once with the preset reward; the SDK rewards only after the video is watched.
		/// </summary>
		public void Show(){
			loaded = false;
			OnAdRewarded?.Invoke(this, reward);
		}
	}

	public class BannerView {
		public bool isShown;
		public bool isDestroyed;

		public BannerView(string adUnitId, AdSize size, AdPosition position){}
		public void LoadAd(AdRequest request){ isShown = true; }
		public void Show(){ isShown = true; }
		public void Hide(){ isShown = false; }
		public void Destroy(){ isDestroyed = true; }
	}
}

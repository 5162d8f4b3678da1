// Stand-in for the Google Mobile Ads plugin: no network and no ad is drawn. An ad counts as loaded
// once LoadAd was called; Show and Destroy each write one line naming the kind of ad and its ad unit.
using System;

namespace GoogleMobileAds.Api {

	public class AdRequest {
		public class Builder {
			public AdRequest Build(){
				return new AdRequest();
			}
		}
	}

	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdFailedToLoadEventArgs : EventArgs {
		public string Message;
	}

	public abstract class Ad {
		string tipo;
		string adUnitId;
		bool carregado;

		protected Ad(string tipo, string adUnitId){
			this.tipo = tipo;
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request){
			carregado = true;
		}

		public bool IsLoaded(){
			return carregado;
		}

		public void Show(){
			if(carregado){
				UnityEngine.Debug.Log(tipo + " shown: " + adUnitId);
			}
		}

		public void Destroy(){
			carregado = false;
			UnityEngine.Debug.Log(tipo + " destroyed: " + adUnitId);
		}
	}

	public class BannerView : Ad {
		public BannerView(string adUnitId, AdSize adSize, AdPosition position) : base("Banner", adUnitId) {
		}
	}

	public class InterstitialAd : Ad {
		public InterstitialAd(string adUnitId) : base("Interstitial", adUnitId) {
		}
	}

	public class RewardBasedVideoAd : Ad {
		public RewardBasedVideoAd(string adUnitId) : base("Rewarded video", adUnitId) {
		}
	}
}

// Stand-in for the Google Mobile Ads SDK: no ad network is reached. A loaded ad is ready, and
// showing one prints it.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition
	{
		TopLeft,
	}

	public class InterstitialAd
	{
		readonly string unitId;
		bool loaded;

		public InterstitialAd(string unitId)
		{
			this.unitId = unitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		/// <summary>A shown ad is used up.</summary>
		public void Show()
		{
			if (loaded)
				Console.WriteLine("AdMob: interstitial " + unitId + " shown");
			loaded = false;
		}
	}

	public class BannerView
	{
		readonly string unitId;
		readonly AdPosition position;

		public BannerView(string unitId, AdSize size, AdPosition position)
		{
			this.unitId = unitId;
			this.position = position;
		}

		/// <summary>A loaded banner shows at once.</summary>
		public void LoadAd(AdRequest request)
		{
			Console.WriteLine("AdMob: banner " + unitId + " shown at " + position);
		}
	}
}

/*
 * Loads a Google Mobile Ads interstitial and a top-left banner at start, then shows the
 * interstitial once, on the first frame it reports loaded.
 */
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine;
using GoogleMobileAds.Api;

public class MobCall : MonoBehaviour
{
	InterstitialAd interstitial;
	public bool adBool=true;

	void Start()
	{
		adBool=true;
		interstitial=new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
		AdRequest request=new AdRequest.Builder().Build();
		interstitial.LoadAd(request);

		BannerView bannerView=new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.TopLeft);
		AdRequest ad_req = new AdRequest.Builder().Build();
		bannerView.LoadAd(ad_req);
	}

	// Update is called once per frame
	void Update()
	{
		if(adBool && interstitial.IsLoaded())
		{
			interstitial.Show();
			// Cleared so Update does not call Show again on every later frame.
			adBool=false;
		}

	}
	


}

/*
 * Initializes Unity Ads and caches a Chartboost interstitial, then checks every frame until one ad
 * can be shown, trying Chartboost first.
 */
using UnityEngine;

public class UnityCall : MonoBehaviour
{
    public bool adBool = true;

    void Start()
    {
        adBool = true;
		UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
    
        ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
    }

    void Update()
    {
        if (adBool == true)
        {
            if (ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.Default))
            {
                ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
                // Clearing adBool stops the checks, so only one ad is shown unless adBool is set
                // true again.
                adBool = false;
            }
          else  if (UnityEngine.Advertisements.Advertisement.IsReady())
            {
                UnityEngine.Advertisements.Advertisement.Show();
                adBool = false;
            }
        }
    }
}

using ByteDance.Union;
using UnityEngine;

/// <summary>
/// Shows an interstitial ad each time its object is switched on (GameAdsManager.ShowAds_refresh
/// and ShowAds_monthEnd switch it off and on) and grants the reward that GameAdsManager.adsIndex
/// names once the ad closes: 1 a new hiring list, 2 the month-end bonus.
/// </summary>
public class GamePlayCSJManager : MonoBehaviour, IInteractionAdListener, IInteractionAdInteractionListener
{
    public string codeId;

    private AdNative adNative;
    private InteractionAd interactionAd;

    void OnEnable()
    {
        if (adNative == null)
        {
            adNative = SDK.CreateAdNative();
        }
        AdSlot adSlot = new AdSlot.Builder().SetCodeId(codeId).Build();
        adNative.LoadInteractionAd(adSlot, this);
    }

    public void OnError(int code, string message)
    {
        Debug.Log("ad error " + code + ": " + message);
    }

    public void OnInteractionAdLoad(InteractionAd ad)
    {
        interactionAd = ad;
        interactionAd.SetAdInteractionListener(this);
        interactionAd.ShowInteractionAd();
    }

    public void OnAdClicked()
    {
    }

    public void OnAdShow()
    {
    }

    //广告关闭后发放奖励
    public void OnAdDismiss()
    {
        if (GameAdsManager.adsIndex == 1)
        {
            GameAdsManager.GetReward_refresh();
        }
        else if (GameAdsManager.adsIndex == 2)
        {
            GameAdsManager.GetReward_monthEnd();
        }
    }
}

/*
 * Static ad hooks. Each ShowAds method sets adsIndex (1 for the refresh, 2 for month end) and
 * toggles the GamePlayCSJManager child off and on, so its OnDisable and OnEnable run again. The
 * matching GetReward method applies the result. For the refresh that is a new ZhaoPin list and a
 * UI refresh. For month end it adds gameAds_monthEnd[0] to money and [1] to ShengWang, then shows
 * the summary panel's result view.
 */
using UnityEngine;

public class GameAdsManager : MonoBehaviour {

    public static int adsIndex;
	public static void ShowAds_refresh()
    {
		adsIndex = 1;
		GameObject gamePlayCSJManager = GameObject.Find("GameAdsManager").transform.Find("GamePlayCSJManager").gameObject;
		gamePlayCSJManager.SetActive(false);
		gamePlayCSJManager.SetActive(true);
	}
	public static void GetReward_refresh()
    {
		GameDataManager.GenerateZhaoPinList();
		GameObject.Find("GamePlay_Panel").GetComponent<GamePlay_Panel>().RefreshZhaoPinUI();
	}

	public static void ShowAds_monthEnd()
    {
		adsIndex = 2;
		GameObject gamePlayCSJManager = GameObject.Find("GameAdsManager").transform.Find("GamePlayCSJManager").gameObject;
		gamePlayCSJManager.SetActive(false);
		gamePlayCSJManager.SetActive(true);
	}
	public static void GetReward_monthEnd()
    {
		GameDataManager.SetMoneyTotal(GameDataManager.GetMoneyTotal() + GameTextManager.gameAds_monthEnd[0]);
		GameDataManager.SetShengWang(GameDataManager.GetShengWang() + GameTextManager.gameAds_monthEnd[1]);
		GameObject.Find("NextYear_Action_ZongJie(Clone)").transform.Find("NextYear_Action_ZongJie_Panel").GetComponent<NextYear_Action_ZongJie_Panel>().ShowAdsResultUI();
	}
}

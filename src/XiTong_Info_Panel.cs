/*
 * Menu panel that wires nine buttons to click handlers in Start and caches five sub-panels, each
 * found as a child of its own button. Five buttons just activate their sub-panel. Close hides this
 * panel. The back button hides it and an ancestor three levels up, then reopens the game menu
 * through UIRootManager. The quit button hides the panel and quits the application. The child
 * names in Start must match the scene hierarchy, because a missing one makes Find return null and
 * the chained GetComponent call throw.
 */
using UnityEngine;

public class XiTong_Info_Panel : MonoBehaviour
{   
    private UIButton btn_Close;

    private UIButton btn_SheZhi;
    private UIButton btn_CunDang;
    private UIButton btn_PaiHang;
    private UIButton btn_JiHuo;
    private UIButton btn_BanBen;
    private UIButton btn_GengDuo;
    private UIButton btn_FanHui;
    private UIButton btn_TuiChu;

    private GameObject label_SheZhi;
    private GameObject label_CunDang;
    private GameObject label_PaiHang;
    private GameObject label_JiHuo;
    private GameObject label_BanBen;


    void Start()
    {
        btn_Close = transform.Find("Close_Button").GetComponent <UIButton>();
        // NGUI EventDelegate binds by method name, so each string here must match a handler name
        // in this class, including after any rename.
        EventDelegate btn_EventDelegate = new EventDelegate(this, "ClickBtn_Close");
        btn_Close.onClick.Add(btn_EventDelegate);

        btn_SheZhi = transform.Find("SheZhi_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_SheZhi");
        btn_SheZhi.onClick.Add(btn_EventDelegate);

        btn_CunDang = transform.Find("CunDang_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_CunDang");
        btn_CunDang.onClick.Add(btn_EventDelegate);

        btn_PaiHang = transform.Find("PaiHang_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_PaiHang");
        btn_PaiHang.onClick.Add(btn_EventDelegate);

        btn_JiHuo = transform.Find("JiHuo_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_JiHuo");
        btn_JiHuo.onClick.Add(btn_EventDelegate);

        btn_BanBen = transform.Find("BanBen_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_BanBen");
        btn_BanBen.onClick.Add(btn_EventDelegate);

        btn_GengDuo = transform.Find("GengDuo_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_GengDuo");
        btn_GengDuo.onClick.Add(btn_EventDelegate);

        btn_FanHui = transform.Find("FanHui_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_FanHui");
        btn_FanHui.onClick.Add(btn_EventDelegate);

        btn_TuiChu = transform.Find("TuiChu_Button").GetComponent<UIButton>();
        btn_EventDelegate = new EventDelegate(this, "ClickBtn_TuiChu");
        btn_TuiChu.onClick.Add(btn_EventDelegate);




        // Transform.Find also searches inactive children, so these sub-panels are found even while
        // hidden. This class only activates them, and SheZhi_Info_Panel, for one, hides itself on
        // close.
        label_SheZhi= transform.Find("SheZhi_Button/SheZhi_Info_Panel").gameObject;
        label_CunDang = transform.Find("CunDang_Button/CunDang_Info_Panel").gameObject;
        label_PaiHang = transform.Find("PaiHang_Button/PaiHang_Info_Panel").gameObject;
        label_JiHuo = transform.Find("JiHuo_Button/JiHuo_Info_Panel").gameObject;
        label_BanBen = transform.Find("BanBen_Button/BanBen_Info_Panel").gameObject;

	}
	void ClickBtn_Close()
	{
        
		// This only deactivates the panel, so its button bindings and cached sub-panels are kept
		// for the next time it is shown.
		this.gameObject.SetActive(false);
	}
	void ClickBtn_SheZhi()
    {
        label_SheZhi.SetActive(true);
    }
    void ClickBtn_CunDang()
    {
        label_CunDang.SetActive(true);
    }
    void ClickBtn_PaiHang()
    {
        label_PaiHang.SetActive(true);
    }
    void ClickBtn_JiHuo()
    {
        label_JiHuo.SetActive(true);
    }
    void ClickBtn_BanBen()
    {
        label_BanBen.SetActive(true);
    }
    void ClickBtn_GengDuo()
    {
       
    }
    void ClickBtn_FanHui()
    {

        this.gameObject.SetActive(false);
        // This hides the ancestor three parents up, so this panel must stay at that depth under
        // the screen being left. GameMenu_Panel must be a child of UI Root for openLabel to find
        // it.
        this.transform.parent.parent.parent.gameObject.SetActive(false);
        UIRootManager.GetInstance().openLabel("GameMenu_Panel");
    }
    void ClickBtn_TuiChu()
    {
        this.gameObject.SetActive(false);
        // Application.Quit has no effect in the Unity editor, so only the hide step is visible
        // there.
        Application.Quit();
    }
}

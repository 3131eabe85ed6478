/*
 * Runs the main menu. Its play button hides the menu and opens the story panel through
 * UIRootManager. When a non-empty buluo_name is already saved, Start skips the menu and shows the
 * sibling GamePlay_Panel instead.
 */
using UnityEngine;

public class GameMenuManager : MonoBehaviour
{
    private UIButton btn_GamePlay;

    // Start is called before the first frame update
    void Start()
    {
        btn_GamePlay = transform.Find("Button_GamePlay").GetComponent<UIButton>();
        EventDelegate btn1_GamePlay = new EventDelegate(this, "ClickBtn_GamePlay");
        btn_GamePlay.onClick.Add(btn1_GamePlay);
        // This reads the same saved buluo_name key that GameStartNamePanelManager writes when a
        // name is entered.
        if(GameDataManager.GetGameData<string>("buluo_name") != "" && GameDataManager.GetGameData<string>("buluo_name").Length > 0)
        {
            this.gameObject.SetActive(false);
            transform.parent.Find("GamePlay_Panel").gameObject.SetActive(true);
        }
    }

    public void ClickBtn_GamePlay()
    {
        this.gameObject.SetActive(false);
        UIRootManager.GetInstance().openLabel("GameStartStory_Panel");
    }
}

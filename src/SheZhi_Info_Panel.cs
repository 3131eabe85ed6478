/*
 * Settings panel that hides itself on close and handles the music and sound toggles. Each toggle
 * handler reads UIToggle.current, stores 1 or 0 in the game data, and saves it under a matching
 * key. It then applies the value: music through the assigned GameMusicManager, and sound by
 * setting NGUI's global sound volume.
 */
using UnityEngine;

public class SheZhi_Info_Panel : MonoBehaviour
{
    private UIButton btn_Close;
    /// <summary>
    /// Must be assigned in the inspector, because OnToggle_Music calls it after every change.
    /// </summary>
    public GameMusicManager gameMusicManager;

    void Start()
    {
        btn_Close = transform.Find("Close_Button").GetComponent <UIButton>();
        EventDelegate btn_EventDelegate = new EventDelegate(this, "ClickBtn_Close");
        btn_Close.onClick.Add(btn_EventDelegate);
    }
    void ClickBtn_Close()
    {

        this.gameObject.SetActive(false);
    }

    public void OnToggle_Music()
    {
        // NGUI sets UIToggle.current only while a toggle's change event runs, so these handlers
        // need to be hooked to UIToggle events.
        if (UIToggle.current.value)
        {
            GameDataManager.gameData.setting_music = 1;
            GameDataManager.SaveGameData(GameDataManager.gameData.setting_music, "setting_music");
        }
        else
        {
            GameDataManager.gameData.setting_music = 0;
            GameDataManager.SaveGameData(GameDataManager.gameData.setting_music, "setting_music");
        }
        gameMusicManager.SetGameMusic(); 
    }

    public void OnToggle_Sound()
    {
        if (UIToggle.current.value)
        {
            GameDataManager.gameData.setting_soundEffect = 1; 
            GameDataManager.SaveGameData(GameDataManager.gameData.setting_soundEffect, "setting_soundEffect");

            // A checked sound toggle stores 1 and sets the volume to 0; an unchecked one stores 0
            // and sets it to 1.
            NGUITools.soundVolume = 0;
        }
        else
        {
            GameDataManager.gameData.setting_soundEffect = 0; 
            GameDataManager.SaveGameData(GameDataManager.gameData.setting_soundEffect, "setting_soundEffect");

            NGUITools.soundVolume = 1;
        }
    }

}

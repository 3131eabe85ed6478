/*
 * Plays background music from the audios clips through this object's AudioSource, with a pause of
 * about three seconds between tracks. Start and PlayOneMusic pick a random opening track. Update
 * notices when playback stops, counts down three one-second steps, then plays the next normal
 * track, or the clip at index 7 once PlayGameOverInSeconds has set its flag. PlayBattleMusic
 * switches straight to clip 8, and SetGameMusic mutes or unmutes from the saved setting_music
 * value.
 */
using UnityEngine;

public class GameMusicManager : MonoBehaviour
{
    public AudioClip[] audios;
    private AudioSource audioSource;
    /// <summary>
    /// Index of the current normal track, kept between 0 and audios.Length-4, so the last three
    /// clips are never picked as normal tracks.
    /// </summary>
    private int musicIndex;

    /// <summary>
    /// Steps left in the pause between tracks, one per elapsed second in Update; 0 means no
    /// countdown is running.
    /// </summary>
    private int interval;
    private float time_current;
    private float time_previous;
    /// <summary>
    /// Set once a stopped clip has been noticed, so the countdown starts once per stop rather than
    /// on every frame.
    /// </summary>
    private bool musicEndMark;
    private bool isPlayGameOverMusic;

    // Start is called before the first frame update
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        PlayOneMusic();
        
    }

    public void PlayOneMusic()
    {
        interval = 0;
        musicEndMark = false;
        time_current = Time.time;
        time_previous = time_current;
        // Random.Range with int bounds excludes the upper bound, so with 9 clips the pick falls
        // between 0 and 5.
        musicIndex = Random.Range(0, audios.Length-3);
        audioSource.clip = audios[musicIndex];
        audioSource.Play();
    }

    public void PlayOneMusicInSeconds()
    {
        // Invoke calls PlayOneMusic by name after 3 seconds, which resets the countdown state and
        // starts a new random track.
        Invoke("PlayOneMusic", 3);
    }

    public void PlayBattleMusic()
    {
        // This swaps clips at once. When the clip ends, Update's countdown moves on to the track
        // after musicIndex, or to clip 7 if the flag is set.
        audioSource.clip = audios[8];
        audioSource.Play();
    }

    public void PlayGameOverInSeconds()
    {
        // This only sets the flag. Clip 7 starts after the current clip stops and the countdown
        // ends, and from then on every track change in Update plays clip 7.
        isPlayGameOverMusic = true;
    }

    public void SetGameMusic()
    {
        // audioSource is assigned in Start, so a call made before Start changes nothing.
        if(audioSource != null)
        {
            int settingMusic = GameDataManager.GetGameData<int>("setting_music");
            // A value of 0 unmutes and 1 mutes; any other value leaves the mute state as it is.
            if(settingMusic == 0)
            {
                audioSource.mute = false;
            }
            else if (settingMusic == 1)
            {
                audioSource.mute = true;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Playback has just stopped, so a three-step countdown starts, timed from now.
        if(!audioSource.isPlaying && !musicEndMark)
        {
            interval = 3;
            musicEndMark = true;
            time_previous = Time.time;
        }

        if(interval > 0)
        {
            time_current = Time.time;
            // Each frame on which at least one second has passed since time_previous uses up one
            // step, so the gap is about three seconds plus frame time.
            if (Mathf.Abs(time_current - time_previous) >= 1.0f) //判断时间间隔 大于当前间隔时间
            {
                time_previous = time_current; //更新下时间
                interval--;

                if (interval <= 0)
                {
                    if (!isPlayGameOverMusic)
                    {
                        musicIndex++;
                        // Wraps after the last normal track; for example, with 9 clips, index 5 is
                        // followed by 0.
                        if (musicIndex > audios.Length - 4)
                        {
                            musicIndex = 0;
                        }
                        GetComponent<AudioSource>().clip = audios[musicIndex];
                        GetComponent<AudioSource>().Play();
                        musicEndMark = false;
                    }
                    else if(isPlayGameOverMusic)
                    {
                        this.GetComponent<AudioSource>().clip = audios[7];
                        this.GetComponent<AudioSource>().Play();
                        musicEndMark = false;
                    }
                }
            }
        }
    }
}

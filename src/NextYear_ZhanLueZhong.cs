/*
 * Animates a status label by cycling it through one, two and three trailing dots. The dot count
 * changes about every 0.8 seconds, using the game time from Time.time.
 */
using UnityEngine;

public class NextYear_ZhanLueZhong : MonoBehaviour
{
    public UILabel info;

    float time_current;
    float time_previous;
    int time_index;

    // Start is called before the first frame update
    void Start()
    {
        info.text = "经营中.";

        time_current = Time.time;
        time_previous = time_current;
        time_index = 0;
    }

    // Update is called once per frame
    void Update()
    {
        time_current = Time.time;
        if (Mathf.Abs(time_current - time_previous) > 0.8f)
        {
            time_previous = time_current;
            time_index += 1;

            // time_index increases with each step, so the count goes 1 to two dots, 2 to three
            // dots, then 3 back to one dot.
            if (time_index % 3 == 0)
            {
                info.text = "经营中.";
            }
            else if (time_index % 3 == 1)
            {
                info.text = "经营中..";
            }
            else if (time_index % 3 == 2)
            {
                info.text = "经营中...";
            }
        }
    }
}

/*
 * Runs a per-level countdown. Start restores normal speed and picks the starting seconds from the
 * selected level. Each frame then subtracts elapsed time and shows it as minutes and seconds. At
 * zero it shows game over, freezes time and asks the Ads object for an interstitial.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Timer1 : MonoBehaviour
{
    public GameObject game_over;
    float my_time;
    [SerializeField]
    public Text time;
    // Use this for initialization
    void Start()
    {
        // Time.timeScale is global, so a freeze left over from an earlier pause or game over would
        // otherwise stop Time.deltaTime from advancing this countdown.
        Time.timeScale = 1;

        TimeSetting();
    }

    // Update is called once per frame
    void Update()
    {
        my_time-= Time.deltaTime;
        time.text = ToMinuteSeconds(my_time);

        // The activeSelf check makes this branch run once; time stays at or below zero after the
        // freeze, so without it the ad request would repeat every frame.
        if (my_time <= 0.0f && !game_over.activeSelf)
        {
            game_over.SetActive(true);
            Time.timeScale = 0.0f;
            GameObject.Find("Ads").SendMessage("ShowInterstitial");

        }

    }
    void  TimeSetting()
    {
        // Level indices 0 to 19 each set a start time, e.g. level 8 gives 120 seconds; any other
        // value leaves my_time at 0, so game over comes on the first frame.
        if (MainMenuController.selectedLevel == 0.0f)
        {
            my_time = 50.0f; 
        }
        if (MainMenuController.selectedLevel == 1.0f)
        {
            my_time = 50.0f;
        }
        if (MainMenuController.selectedLevel == 2.0f)
        {
            my_time = 50.0f;
        }
        if (MainMenuController.selectedLevel == 3.0f)
        {
            my_time = 60.0f;
        }
        if (MainMenuController.selectedLevel == 4.0f)
        {
            my_time = 90.0f;
        }
        if (MainMenuController.selectedLevel == 5.0f)
        {
            my_time = 60.0f;
        }
        if (MainMenuController.selectedLevel == 6.0f)
        {
            my_time = 80.0f;
        }
        if (MainMenuController.selectedLevel == 7.0f)
        {
            my_time = 70.0f;
        }
        if (MainMenuController.selectedLevel == 8.0f)
        {
            my_time = 120.0f;
        }
        if (MainMenuController.selectedLevel == 9.0f)
        {
            my_time = 130.0f;
        }
        if (MainMenuController.selectedLevel == 10.0f)
        {
            my_time = 90.0f;
        }
        if (MainMenuController.selectedLevel == 11.0f)
        {
            my_time = 60.0f;
        }
        if (MainMenuController.selectedLevel == 12.0f)
        {
            my_time = 75.0f;
        }
        if (MainMenuController.selectedLevel == 13.0f)
        {
            my_time = 80.0f;
        }
        if (MainMenuController.selectedLevel == 14.0f)
        {
            my_time = 80.0f;
        }
        if (MainMenuController.selectedLevel == 15.0f)
        {
            my_time = 80.0f;
        }
        if (MainMenuController.selectedLevel == 16.0f)
        {
            my_time = 100.0f;
        }
        if (MainMenuController.selectedLevel == 17.0f)
        {
            my_time = 120.0f;
        }
        if (MainMenuController.selectedLevel == 18.0f)
        {
            my_time = 140.0f;
        }
        if (MainMenuController.selectedLevel == 19.0f)
        {
            my_time = 150.0f;
        }

    }

    //Convert seconds to the proper format:  Minutes : Seconds
    string ToMinuteSeconds(float time)
    {
        // The cast truncates toward zero, so 59.9 shows as 0 : 59 and a slightly negative time
        // shows as 0 : 00.
        int intTime = (int)time;
        int minutes = intTime / 60;
        int seconds = intTime % 60;
        
        // Pads single-digit seconds, e.g. 125 seconds becomes 2 : 05.
        if (seconds < 10) return minutes + " : 0" + seconds;
        else
            return minutes + " : " + seconds;
    }
}

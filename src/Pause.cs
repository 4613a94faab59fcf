/*
 * Clicking this object freezes play: it asks the Ads object to show ads, pauses all audio and
 * shows the pause menu.
 */
using UnityEngine;

public class Pause : MonoBehaviour {
    public GameObject pausemenu;
    static string outputMessage = string.Empty;
    float deltaTime = 0.0f;
    public static string OutputMessage
    {
        set {
            outputMessage = value; 
        }
    }

    void Start()
    {
    }

    void Update()
    {
        // Moves the value 10% of the way toward each frame's duration, a moving average.
        deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
    }

    public void OnMouseDown()
    {
        GameObject.Find("Ads").SendMessage("ShowAds");
        AudioListener.pause = true;
        pausemenu.SetActive(true);
        Time.timeScale = 0.0f;
    }

    void timegap()
    {
        Time.timeScale = 0.0f;
    }
}

/*
 * Keeps the Game Music source and the on/off icons in step with a saved sound setting, which Awake
 * applies and soundon and soundoff change.
 */
using UnityEngine;

public class sound : MonoBehaviour {
    public GameObject musicon,musicoff;
    AudioSource soundAudio;
    // Use this for initialization
    void Awake()
    {
        soundAudio = GameObject.Find("Game Music").GetComponent<AudioSource>();
        // PlayerPrefs.GetInt gives 0 for a missing key, so a first launch starts with music
        // stopped; other stored values change nothing.
        if (PlayerPrefs.GetInt("sound") == 0)
        {
            soundAudio.Stop();
            musicon.SetActive(false);
            musicoff.SetActive(true);
        }
        if (PlayerPrefs.GetInt("sound") == 1)
        {
            soundAudio.Play();
            musicon.SetActive(true);
            musicoff.SetActive(false);
        }

 }

    public void soundon()
    {
        PlayerPrefs.SetInt("sound", 1);
        soundAudio.Play();
        musicon.SetActive(true);
        musicoff.SetActive(false);

    }
    public void soundoff()
    {
        PlayerPrefs.SetInt("sound", 0);
        soundAudio.Stop();
        musicon.SetActive(false);
        musicoff.SetActive(true);

    }

}

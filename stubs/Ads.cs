// A plain stand-in for the ad service: it shows no ad and prints one line for each request.
using System;
using UnityEngine;

public class Ads : MonoBehaviour {
    void ShowAds()
    {
        Console.WriteLine("ad: banner");
    }

    void ShowInterstitial()
    {
        Console.WriteLine("ad: interstitial");
    }
}

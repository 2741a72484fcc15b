// Does Unity's part: builds the scene and calls Start and Update.
using System;
using UnityEngine;
using TMPro;

public static class Example
{
    public static kmHesapla Scene() => new kmHesapla
    {
        aso = new AudioSource(),
        music = new AudioClip("music"),
        parmakPrefab = new GameObject("parmak"),
        spawnPosition = new Vector3(8, 1, 0),
        power = 5,
        distanceText = new TMP_Text(),
        kameraM = new Camera()
    };

    static void Main()
    {
        kmHesapla km = Scene();
        // Start is sent once, before any Update, as Unity would do.
        km.SendMessage("Start");
        // Moves the object and its camera together from 0 to 150 in steps of 3, so 51 Updates run,
        // and prints the distance text after each.
        for (int x = 0; x <= 150; x += 3)
        {
            km.transform.position = km.kameraM.transform.position = new Vector3(x, 0, 0);
            km.SendMessage("Update");
            Console.WriteLine(km.distanceText.text);
        }
    }
}

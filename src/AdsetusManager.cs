using UnityEngine;
using System.Collections;

public class AdsetusManager : MonoBehaviour
{
    private static AdsetusManager instance;

    public static AdsetusManager Instance
    {
        get { return instance; }
    }

    void Awake()
    {
        // Não deixando criar uma cópia da instânica da classe
        if (instance)
        {
            DestroyImmediate(gameObject);
            // Return so the duplicate never registers with Adsetus again.
            return;
        }
        instance = this;
        DontDestroyOnLoad(gameObject);

        //Adsetus Init send the token below | Got to the manager and copy your token key
        Adsetus.Init("YOUR-ADSETUS-TOKEN");

    }



    public void StartAds()
    {
        StartCoroutine(Shower());
    }
    private void ShowReclama()
    {
        Adsetus.ShowAd();
        
    }

    IEnumerator Shower()
    {        
            ShowReclama();
            yield return new WaitForSeconds(120);
            // Restarts itself rather than looping, so every StartAds call begins its own endless
            // chain; calling it twice doubles the ad rate.
            StartCoroutine(Shower());
        
    }
   
}

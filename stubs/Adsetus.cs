// Stand-in for the Adsetus ad service: it shows no ad and prints each call.
public static class Adsetus
{
    static int shown;

    public static void Init(string token) => System.Console.WriteLine($"Adsetus init: {token}");
    public static void ShowAd() => System.Console.WriteLine($"Adsetus ad {++shown} at {UnityEngine.Object.time} s");
}

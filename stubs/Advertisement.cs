// Plain stand-in for Unity's ad service: no real ad, no network.
namespace UnityEngine.Advertisements;

public static class Advertisement
{
    static bool initialized;
    public static void Initialize(string gameId, bool testMode) { initialized = true; }
    public static bool isReady() => initialized;
    public static void Show() => System.Console.WriteLine("Ad shown");
}

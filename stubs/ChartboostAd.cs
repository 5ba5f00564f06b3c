// Stand-in for the ad service that ChartBoost_Load and ChartBoost_Show call: no network and no ads
// shown to anyone. It counts what was asked, and shows an interstitial only when one was loaded.
public class ChartboostAd
{
    static readonly ChartboostAd instance = new ChartboostAd();

    /// <summary>Record for the host: interstitials loaded and shown.</summary>
    public int Loaded, Shown;
    bool ready;

    public static ChartboostAd Instance() { return instance; }

    public void LoadInterstitialAd(bool cache)
    {
        Loaded++;
        ready = true;
    }

    public void ShowInterstitialAd(string location)
    {
        if (!ready) return;
        Shown++;
        ready = false;
    }
}

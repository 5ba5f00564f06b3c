// Stand-in for the ad service that ChartBoost_Load and ChartBoost_Show call: no network and no ads
// shown to anyone. It counts what was asked, and shows an interstitial only when one was loaded.
public class ChartboostAd
{
    static readonly ChartboostAd instance = new ChartboostAd();

    /// <summary>Record for the host: interstitials loaded and shown, and whether one is ready.</summary>
    public int Loaded, Shown;
    public bool Ready;

    public static ChartboostAd Instance() { return instance; }

    public void LoadInterstitialAd(bool cache)
    {
        Loaded++;
        Ready = true;
    }

    public void ShowInterstitialAd(string location)
    {
        if (!Ready) return;
        Shown++;
        Ready = false;
    }
}

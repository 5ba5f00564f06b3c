/*
 * Shows an interstitial through the Chartboost wrapper shortly after start, then a second later
 * loads the next one.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChartBoost_Show : MonoBehaviour{


 public virtual IEnumerator Start(){

yield return new WaitForSeconds(0.2f);
 ChartboostAd.Instance().ShowInterstitialAd(null);
 yield return new WaitForSeconds(1);
 ChartboostAd.Instance().LoadInterstitialAd(true);
 }
 

}

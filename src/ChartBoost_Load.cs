/*
 * Waits one second after start, then asks the Chartboost wrapper to load an interstitial ad.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChartBoost_Load : MonoBehaviour{

 public virtual IEnumerator Start(){

 yield return new WaitForSeconds(1);
 ChartboostAd.Instance().LoadInterstitialAd(true);
	 } 
}

/*
 * Connects demo UI buttons to the shared AdsManager and InAppPurchaseManager singletons and shows
 * on-screen counters for recorded logs and granted rewards. While enabled it listens to their
 * static rewarded-ad and purchase events, so rewards and ad removal follow those callbacks rather
 * than the button calls that start them.
 */
using UnityEngine;
using UnityEngine.UI;
using AssemblyCSharp;
using UnityEngine.Advertisements;
public class CustomDemoScriptHandler : MonoBehaviour {

    public Text rewardAds;
    public Text logsRecorded,coinsToBuy;
    private int reward = 0;
    private int LogNumber = 0;

    private int coinBuy = 0;
    private void OnEnable()
    {
        AdsManager.rewardedCompleted += AdsManager_rewardedCompleted;
        InAppPurchaseManager.PurchaseSucessFull += InAppPurchaseManager_PurchaseSucessFull;
    }

    /// <summary>
    /// Unsubscribing here keeps the static events from calling back into a disabled or destroyed
    /// instance.
    /// </summary>
    private void OnDisable()
    {
        AdsManager.rewardedCompleted -= AdsManager_rewardedCompleted;
        InAppPurchaseManager.PurchaseSucessFull -= InAppPurchaseManager_PurchaseSucessFull;
    }
    public void showAdMobBanner()
    {
    }

    private void LateUpdate()
    {
        // In Unity, the Android back button arrives as Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            AdsManager.adsManager.showExitMenu();
        }
    }

    public void showBackToMMAd() {
        AdsManager.adsManager.showAd();
    }
    public void showSettingsAd() {
        AdsManager.adsManager.showAd();
    }

    public void showBackButtonAd()
    {
        AdsManager.adsManager.showAd();
    }

    public void showPauseMenuAd()
    {
        AdsManager.adsManager.showAd();
    }

    public void showLevelFailCompleteAd() {
        AdsManager.adsManager.showAd();
    }

    public void rateUSMenu()
    {
        AdsManager.adsManager.showRateUsDialoug();
    }

    public void buyCoins()
    {
        // Index 0 is the same product that the purchase handler checks, so this button is the one
        // that leads to ad removal.
        InAppPurchaseManager.inAppManager.BuyProduct(InAppPurchaseManager.inAppManager.currentInApps[0].inAppID);
    }

    public void recordLogs()
    {
        // Incrementing first makes the first press log and display 1.
        LogNumber++;
        AdsManager.adsManager.recordUnityLogs("Logs Recorded Number + "+LogNumber);
        logsRecorded.text = "Logs Recorded: "+LogNumber;
    }

    public void showRewardedAd()
    {
        AdsManager.adsManager.showUnityRewardedAd();
    }

    private void AdsManager_rewardedCompleted()
    {
        // The count lives only in this instance and starts again at 0 when a new one is created.
        reward++;
        rewardAds.text = "User Rewarded: " + reward;
    }

    void InAppPurchaseManager_PurchaseSucessFull()
    {
        // Only a purchase whose id matches the first product removes ads. Other purchases are
        // ignored here.
        if (InAppPurchaseManager.inAppManager.getBuyingId().Equals(InAppPurchaseManager.inAppManager.currentInApps[0].inAppID))
        {
            AdsManager.adsManager.removeAds();
        }
    }

    private void AdsManager_iOSAdNotAvailableDialoug()
    {
    }

    void AdsManager_exitDialougFunction()
    {
    }

    void AdsManager_showRateDialougHandler()
    {
    }


}

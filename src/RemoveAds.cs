/*
 * Starts GoogleIAB with a license key, then lets buttons buy the "noads" product or query the
 * inventory for it.
 */
using UnityEngine;
 
public class RemoveAds : MonoBehaviour {
     
    // Use this for initialization
    void Start () {
         
        string key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
         
        GoogleIAB.init( key );
         
    }
   
    public void RemoveAds_button () {
         
        GoogleIAB.purchaseProduct ("noads", "Remove the ads from the game");
         
    }
     
    public void Restore_Query () {
         
        // The same SKU that RemoveAds_button buys.
        string[] skus = { "noads" };
     
        GoogleIAB.queryInventory( skus );
         
    }
     
}

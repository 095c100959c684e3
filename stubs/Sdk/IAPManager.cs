// Stand-in for the in-app billing wrapper (Apple App Store, Google Play, ONE store): it answers unpaid and never completes a purchase by itself.
using System.Collections.Generic;
using UnityEngine;

public class IAPManager
{
    public static IAPManager Instance = new IAPManager();

    public readonly List<string> Requested = new List<string>();

    public readonly List<string> Confirmed = new List<string>();

    public void BuyConsumable(string productId, string token)
    {
        Requested.Add(productId);
        Debug.Log("IAPManager BuyConsumable " + productId + ": unpaid");
    }

    public void ConfirmPendingPurchase(string orderId)
    {
        Confirmed.Add(orderId);
        Debug.Log("IAPManager ConfirmPendingPurchase " + orderId);
    }
}

// Stand-in for the in-app billing wrapper (Apple App Store, Google Play, ONE store): it answers unpaid and never completes a purchase by itself.
using UnityEngine;

public class IAPManager
{
    public static readonly IAPManager Instance = new IAPManager();

    public void BuyConsumable(string productId, string token)
    {
        Debug.Log("IAPManager BuyConsumable " + productId + ": unpaid");
    }

    public void ConfirmPendingPurchase(string orderId)
    {
        Debug.Log("IAPManager ConfirmPendingPurchase " + orderId);
    }
}

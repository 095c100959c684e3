// Stand-in for the Adjust attribution SDK wrapper: events are logged, nothing is sent.
using UnityEngine;

public class AdjustSDK
{
    public static readonly AdjustSDK Instance = new AdjustSDK();

    public void AdjustSDKInit()
    {
        Debug.Log("AdjustSDK Init");
    }

    public void AddAdjustChargeEvent(double amount, string amountText, string orderId)
    {
        Debug.Log("AdjustSDK charge " + amountText + " " + orderId);
    }
}

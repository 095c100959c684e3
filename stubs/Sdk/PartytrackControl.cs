// Stand-in for the Partytrack attribution SDK wrapper: events are logged, nothing is sent.
using UnityEngine;

public class PartytrackControl
{
    public static readonly PartytrackControl Instance = new PartytrackControl();

    public void Init()
    {
        Debug.Log("PartytrackControl Init");
    }

    public void ChargeSuccess(double amount, string amountText)
    {
        Debug.Log("PartytrackControl ChargeSuccess " + amountText);
    }
}

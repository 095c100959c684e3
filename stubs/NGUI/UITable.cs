// Stand-in for NGUI's UITable: a widget that lays out its children (no widget sizes here, so Reposition only counts).
using UnityEngine;

public class UITable : MonoBehaviour
{
    public int RepositionTimes;

    public void Reposition()
    {
        RepositionTimes++;
    }
}

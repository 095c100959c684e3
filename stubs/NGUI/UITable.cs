// Stand-in for NGUI's UITable: a widget that lays out its children (no widget sizes here, so Reposition has nothing to do).
using UnityEngine;

public class UITable : MonoBehaviour
{
    public void Reposition()
    {
    }
}

// Stand-in for NGUI's UILabel, the text widget.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text;
}

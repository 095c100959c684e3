/*
 * A MonoBehaviour that only holds one UILabel reference, assigned from outside.
 */
using UnityEngine;

public class CountdownBar : MonoBehaviour
{
    public UILabel Label;
}

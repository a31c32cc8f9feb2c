/*
 * Shows a timed tip by logging its text and seconds.
 */
using UnityEngine;

public class MessageTipUI : MonoBehaviour
{
    public void ShowTip(string tip, float time)
    {
        Debug.Log("Tip: " + tip + " (" + time + "s)");
    }
}

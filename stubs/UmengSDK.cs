// Stand-in for the Umeng analytics SDK: writes each event instead of sending it.
using UnityEngine;

public class UmengSDK : Singleton<UmengSDK>
{
    public void Event(string eventId)
    {
        Debug.Log("Umeng event: " + eventId);
    }
}

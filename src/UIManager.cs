/*
 * Gives one panel per name, creating it on first request and caching it; a name reused with
 * another type makes the cast throw.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIManager : Singleton<UIManager>
{
    private Dictionary<string, MonoBehaviour> panels = new Dictionary<string, MonoBehaviour>();

    public T GetPanel<T>(string panelName) where T : MonoBehaviour
    {
        if (!panels.ContainsKey(panelName))
        {
            panels[panelName] = new GameObject(panelName).AddComponent<T>();
        }
        return (T)panels[panelName];
    }
}

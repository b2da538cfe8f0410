/*
 * Forwards error text, unchanged, to Unity's Debug.LogError.
 */
using UnityEngine;

public class UIDebug
{
    public static void LogError(string text)
    {
        Debug.LogError(text);
    }
}

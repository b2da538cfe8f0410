using UnityEngine;

/// <summary>
/// Base of the child popups: the opener hands its parameter to SetParam.
/// </summary>
public class UIChildPopup : MonoBehaviour
{
    public virtual void SetParam(object param)
    {
    }

    protected virtual void OnEnable()
    {
    }
}

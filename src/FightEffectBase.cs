using System.Collections.Generic;
using UnityEngine;

public abstract class FightEffectBase : MonoBehaviour
{
    /// <summary>
    /// Raised with the effect's hash code when it is done.
    /// </summary>
    public event System.Action<int> EvnFightEffectDone;

    public Dictionary<byte, object> m_DictData;
    public bool m_bRemoveOnDone = false;

    public abstract void Play();

    protected void EffectDone()
    {
        if (EvnFightEffectDone != null)
        {
            EvnFightEffectDone(GetHashCode());
        }
        if (m_bRemoveOnDone)
        {
            Destroy(this);
        }
    }
}

using System.Collections.Generic;
using UnityEngine;

public class FightEffectManager
{
    public enum FightEffectType
    {
        FET_Wait, // 等待
    }

    private static FightEffectManager m_Instance = new FightEffectManager();

    public static FightEffectManager GetInst()
    {
        return m_Instance;
    }

    /// <summary>
    /// Puts the effect on obj with its data. bPlay starts it at once; bRemoveOnDone takes it off
    /// obj once it is done.
    /// </summary>
    public FightEffectBase AddEffect(FightEffectType eType, GameObject obj, Dictionary<byte, object> data, bool bPlay, bool bRemoveOnDone)
    {
        FightEffectBase effect = null;
        switch (eType)
        {
            case FightEffectType.FET_Wait:
                effect = obj.AddComponent<FightEffectWait>();
                break;
        }
        effect.m_DictData = data;
        effect.m_bRemoveOnDone = bRemoveOnDone;
        if (bPlay)
        {
            effect.Play();
        }
        return effect;
    }
}

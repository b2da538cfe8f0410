/// <summary>
/// 等待特效: done after the seconds given under key 2 of its data.
/// </summary>
public class FightEffectWait : FightEffectBase
{
    public override void Play()
    {
        Invoke("EffectDone", (float)m_DictData[2]);
    }
}

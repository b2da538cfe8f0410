using UnityEngine;

/// <summary>
/// Holds the timed effects; its GameObject is made on first use.
/// </summary>
public class CTimeManage : MonoBehaviour
{
    private static CTimeManage m_Instance;

    public static CTimeManage GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new GameObject("CTimeManage").AddComponent<CTimeManage>();
        }
        return m_Instance;
    }
}

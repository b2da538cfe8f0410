// Stand-in for NGUI, the UI library that Unity projects copy in and that no registry serves: only
// the members that the scripts call. Nothing is drawn, so a grid orders its children in the
// hierarchy instead of placing them on screen.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public bool sorted = false;
    public bool repositionNow = false;

    // The next frame after repositionNow is set, the children are ordered, by name when sorted.
    void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            if (sorted)
            {
                transform.children.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
            }
        }
    }
}

public class UILabel : MonoBehaviour
{
    public string text = string.Empty;
}

public class UIDraggablePanel : MonoBehaviour
{
    /// <summary>
    /// Asks the panel to scroll back to its start; there is no scrolling here.
    /// </summary>
    public bool m_bIsResetPositionNow = false;
}

public static class NGUITools
{
    /// <summary>
    /// Copies the prefab and puts the copy under the parent.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        go.transform.parent = parent.transform;
        return go;
    }
}

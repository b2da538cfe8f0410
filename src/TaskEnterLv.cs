/*
 * Pairs a task ID with the level needed to enter it.
 */
using UnityEngine;

public class TaskEnterLv
{
    public int m_iTaskID;
    public int m_iEnterLv;
}

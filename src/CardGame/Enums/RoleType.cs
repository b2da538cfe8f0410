using System;

namespace CardGame.Enums
{
    /// <summary>
    /// Game enum data type.
    /// </summary>
    [Serializable]
    public enum RoleType
    {
        /// <summary>
        /// Explicit values, so reordering the lines keeps GM at 0 and Rmb at 2.
        /// </summary>
        RoleType_GM = 0,
        RoleType_general = 1,
        RoleType_Rmb = 2,
    }
}

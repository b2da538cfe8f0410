namespace SanGuo.Common
{
    /// <summary>
    /// 跑马灯类型
    /// </summary>
    public enum BroadType : byte
    {
        /// <summary>
        /// 公告
        /// </summary>
        BC_NORMAL = 0,

        /// <summary>
        /// 活动
        /// </summary>
        BC_ACT, 

        /// <summary>
        /// gm
        /// </summary>
        BC_GM
    }
    
    /// <summary>
    /// 跑马灯位置
    /// </summary>
    public enum BroadUIPos : byte
    {
        /// <summary>
        /// 标题 即时
        /// </summary>
        BCP_BAR = 0,

        /// <summary>
        /// 屏幕 暂未使用
        /// </summary>
        BCP_SCREEN,
    }
}

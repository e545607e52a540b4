namespace com.PelraVo.Common
{
    /// <summary>
    /// 磁条位置枚举
    /// </summary>
    public enum MagneticLocation
    {
        /// <summary>
        /// Zero value, so an unset location reads as Left.
        /// </summary>
        Left,//塞左边
        Right,//塞右边
        Top,//塞上边
        Bottom//塞下边
    }

    /// <summary>
    /// 磁条状态枚举
    /// </summary>
    public enum MagneticState
    {
        /// <summary>
        /// Zero value, so an unset state reads as Adsorbent.
        /// </summary>
        Adsorbent,//磁条吸附在工作台
        Separation//磁条与工作台分离
    }
}

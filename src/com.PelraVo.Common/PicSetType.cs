namespace com.PelraVo.Common
{
    /// <summary>
    /// PicSetType写轮询的类型   文件上传类型
    /// </summary>
    public enum PicSetType
    {
        /// <summary>
        /// 采用文件自带图片
        /// </summary>
        Origin,

        /// <summary>
        /// 自定义图片
        /// </summary>
        Define,

        /// <summary>
        /// 自动生成图片
        /// </summary>
        Self
    }
}

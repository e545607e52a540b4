namespace DraveVik.Model
{
    /// <summary>
    /// UI 数据显示枚举
    /// </summary>
    public enum TDataDisplyType
    {
        /// <summary>
        /// Values are explicit, so renumbering changes what stored or cast integers mean.
        /// </summary>
        Refresh = 0,           //刷新
        SearchTitle = 1,       //搜索标题
        SearchCata = 2        //搜索目录
    }
}

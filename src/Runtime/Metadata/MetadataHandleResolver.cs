using System;
using System.Collections.Generic;

namespace Runtime.Metadata
{
    /// <summary>
    /// 元数据标记（TypeDef）到类型句柄；窗体用它取自己的资源
    /// </summary>
    public static class MetadataHandleResolver
    {
        private static readonly Dictionary<int, Type> mTypes = new Dictionary<int, Type>
        {
            { 0x02000010, typeof(DraveVik.frmSysPicSizeSet) }
        };

        public static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return mTypes[token].TypeHandle;
        }
    }
}

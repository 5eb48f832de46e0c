namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// PDFXplorer 记录类型
    /// </summary>
    internal class AspectType
    {
        /// <summary>
        /// 空
        /// </summary>
        internal const ushort activeUri = 1;

        /// <summary>
        /// 不足一段
        /// </summary>
        internal const ushort firstNames = 2;

        /// <summary>
        /// 过度
        /// </summary>
        internal const ushort sessionToken = 3;

        /// <summary>
        /// PDFG 文件
        /// </summary>
        internal const ushort outputAvailable = 4;

        /// <summary>
        /// 关系控制
        /// </summary>
        internal const ushort categoryAvailable = 5;

        /// <summary>
        /// 状态转换
        /// </summary>
        internal const ushort lastSyncObject = 6;

        /// <summary>
        /// 变量控制
        /// </summary>
        internal const ushort userDataSet = 7;

        /// <summary>
        /// 仿射对象更新
        /// </summary>
        internal const ushort parentColor = 8;
    }
}

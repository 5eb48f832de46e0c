namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;

    /// <summary>
    /// PDFXplorer 前展开数据抽象实体
    /// </summary>
    internal abstract class ConfigManager : ToolboxScope
    {
        /// <summary>
        /// 模式
        /// </summary>
        protected ushort nameCount;

        /// <summary>
        /// 标记
        /// </summary>
        protected SolutionSet addressAvailable;

        /// <summary>
        /// 顶点数
        /// </summary>
        protected ushort valuesInitialized;

        /// <summary>
        /// 数值抽列
        /// </summary>
        protected ushort[] dataID;

        /// <summary>
        /// 编码值
        /// </summary>
        protected ushort logToken;

        internal ConfigManager()
        {
        }

        /// <summary>
        /// 模式
        /// </summary>
        internal ushort DisposeIcon { get => this.nameCount; set => this.nameCount = value; }

        /// <summary>
        /// 标记
        /// </summary>
        internal SolutionSet RebuildOutline { get => this.addressAvailable; set => this.addressAvailable = value; }

        /// <summary>
        /// 顶点数
        /// </summary>
        internal ushort GenerateDrive { get => this.valuesInitialized; set => this.valuesInitialized = value; }

        /// <summary>
        /// 数值抽列
        /// </summary>
        internal ushort[] ExtractAspect { get => this.dataID; set => this.dataID = value; }

        /// <summary>
        /// 编码值
        /// </summary>
        internal ushort ChangeQueue { get => this.logToken; set => this.logToken = value; }

        /// <summary>
        /// 获取编码数值
        /// </summary>
        /// <returns></returns>
        internal int LoadPciture()
        {
            // The low bits are the flag value; when the tested flag bits match, the encoded value
            // is shifted left and combined above them.
            int hideInput = (int)this.addressAvailable;

            // Must test the same bits as DeleteCondition, because logToken is only read from the
            // stream under that condition and is zero otherwise.
            if (((int)this.addressAvailable & LineTableEditorAttribute.AllocateDockingPane(1687576)) == LineTableEditorAttribute.AllocateDockingPane(1687580))
            {
                hideInput = (this.logToken << LineTableEditorAttribute.AllocateDockingPane(1687584)) | hideInput;
            }

            return hideInput;
        }

        /// <summary>
        /// 项是否已注册
        /// </summary>
        /// <returns></returns>
        internal abstract bool RegisterSolution();

        /// <summary>
        /// 获取属性变更标识
        /// </summary>
        /// <param name="activeUri"></param>
        /// <returns></returns>
        internal abstract bool SortMenu(int activeUri);

        /// <summary>
        /// Maps one value through the entry; an entry that maps nothing hands it back unchanged.
        /// </summary>
        internal virtual int ViewProcess(int activeUri)
        {
            return activeUri;
        }

        #region Load and Register

        /// <summary>
        /// 创建抽象记录实体
        /// </summary>
        /// <param name="record">记录实体</param>
        /// <param name="stream">数据流</param>
        internal static void DeleteCondition(ConfigManager record, Stream stream)
        {
            // Header order is fixed: mode, flags, count, then count column values, then an
            // optional encoded value. Derived readers seek by offsets taken from dataID, so this
            // order must match the stream.
            record.nameCount = ToolboxScope.DisableDevice(stream, ref record.timerInitialized);
            record.addressAvailable = (SolutionSet)ToolboxScope.DisableDevice(stream, ref record.timerInitialized);
            record.valuesInitialized = ToolboxScope.DisableDevice(stream, ref record.timerInitialized);

            /* 列数组 */

            record.dataID = new ushort[(int)record.valuesInitialized];
            // A zero count reads no column values and leaves an empty array.
            ToolboxScope.ClearStore(stream, record.dataID, ref record.timerInitialized);

            /* End */

            // 编码值
            if (((int)record.RebuildOutline & LineTableEditorAttribute.AllocateDockingPane(1687588)) == LineTableEditorAttribute.AllocateDockingPane(1687592))
            {
                // This value is present in the stream only when the flag test passes; reading it
                // otherwise would shift every later field.
                record.logToken = ToolboxScope.DisableDevice(stream, ref record.timerInitialized);
            }
        }

        #endregion Load and Register
    }
}

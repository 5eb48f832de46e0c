namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;

    /// <summary>
    /// PDFXplorer 变量控制数据类
    /// </summary>
    internal class BitmapLayout : ToolboxScope
    {
        /// <summary>
        /// 内容数量（偏移）
        /// </summary>
        private ushort wrapperDisposed;

        /// <summary>
        /// 内容列表引用内容数量（偏移）
        /// </summary>
        private ushort[] pathCount;

        /// <summary>
        /// 脚本子包集
        /// </summary>
        private ConfigManager[] syncObjectAvailable;

        /// <summary>
        /// 构造函数（无参）
        /// </summary>
        internal BitmapLayout()
        {
        }

        /// <summary>
        /// 内容数量（偏移）
        /// </summary>
        internal ushort SplitNode { get => this.wrapperDisposed; set => this.wrapperDisposed = value; }

        /// <summary>
        /// 内容列表引用内容数量（偏移）
        /// </summary>
        internal ushort[] CleanServer { get => this.pathCount; set => this.pathCount = value; }

        /// <summary>
        /// 脚本子包集
        /// </summary>
        internal ConfigManager[] ShowDrive { get => this.syncObjectAvailable; set => this.syncObjectAvailable = value; }

        #region Load and Register

        /// <summary>
        /// 创建实体
        /// </summary>
        /// <param name="activeUri">数据流</param>
        /// <param name="firstNames">数据长度</param>
        /// <param name="sessionToken">PDFXplorer 脚本</param>
        /// <param name="outputAvailable">PDFSharpf 文件</param>
        /// <returns>PDFXplorer 变量控制数据类</returns>
        internal static BitmapLayout GenerateNetwork(Stream activeUri, int firstNames, AssemblyStack sessionToken, TextFileList outputAvailable)
        {
            // Child offsets in pathCount are relative to this position.
            long queueOutput = activeUri.Position;

            BitmapLayout parentClick = new BitmapLayout();

            // 获取数据是否超出可读取范围
            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(1687536))
            {
                // The flag only records an overrun when a positive length is passed; it never
                // stops the read.
                parentClick.EditMemory = (queueOutput + firstNames > activeUri.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687540);
            }

            // 存储数据对象引用数量
            parentClick.wrapperDisposed = ToolboxScope.DisableDevice(activeUri, ref parentClick.timerInitialized);
            // 存储数据列表
            parentClick.pathCount = new ushort[parentClick.wrapperDisposed];
            // 加载存储数据列表
            ToolboxScope.ClearStore(activeUri, parentClick.pathCount, ref parentClick.timerInitialized);
            // 子包对象集
            parentClick.syncObjectAvailable = new ConfigManager[parentClick.wrapperDisposed];

            // 子对象内容
            if (sessionToken != null)
            {
                // The script argument takes priority: when it is present, every child is read as
                // an EditorManager and outputAvailable is ignored.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1687544); i < parentClick.wrapperDisposed; i += LineTableEditorAttribute.AllocateDockingPane(1687556))
                {
                    // 找到元素位置
                    long queueInput = activeUri.Seek(queueOutput + parentClick.pathCount[i], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687548));
                    // 加载数据
                    parentClick.syncObjectAvailable[i] = EditorManager.GenerateNetwork(activeUri, LineTableEditorAttribute.AllocateDockingPane(1687552), sessionToken);
                }
            }
            else if (outputAvailable != null)
            {
                // When neither source is given, the child array stays full of nulls while keeping
                // its counted length.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1687560); i < parentClick.wrapperDisposed; i += LineTableEditorAttribute.AllocateDockingPane(1687572))
                {
                    // 找到元素位置
                    long counterValue = activeUri.Seek(queueOutput + parentClick.pathCount[i], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687564));
                    // 加载数据
                    parentClick.syncObjectAvailable[i] = VectorToken.GenerateNetwork(activeUri, LineTableEditorAttribute.AllocateDockingPane(1687568), outputAvailable);
                }
            }

            return parentClick;
        }

        #endregion Load and Register
    }
}

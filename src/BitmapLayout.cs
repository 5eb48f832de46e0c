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
        private ushort count;

        /// <summary>
        /// 内容列表引用内容数量（偏移）
        /// </summary>
        private ushort[] offsets;

        /// <summary>
        /// 脚本子包集
        /// </summary>
        private ConfigManager[] children;

        /// <summary>
        /// 构造函数（无参）
        /// </summary>
        internal BitmapLayout()
        {
        }

        /// <summary>
        /// 内容数量（偏移）
        /// </summary>
        internal ushort SplitNode { get => this.count; set => this.count = value; }

        /// <summary>
        /// 内容列表引用内容数量（偏移）
        /// </summary>
        internal ushort[] CleanServer { get => this.offsets; set => this.offsets = value; }

        /// <summary>
        /// 脚本子包集
        /// </summary>
        internal ConfigManager[] ShowDrive { get => this.children; set => this.children = value; }

        #region Load and Register

        /// <summary>
        /// 创建实体
        /// </summary>
        /// <param name="stream">数据流</param>
        /// <param name="length">数据长度</param>
        /// <param name="script">PDFXplorer 脚本</param>
        /// <param name="file">PDFSharpf 文件</param>
        /// <returns>PDFXplorer 变量控制数据类</returns>
        internal static BitmapLayout GenerateNetwork(Stream stream, int length, AssemblyStack script, TextFileList file)
        {
            // The child offsets are relative to this position.
            long start = stream.Position;

            BitmapLayout layout = new BitmapLayout();

            // 获取数据是否超出可读取范围
            if (length > LineTableEditorAttribute.AllocateDockingPane(1687536))
            {
                // The flag only records an overrun when a positive length is passed; it never
                // stops the read.
                layout.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687540);
            }

            // 存储数据对象引用数量
            layout.count = ToolboxScope.DisableDevice(stream, ref layout.timerInitialized);
            // 存储数据列表
            layout.offsets = new ushort[layout.count];
            // 加载存储数据列表
            ToolboxScope.ClearStore(stream, layout.offsets, ref layout.timerInitialized);
            // 子包对象集
            layout.children = new ConfigManager[layout.count];

            // 子对象内容
            if (script != null)
            {
                // The script argument takes priority: when it is present, every child is read as
                // an EditorManager and file is ignored.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1687544); i < layout.count; i += LineTableEditorAttribute.AllocateDockingPane(1687556))
                {
                    // 找到元素位置
                    long queueInput = stream.Seek(start + layout.offsets[i], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687548));
                    // 加载数据
                    layout.children[i] = EditorManager.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1687552), script);
                }
            }
            else if (file != null)
            {
                // When neither source is given, the child array stays full of nulls while keeping
                // its counted length.
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1687560); i < layout.count; i += LineTableEditorAttribute.AllocateDockingPane(1687572))
                {
                    // 找到元素位置
                    long counterValue = stream.Seek(start + layout.offsets[i], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687564));
                    // 加载数据
                    layout.children[i] = VectorToken.GenerateNetwork(stream, LineTableEditorAttribute.AllocateDockingPane(1687568), file);
                }
            }

            return layout;
        }

        #endregion Load and Register
    }
}

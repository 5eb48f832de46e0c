/*
 * Maps single codes by one of two rules, chosen by the first header field. It reads that field and
 * a content offset, then the rule's data: either a signed delta or an int table with its length.
 * For any other value of the field, no rule data is read. ViewProcess either adds the delta or
 * asks the content data for an index into the table; a code with no match stays unchanged.
 * LoadFunction applies ViewProcess to each element of an array in place.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;

    /// <summary>
    /// PDFXplorer 关系控制数据类
    /// </summary>
    internal class XmlFileInfo : PackageScope
    {
        /// <summary>
        /// 期望对象大小（引用存储位置）
        /// </summary>
        private ushort parentSession;

        /// <summary>
        /// 内容数据（引用存储位置）
        /// </summary>
        private ushort rootUrl;

        /// <summary>
        /// 内容数据
        /// </summary>
        private SolutionDesigner childNames;

        /// <summary>
        /// 内容数据（偏移）
        /// </summary>
        private short dataEnabled;

        /// <summary>
        /// 用于检查的对象引用数量
        /// </summary>
        private ushort firstManager;

        /// <summary>
        /// 仿射变化对象表
        /// </summary>
        private int[] namesMap;

        public XmlFileInfo()
        {
        }

        /// <summary>
        /// 期望对象大小（引用存储位置）
        /// </summary>
        internal ushort BuildToolbox { get => this.parentSession; set => this.parentSession = value; }

        /// <summary>
        /// 内容数据（引用存储位置）
        /// </summary>
        internal ushort HideXmlFile { get => this.rootUrl; set => this.rootUrl = value; }

        /// <summary>
        /// 内容数据
        /// </summary>
        internal SolutionDesigner RegisterMenuItem { get => this.childNames; set => this.childNames = value; }

        /// <summary>
        /// 内容数据（偏移）
        /// </summary>
        internal short ClearTemplate { get => this.dataEnabled; set => this.dataEnabled = value; }

        /// <summary>
        /// 用于检查的对象引用数量
        /// </summary>
        internal ushort JoinStore { get => this.firstManager; set => this.firstManager = value; }

        /// <summary>
        /// 仿射变化对象表
        /// </summary>
        internal int[] UncheckServer { get => this.namesMap; set => this.namesMap = value; }

        #region Load and Register

        /// <summary>
        /// 创建实体
        /// </summary>
        /// <param name="stream">数据流</param>
        /// <returns></returns>
        internal static XmlFileInfo GenerateNetwork(Stream stream)
        {
            // The content offset read below is measured from here.
            long start = stream.Position;
            XmlFileInfo info = new XmlFileInfo();

            // 期望变化值
            info.parentSession = ToolboxScope.DisableDevice(stream, ref info.timerInitialized);
            // 变化值
            info.rootUrl = ToolboxScope.DisableDevice(stream, ref info.timerInitialized);

            // The two payload forms are mutually exclusive, so only one of dataEnabled and
            // namesMap is filled; the other keeps its default.
            if (info.parentSession == LineTableEditorAttribute.AllocateDockingPane(1687492))
            {
                // 数值数据
                info.dataEnabled = ToolboxScope.AllocatePath(stream, ref info.timerInitialized);
            }
            else if (info.parentSession == LineTableEditorAttribute.AllocateDockingPane(1687496))
            {
                // 数值引用数量
                info.firstManager = ToolboxScope.DisableDevice(stream, ref info.timerInitialized);
                // 引用数值列表
                info.namesMap = new int[info.firstManager];
                // namesMap gets exactly the length read just before it, which is the bound
                // ViewProcess later checks.
                ToolboxScope.ClearStore(stream, info.namesMap, ref info.timerInitialized);
            }
            else
            {
                // For an unrecognised kind, no payload is read, so the content offset is the only
                // further data used.
                info.timerInitialized = LineTableEditorAttribute.AllocateDockingPane(1687500) != 0;
            }

            // 加载存储数据
            if (LineTableEditorAttribute.AllocateDockingPane(1687504) < info.rootUrl)
            {
                // 找到元素位置
                long menuCreate = stream.Seek(start + info.rootUrl, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687508));
                // 加载数据
                info.childNames = SolutionDesigner.GenerateNetwork(stream);
            }

            // The stream is left wherever the last read stopped: after the content data if it was
            // loaded, else after the payload.
            return info;
        }

        /// <summary>
        /// 获取属性变更标识
        /// </summary>
        /// <param name="glyph"></param>
        /// <returns></returns>
        internal override bool SortMenu(int glyph)
        {
            // childNames is null when the content offset was zero; without content data there is
            // no change flag to report.
            return this.childNames != null && this.childNames.SortMenu(glyph);
        }

        #endregion Load and Register

        /// <summary>
        /// Example for the delta rule: dataEnabled of -3 turns 40 into 37. Example for the table
        /// rule: if OpenOutline(40) gives 2 and namesMap[2] is 99, the result is 99.
        /// </summary>
        internal override int ViewProcess(int glyph)
        {
            int exportUpdate = glyph;

            if (this.parentSession == LineTableEditorAttribute.AllocateDockingPane(1687512))
            {
                // DataValue 数据
                exportUpdate = glyph + this.dataEnabled;
            }
            else if (this.parentSession == LineTableEditorAttribute.AllocateDockingPane(1687516))
            {
                // Reference 数据
                if (this.childNames != null)
                {
                    // This needs loaded content data; without it the table rule leaves the code
                    // unchanged.
                    int archiveInfo = this.childNames.OpenOutline(glyph);
                    // 判断数组是否越界
                    if (archiveInfo < LineTableEditorAttribute.AllocateDockingPane(1687520) ? LineTableEditorAttribute.AllocateDockingPane(1687524) != 0 : archiveInfo < this.namesMap.Length)
                    {
                        exportUpdate = this.namesMap[archiveInfo];
                    }
                }
            }

            return exportUpdate;
        }

        /// <summary>
        /// Overwrites the caller's array and returns that same instance, so the result is never a
        /// new array.
        /// </summary>
        internal override ushort[] LoadFunction(params ushort[] glyphs)
        {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1687528); i < glyphs.Length; i += LineTableEditorAttribute.AllocateDockingPane(1687532))
            {
                glyphs[i] = (ushort)this.ViewProcess(glyphs[i]);
            }

            return glyphs;
        }
        /// <summary>
        /// Returns a fixed label from ListImage, whatever was loaded.
        /// </summary>
        public override string ToString()
        {
            return ToolboxStream.ListImage(520093);
        }
    }
}

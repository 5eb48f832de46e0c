/*
 * Parses one record at the stream's current position and expands codes one-to-many. It reads two
 * header ushorts, a count and that many offsets, then loads content data from the content offset
 * and one length-prefixed int row from each offset, all measured from the record start.
 * LoadFunction asks the content data for each code's row index and, when the index passes the
 * range check, puts that row's values in place of the code. SortMenu answers only through the
 * content data.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// PDFXplorer 状态转换数据类
    /// </summary>
    internal class ConditionType : PackageScope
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
        /// 仿射变化对象表
        /// </summary>
        private int[][] parentLine;

        public ConditionType()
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
        /// 仿射变化对象表
        /// </summary>
        internal int[][] ListTreeNode { get => this.parentLine; set => this.parentLine = value; }

        #region Load and Regiser

        /// <summary>
        /// 创建实体
        /// </summary>
        /// <param name="input">数据流</param>
        /// <returns></returns>
        internal static ConditionType GenerateNetwork(Stream input)
        {
            // Every offset read below, both the content offset and each row offset, is added to
            // this start position.
            long queueOutput = input.Position;
            ConditionType chunkUrl = new ConditionType();

            // 期望变化值
            chunkUrl.parentSession = ToolboxScope.DisableDevice(input, ref chunkUrl.timerInitialized);
            // 变化值
            chunkUrl.rootUrl = ToolboxScope.DisableDevice(input, ref chunkUrl.timerInitialized);

            // 引用数量
            ushort naviToken = ToolboxScope.DisableDevice(input, ref chunkUrl.timerInitialized);
            // 存储位置
            ushort[] webConfig = new ushort[(int)naviToken];
            // 加载存储位置列表
            ToolboxScope.ClearStore(input, webConfig, ref chunkUrl.timerInitialized);

            // 加载存储数据
            if (LineTableEditorAttribute.AllocateDockingPane(1687448) < chunkUrl.rootUrl)
            {
                // 找到元素位置
                long menuCreate = input.Seek(queueOutput + chunkUrl.rootUrl, (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687452));
                // 加载数据
                chunkUrl.childNames = SolutionDesigner.GenerateNetwork(input);
            }

            /* 加载引用对维表记录 */

            chunkUrl.parentLine = new int[naviToken][];
            // Each row is a count followed by that many ints, so rows may differ in length and may
            // be empty.
            ushort tempData;

            // The loop seeks away from the header, so after parsing the stream is left just past
            // the last row read, not past the header.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1687456); i < naviToken; i += LineTableEditorAttribute.AllocateDockingPane(1687464))
            {
                // 找到元素位置
                long fallbackActive = input.Seek(queueOutput + webConfig[i], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687460));

                // 维数
                tempData = ToolboxScope.DisableDevice(input, ref chunkUrl.timerInitialized);
                // The count read just before sizes this row exactly; ClearStore then fills every
                // slot.
                chunkUrl.parentLine[i] = new int[tempData];
                ToolboxScope.ClearStore(input, chunkUrl.parentLine[i], ref chunkUrl.timerInitialized);
            }

            /* End */

            return chunkUrl;
        }

        /// <summary>
        /// 获取属性变更标识
        /// </summary>
        /// <param name="glyph"></param>
        /// <returns></returns>
        internal override bool SortMenu(int glyph)
        {
            // childNames is only loaded when its offset is nonzero; without content data there is
            // no change flag to report.
            return this.childNames != null && this.childNames.SortMenu(glyph);
        }

        #endregion Load and Regiser

        /// <summary>
        /// With no content data the same array comes back unchanged; otherwise a new array is built
        /// that can be longer or shorter than the input.
        /// </summary>
        internal override ushort[] LoadFunction(params ushort[] glyphs)
        {
            if (this.childNames != null)
            {
                List<ushort> listOutput = new List<ushort>();

                for (int i = LineTableEditorAttribute.AllocateDockingPane(1687468); i < glyphs.Length; i += LineTableEditorAttribute.AllocateDockingPane(1687488))
                {
                    int archiveInfo = this.childNames.OpenOutline(glyphs[i]);

                    // Any index that fails this check keeps its code unchanged; the upper bound
                    // tested is the number of rows in parentLine.
                    if (archiveInfo < LineTableEditorAttribute.AllocateDockingPane(1687472) ? LineTableEditorAttribute.AllocateDockingPane(1687476) != 0 : archiveInfo < this.parentLine.Length)
                    {
                        for (int j = LineTableEditorAttribute.AllocateDockingPane(1687480); j < this.parentLine[archiveInfo].Length; j += LineTableEditorAttribute.AllocateDockingPane(1687484))
                        {
                            // Example: codes {10, 20}, OpenOutline(10) gives 1 with row {5, 6},
                            // and 20 gives an index that fails the check; the output is {5, 6,
                            // 20}.
                            listOutput.Add((ushort)this.parentLine[archiveInfo][j]);
                        }
                    }
                    else
                    {
                        listOutput.Add(glyphs[i]);
                    }
                }

                glyphs = listOutput.ToArray();
            }

            return glyphs;
        }

        /// <summary>
        /// Returns a fixed label from ListImage, whatever was loaded.
        /// </summary>
        public override string ToString()
        {
            return ToolboxStream.ListImage(520062);
        }
    }
}

/*
 * Parses a child record into an entry that holds a list of mapping objects, then runs them as a
 * chain. DeleteCondition reads the shared header: mode, flags, count, offset array and an optional
 * code. One object is then built per offset, with its subclass picked by the mode, so all objects
 * in one record share a subclass. SortMenu, ViewProcess and LoadFunction go through the objects in
 * stored order; ViewProcess and LoadFunction pass each object's output on to the next one.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.IO;

    /// <summary>
    /// PDFXplorer 脚本子包实体
    /// </summary>
    internal class EditorManager : ConfigManager
    {
        /// <summary>
        /// 脚本子包集
        /// </summary>
        private PackageScope[] wrapperID = null;

        /// <summary>
        /// 构造函数（无参）
        /// </summary>
        internal EditorManager()
        {
        }

        /// <summary>
        /// 脚本子包集
        /// </summary>
        internal PackageScope[] ListEditor { get => this.wrapperID; set => this.wrapperID = value; }

        #region Load and Register

        /// <summary>
        /// 创建实体
        /// </summary>
        /// <param name="input">数据流</param>
        /// <param name="length">数据长度</param>
        /// <param name="script">PDFXplorer 脚本</param>
        /// <returns></returns>
        internal static EditorManager GenerateNetwork(Stream input, int length, AssemblyStack script)
        {
            // The offsets in dataID are measured from this position, which must be the record
            // start when the method is called.
            long queueOutput = input.Position;
            EditorManager wrapperAvailable = new EditorManager();

            // 获取数据是否超出可读取范围
            if (length > LineTableEditorAttribute.AllocateDockingPane(1687364))
            {
                // The overrun test runs only when length is above the threshold; otherwise
                // EditMemory keeps its default.
                wrapperAvailable.EditMemory = (queueOutput + length > input.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1687368);
            }

            // 提取数据头信息
            DeleteCondition(wrapperAvailable, input);

            /* 加载子包集 */

            // 子包所属编辑器
            ushort naviToken = (ushort)LineTableEditorAttribute.AllocateDockingPane(1687372);
            // The header count that sized dataID also fixes how many objects this entry holds.
            wrapperAvailable.wrapperID = new PackageScope[wrapperAvailable.dataID.Length];

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1687376); i < wrapperAvailable.dataID.Length; i += LineTableEditorAttribute.AllocateDockingPane(1687392))
            {
                // 找到元素位置
                long fallbackActive = input.Seek(queueOutput + wrapperAvailable.dataID[i], (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1687380));

                // The mode, taken relative to a base constant, picks one of seven parsers for
                // every object in this record.
                switch (wrapperAvailable.nameCount - LineTableEditorAttribute.AllocateDockingPane(1687384))
                {
                    case 0: wrapperAvailable.wrapperID[i] = XmlFileInfo.GenerateNetwork(input); break;
                    case 1: wrapperAvailable.wrapperID[i] = ConditionType.GenerateNetwork(input); break;
                    case 2:
                        wrapperAvailable.wrapperID[i] = PaneType.GenerateNetwork(input);
                        break;
                    case 3:
                        wrapperAvailable.wrapperID[i] = GroupAttribute.GenerateNetwork(input);
                        break;
                    case 4:
                        wrapperAvailable.wrapperID[i] = IconHelper.GenerateNetwork(input, script);
                        break;
                    case 5:
                        wrapperAvailable.wrapperID[i] = QueueHelper.GenerateNetwork(input, script);
                        break;
                    case 6:
                        // ConnectionInfo also reports a value through naviToken. The variable is
                        // not reset between passes, so later objects see the last value reported.
                        wrapperAvailable.wrapperID[i] = ConnectionInfo.GenerateNetwork(input, script, out naviToken);
                        break;
                }

                // Objects get the record's mode as CloseQueue, except under one mode value, where
                // they get naviToken instead.
                wrapperAvailable.wrapperID[i].CloseQueue = wrapperAvailable.nameCount != LineTableEditorAttribute.AllocateDockingPane(1687388) ? wrapperAvailable.nameCount : naviToken;
            }

            /* End */

            return wrapperAvailable;
        }

        /// <summary>
        /// 是否是注册项
        /// </summary>
        /// <returns></returns>
        internal override bool RegisterSolution()
        {
            // Under one mode, the result depends on whether the first object's CloseQueue equals a
            // constant, or on a constant when there are no objects. Under any other mode, it is
            // whether the mode equals a further constant.
            return this.nameCount == LineTableEditorAttribute.AllocateDockingPane(1687396) ? (this.wrapperID.Length == 0 ? LineTableEditorAttribute.AllocateDockingPane(1687408) != 0 : this.wrapperID[LineTableEditorAttribute.AllocateDockingPane(1687400)].CloseQueue == LineTableEditorAttribute.AllocateDockingPane(1687404)) : this.nameCount == LineTableEditorAttribute.AllocateDockingPane(1687412);
        }

        #endregion Load and Register

        /// <summary>
        /// Returns true once any object reports a change and skips the rest. If none do, it returns
        /// the last object's false, or the starting value when there are no objects.
        /// </summary>
        internal override bool SortMenu(int activeUri)
        {
            bool settingToken = LineTableEditorAttribute.AllocateDockingPane(1687416) != 0;

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1687420); i < this.wrapperID.Length; i += LineTableEditorAttribute.AllocateDockingPane(1687424))
            {
                if ((settingToken = this.wrapperID[i].SortMenu(activeUri)))
                {
                    break;
                }
            }

            return settingToken;
        }

        /// <summary>
        /// Example: two XmlFileInfo objects adding 3 and then 2 turn 7 into 10 and then 12. With no
        /// objects the value comes back unchanged.
        /// </summary>
        internal override int ViewProcess(int activeUri)
        {
            int exportUpdate = activeUri;

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1687428); i < this.wrapperID.Length; i += LineTableEditorAttribute.AllocateDockingPane(1687432))
            {
                exportUpdate = this.wrapperID[i].ViewProcess(exportUpdate);
            }

            return exportUpdate;
        }

        /// <summary>
        /// Each object may change the array in place (XmlFileInfo) or return a new one
        /// (ConditionType), so the caller's array may end up changed.
        /// </summary>
        internal ushort[] LoadFunction(ushort[] values)
        {
            ushort[] chunkUrl = values;

            for (int i = LineTableEditorAttribute.AllocateDockingPane(1687436); i < this.wrapperID.Length; i += LineTableEditorAttribute.AllocateDockingPane(1687440))
            {
                chunkUrl = this.wrapperID[i].LoadFunction(chunkUrl);
            }

            return chunkUrl;
        }
        /// <summary>
        /// Chooses a label by mode relative to a base constant. Eight cases are listed, and a mode
        /// outside them keeps the first string.
        /// </summary>
        public override string ToString()
        {
            string driveNames = ToolboxStream.ListImage(519155);

            switch (this.nameCount - LineTableEditorAttribute.AllocateDockingPane(1687444))
            {
                case 0:
                    driveNames = ToolboxStream.ListImage(519850);
                    break;
                case 1:
                    driveNames = ToolboxStream.ListImage(519863);
                    break;
                case 2:
                    driveNames = ToolboxStream.ListImage(519880);
                    break;
                case 3:
                    driveNames = ToolboxStream.ListImage(519899);
                    break;
                case 4:
                    driveNames = ToolboxStream.ListImage(519916);
                    break;
                case 5:
                    driveNames = ToolboxStream.ListImage(519931);
                    break;
                case 6:
                    driveNames = ToolboxStream.ListImage(519962);
                    break;
                case 7:
                    driveNames = ToolboxStream.ListImage(520005);
                    break;
            }

            return driveNames;
        }
    }
}

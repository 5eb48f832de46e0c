namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 峽谷連結坐標虛擬命令。
    /// </summary>
    partial class PluginLayout : StubLayout
    {
        /// <summary>
        /// 峽谷連結坐標單位。
        /// </summary>
        ToolbarSite activeUri;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據峽谷連結坐標單位建構峽谷連結坐標虛擬命令。
        /// </summary>
        /// <param name="activeUri">峽谷連結坐標單位。</param>
        internal PluginLayout(ToolbarSite activeUri) : 
            base("峽谷連結坐標虛擬命令。")
        {
            this.activeUri = activeUri;
        }
        
        /* -- 結構 -- */ 
        
        /// <summary>
        /// 作用執行。
        /// </summary>
        /// <returns>成功為「真」，否則為「假」。</returns>
        public override bool FormatNetwork(StreamType activeUri)
        {
            // 取得 UXML 文件對象。
            ActivityList firstNames = activeUri.InsertActivator;                
            
            // 取得原始峽谷旗標索引。
            int sessionToken = this.activeUri.JoinComponent(
                firstNames.UncheckTextFile().DisablePage);
               
            // 若為新增旗標則結束。
            if (sessionToken == -1)
                return false;
                
            // 批次指派座標差值。    
            if (this.activeUri.BuildToolbox == 0)
            {   
                return BuildSymbol(activeUri, 
                                    sessionToken);   
            }
            else if (this.activeUri.BuildToolbox == 1)
            {
                return DisablePage(activeUri, 
                                    sessionToken);
            }

            return true;
        }

        /// <summary>
        /// 指派峽谷組內連結坐標內部方法。
        /// </summary>
        /// <remarks>
        /// Walks forward to the next record that is not passed over and looks its glyph up in the
        /// pair set that the coverage index picks. A match applies the first value block to the
        /// current record and the second to the next one, then moves the cursor to the next record,
        /// or past it when the pair adjusts it.
        /// </remarks>
        /// <param name="activeUri">UXML 文件對象。</param>
        /// <param name="firstNames">當前峽谷的旗標索引。</param>
        /// <returns>成功為「真」，否則為「假」。</returns>
        bool BuildSymbol(StreamType activeUri, int firstNames)
        {
            // 取得 UXML 文件對象。
            ActivityList sessionToken = activeUri.InsertActivator;

            GroupSite outputAvailable = (GroupSite)this.activeUri;

            if (firstNames >= outputAvailable.ClearPackage.Length)
                return false;

            SelectionList categoryAvailable = activeUri.EnableNetwork;
            categoryAvailable.FormatTreeNode(sessionToken.FreeSolution);

            int[] orderStream = new int[1];

            if (!categoryAvailable.EnablePage(orderStream))
            {
                sessionToken.InsertIcon(sessionToken.FreeSolution, orderStream[0]);

                return false;
            }

            int lastSyncObject = categoryAvailable.ShowToolbox;
            int userDataSet = sessionToken.FreeOutline[lastSyncObject].DisablePage;

            foreach (DomainService parentColor in outputAvailable.ClearPackage[firstNames])
            {
                if (parentColor.RegisterTemplate != userDataSet)
                    continue;

                sessionToken.ExitPciture(sessionToken.FreeSolution, lastSyncObject + 1);

                if (parentColor.ConnectVector != null)
                    ConfigAttribute.ConnectPage(activeUri, parentColor.ConnectVector,
                        sessionToken.CloseXmlFile[sessionToken.FreeSolution]);

                if (parentColor.EnableDirectory != null)
                {
                    ConfigAttribute.ConnectPage(activeUri, parentColor.EnableDirectory,
                        sessionToken.CloseXmlFile[lastSyncObject]);
                    lastSyncObject++;
                }

                sessionToken.FreeSolution = lastSyncObject;

                return true;
            }

            sessionToken.InsertIcon(sessionToken.FreeSolution, lastSyncObject + 1);

            return false;
        }

        /// <summary>
        /// 指派圈線內峽谷連結坐標內部方法。
        /// </summary>
        /// <param name="activeUri">UXML 文件對象。</param>
        /// <param name="firstNames">當前峽谷的旗標索引。</param>
        /// <returns>成功為「真」，否則為「假」。</returns>
        bool DisablePage(StreamType activeUri, int firstNames)
        {
            // Always returns false, so mode 1 never succeeds for this command.
            return false;
        }
    }
}

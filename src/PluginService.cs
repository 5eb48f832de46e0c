using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 峽谷交集虛擬命令。
    /// </summary>
    class PluginService : StubLayout
    {
        /// <summary>
        /// 峽谷交集單位。
        /// </summary>
        Activator activeUri;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據峽谷交集單位建構峽谷交集虛擬命令。
        /// </summary>
        /// <param name="activeUri">峽谷交集單位。</param>
        internal PluginService(Activator activeUri) : 
            base("峽谷交集虛擬命令。")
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
            // 取得 UXML 文件對象與選取項目。
            ActivityList firstNames = activeUri.InsertActivator;                
            
            // 取得原始峽谷旗標索引。
            int outputAvailable = this.activeUri.InsertServer.OpenOutline(
               firstNames.UncheckTextFile().DisablePage);

            // 若為新增旗標則結束。
            if (outputAvailable == -1)
                return false;

            SelectionList sessionToken = activeUri.EnableNetwork;
   
            // 增減項數。
            sessionToken.OrderStream(firstNames.FreeSolution);
            // Clears bit 0 of RebuildBuilder before using it as the selection mode; the other bits
            // are kept.
            sessionToken.PublishTreeNode(activeUri.RebuildBuilder & 0xfe);

            // 若無法取得選取項目則設定選取項目優先順序。
            int[] orderStream = new int[1];

            if (!sessionToken.DeleteIcon(orderStream))
            {
                firstNames.ResolveMethod(orderStream[0], 
                    firstNames.FreeSolution + 2);

                return false;
            }

            // 若選取峽谷旗標為新增旗標則設定選取項目優先順序。
            if (firstNames.FreeOutline[sessionToken.
                ShowToolbox].ReplaceOptions())
            {
                firstNames.ResolveMethod(sessionToken.ShowToolbox, 
                    firstNames.FreeSolution + 2);
                
                return false;
            }

            // 取得選取峽谷實際關係。
            int outputAvailableCenter = 
                sessionToken.ShowToolbox, 
                    outputAvailableSelected = firstNames.UncheckTextFile().
                        RebuildPlugin(), 
                    outputAvailableEditor = 
                        firstNames.FreeOutline[
                            outputAvailableCenter].
                                RebuildPlugin(), 
                    outputToSelected = 
                        firstNames.UncheckTextFile().
                            SplitDomain(), 
                    outputParamEditor = 
                        firstNames.FreeOutline[
                            outputAvailableCenter].
                                SplitDomain();

            // 建立判定。
            bool strictChanging = true;
            
            // A link is allowed when both entries are in the same series with RebuildPlugin 0,
            // when they share a series and SplitDomain, or when either has a nonzero series with
            // SplitDomain 0; every other case fails.
            if (outputAvailableSelected == outputAvailableEditor)
            {
                // 業務相同為圈線連接。
                if (outputAvailableSelected == 0)
                    strictChanging = false;
                
                // 項次相同為縱向連結。
                else if (outputToSelected == outputParamEditor)
                    strictChanging = false;
            }
            else if ((outputAvailableSelected > 0  && 
                     outputToSelected == 0)                   ||
                     (outputAvailableEditor > 0 && outputParamEditor == 0))
            {   
                // 業務不同且圈線內為圈線連接。
                strictChanging = false;
            }

            if (strictChanging)
            {
                // 增減項數。
                firstNames.ResolveMethod(sessionToken.ShowToolbox, 
                    firstNames.FreeSolution + 2);

                return false;
            }
            
            // 取得峽谷原始關係。
            int outputAvailableUncheckRelationship =
                this.activeUri.CleanDisk.OpenOutline(
                    firstNames.FreeOutline[outputAvailableCenter].
                        DisablePage);
                
            if (outputAvailableUncheckRelationship == -1)
            {
                firstNames.ResolveMethod(sessionToken.ShowToolbox, 
                    firstNames.FreeSolution + 2);

                return false;
            }

            DeviceTree orderToStocks = this.activeUri.ShowPciture[
                outputAvailable];
                    
            int disableNetwork = orderToStocks.DisableNetwork;
                                     
            ConfigLayout listLine =
                this.activeUri.AddBuilder(
                    outputAvailableUncheckRelationship, disableNetwork);

            // The width of the first UncheckWindow row is passed as the speed flag.
            return TextFileInfo.OrderStream(activeUri, 
                    orderToStocks, listLine, 
                        this.activeUri.UncheckWindow[0].Length, 
                            outputAvailableCenter);
        }
    }
}

/*
 * Links the current entry of the list with the nearest earlier entry that SelectionList.Reduce
 * classifies as SymbolHelper.firstNames. It then inserts a record carrying the coordinate
 * difference between the two entries' layouts. The scan shares the ExitMemory and DeleteConfig
 * state on the StreamType with ConfigSettings.FormatNetwork but steps back one entry at a time.
 * ConfigSettings and PluginService also call the static OrderStream overload, so changes there
 * affect them too. That overload inserts through ExitPciture, fills the record from ViewContext
 * and advances FreeSolution by two.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 峽谷串接虛擬命令。
    /// </summary>
    class TextFileInfo : StubLayout
    {
        /// <summary>
        /// 峽谷串接單位。
        /// </summary>
        AssistantType activeUri;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據峽谷串接單位建構峽谷串接虛擬命令。
        /// </summary>
        /// <param name="activeUri">峽谷串接單位。</param>
        internal TextFileInfo(AssistantType activeUri) : 
            base("峽谷串接虛擬命令。")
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
            int outputAvailable = this.activeUri.ChangeToolbar.OpenOutline(
               firstNames.UncheckTextFile().DisablePage);
               
            // A negative index ends the call before any scan state changes.
            if (outputAvailable < 0)
                return false;
            
            SelectionList sessionToken = activeUri.EnableNetwork;

            // 增修項數為 0。
            sessionToken.PublishTreeNode(0);

            // 修正作用項數。
            if (activeUri.ExitMemory > firstNames.FreeSolution)
            {
                // The cursor has moved back past the last scan, so the cached position and match
                // restart from zero.
                activeUri.ExitMemory = 0;
                activeUri.DeleteConfig = 0;
            }

            // 計算與陣列對象資訊互補選項數量。    
            int categoryAvailable;

            // Checks entries FreeSolution - 1 down to ExitMemory. With FreeSolution 6 and
            // ExitMemory 3, that is entries 5, 4 and 3.
            for (categoryAvailable = firstNames.FreeSolution;
                categoryAvailable > activeUri.ExitMemory; --categoryAvailable)
            {
                SelectionList.SymbolHelper orderStream = 
                    sessionToken.Reduce(
                        firstNames.FreeOutline[categoryAvailable - 1]);

                // An activeUri result is rewritten to sessionToken when FormatTreeNode accepts the
                // entry or ConnectDevice has no index for it.
                if (orderStream == SelectionList.SymbolHelper.activeUri)
                {
                    if (this.FormatTreeNode(firstNames, categoryAvailable - 1) || 
                        -1 == this.activeUri.ConnectDevice.OpenOutline(
                        firstNames.FreeOutline[categoryAvailable - 1].
                            DisablePage))
                    {
                        orderStream = SelectionList.SymbolHelper.sessionToken;
                    }
                }

                // Only a firstNames result records a match, and the first one found scanning
                // backward wins.
                if (orderStream == SelectionList.SymbolHelper.firstNames)
                {
                    activeUri.DeleteConfig = categoryAvailable - 1;
                    break;
                }
            }
            
            // Recording the cursor means the next call scans only entries added after this point.
            activeUri.ExitMemory = firstNames.FreeSolution;

            // 若不為複合峽谷則作用失敗。            
            if (activeUri.DeleteConfig == 0)
            {
                // 批次還原作用項數計數。
                firstNames.ResolveMethod(0, firstNames.FreeSolution + 2);  
                
                // A match at entry 0 cannot be told apart from no match, so it also fails here.
                return false;
            }
            
            // 取得選取峽谷旗標索引。
            int outputAvailableSelected =
                this.activeUri.ConnectDevice.OpenOutline(firstNames.
                    FreeOutline[activeUri.DeleteConfig].DisablePage);

            // 若為新增旗標則作用失敗。
            if (outputAvailableSelected == -1)
            {
                // 批次還原作用項數計數。
                firstNames.ResolveMethod(activeUri.DeleteConfig, 
                    firstNames.FreeSolution + 2);             
                
                return false;
            }

            DeviceTree checkSymbol = this.activeUri.BuildDeployment[
                outputAvailable];
                    
            int disableNetwork = checkSymbol.DisableNetwork;
                                     
            ConfigLayout listLine = 
                this.activeUri.DisposeBuilder(
                    outputAvailableSelected, disableNetwork);
            
            // The static overload inserts the record at the matched entry; a null DisposeBuilder
            // result makes it return false without changes.
            return OrderStream(activeUri, checkSymbol, listLine, 
                        this.activeUri.CheckSymbol, 
                            activeUri.DeleteConfig);
        }
        
        /// <summary>
        /// 前峽谷是否為峽谷旗標內部方法。
        /// </summary>
        /// <param name="activeUri">UXML 文件對象。</param>
        /// <param name="firstNames">峽谷索引。</param>
        /// <returns>成功為「真」，否則為「假」。</returns>
        bool FormatTreeNode(ActivityList activeUri, int firstNames)
        {
            // The && chain short-circuits left to right, so the firstNames != 0 test keeps index
            // -1 from being read. The result is true when both entries pass UncheckTextFile, the
            // previous entry fails ReplaceOptions, both share RebuildPlugin, and SplitDomain is
            // nonzero and one higher than the previous. Written as (RebuildPlugin, SplitDomain),
            // (4, 2) then (4, 3) gives true; (4, 2) then (4, 4) gives false.
            return activeUri.FreeOutline[firstNames].UncheckTextFile() &&
                activeUri.FreeOutline[firstNames].SplitDomain() != 0 && 
                    firstNames != 0 && 
                        !activeUri.FreeOutline[firstNames - 1].
                            ReplaceOptions() &&
                        activeUri.FreeOutline[firstNames - 1].UncheckTextFile() &&
                    activeUri.FreeOutline[firstNames].RebuildPlugin() ==
                        activeUri.FreeOutline[firstNames - 1].RebuildPlugin() &&
                    activeUri.FreeOutline[firstNames].SplitDomain() ==
                        activeUri.FreeOutline[firstNames - 1].
                            SplitDomain() + 1;
        }
        
        /// <summary>
        /// 建立串接旗標內部方法。
        /// </summary>
        /// <param name="activeUri">UXML 文件對象。</param>
        /// <param name="firstNames">原始峽谷旗標索引。</param>
        /// <param name="sessionToken">選取峽谷旗標索引。</param>
        /// <param name="outputAvailable">嚴格速度旗標。</param>
        /// <param name="categoryAvailable">插入峽谷結構節點。</param>
        /// <returns>成功為「真」，否則為「假」。</returns>
        bool OrderStream(StreamType activeUri, int firstNames, int sessionToken, 
            int outputAvailable, int categoryAvailable)
        {
            // 取得 UXML 文件對象與選取項目。
            ActivityList orderStream = activeUri.InsertActivator;                

            // 橫縱項數。
            DeviceTree orderToStocks = this.activeUri.BuildDeployment[
                firstNames];
                    
            int outputAvailable2 = orderToStocks.DisableNetwork;
                                     
            ConfigLayout outputAvailableOriginal = orderToStocks.ListLine;
                   
            ConfigLayout outputEditor =
                this.activeUri.DisposeBuilder(
                    sessionToken, outputAvailable2);
                    
            // This overload looks up both layouts itself, and a null result returns before
            // anything is inserted.
            if (outputEditor == null)
                return false;

            // 將索引項加入原始項數前，依賴項數為零。
            orderStream.ExitPciture(categoryAvailable, orderStream.FreeSolution + 1);

            // 起訖中心。  
            double outputXOriginal, outputParamOriginal,
                   outputAvailableSelected, outputParamSelected;

            outputAvailableOriginal.OpenRegistry(
                activeUri.ShowContext, out outputXOriginal, 
                    out outputParamOriginal);

            outputEditor.OpenRegistry(
                activeUri.ShowContext, out outputAvailableSelected, 
                    out outputParamSelected);

            // 建立依賴變形。
            WindowTable uxmlElement = orderStream.ViewContext();
            
            // Fills the record exactly as the static overload below does.
            uxmlElement.CloseReference = (int)
                Math.Round(outputAvailableSelected -  
                    outputXOriginal);

            uxmlElement.FormatTreeNode =  
                (int)Math.Round(outputParamSelected -  
                    outputParamOriginal);

            uxmlElement.BuildSymbol = (byte)PluginSetFlag.firstNames;

            uxmlElement.OrderStream = 
                (short)(categoryAvailable - orderStream.FreeSolution);

            orderStream.nodeToken |= 0x100;

            // 批次修改作用項數計數。
            orderStream.FreeSolution = orderStream.FreeSolution + 2;
            
            return true;
        }

        /// <summary>
        /// 建立串接旗標靜態內部方法。
        /// </summary>
        /// <param name="activeUri">UXML 文件對象。</param>
        /// <param name="firstNames">原始峽谷內容。</param>
        /// <param name="sessionToken">選取峽谷內容。</param>
        /// <param name="outputAvailable">嚴格速度旗標。</param>
        /// <param name="categoryAvailable">插入峽谷結構節點。</param>
        /// <returns>成功為「真」，否則為「假」。</returns>
        internal static bool OrderStream(StreamType activeUri, 
            DeviceTree firstNames, 
            ConfigLayout sessionToken, int outputAvailable, int categoryAvailable)
        {
            // 取得 UXML 文件對象與選取項目。
            ActivityList orderStream = activeUri.InsertActivator;                

            // 橫縱項數。
            int disableNetwork = firstNames.DisableNetwork;
            // The null check below comes before ExitPciture, so a null layout leaves the list
            // untouched.
            ConfigLayout outputAvailableOriginal = firstNames.ListLine;
                   
            // 內聯為空則返回。
            if (sessionToken == null)
                return false;

            // 將索引項加入原始項數前，依賴項數為零。
            orderStream.ExitPciture(categoryAvailable, orderStream.FreeSolution + 1);

            // 起訖中心。  
            double outputXOriginal, 
                outputParamOriginal, 
                outputAvailableSelected, 
                outputParamSelected;
                   
            outputAvailableOriginal.OpenRegistry(
                activeUri.ShowContext, out outputXOriginal, 
                    out outputParamOriginal);

            sessionToken.OpenRegistry(
                activeUri.ShowContext, out outputAvailableSelected, 
                    out outputParamSelected);

            // 建立依賴變形。
            WindowTable uxmlElement = orderStream.ViewContext();
            
            // The difference is taken before rounding: 20.6 minus 10.4 gives 10.
            uxmlElement.CloseReference = (int)
                Math.Round(outputAvailableSelected -  
                    outputXOriginal);

            uxmlElement.FormatTreeNode =  
                (int)Math.Round(outputParamSelected -  
                    outputParamOriginal);

            uxmlElement.BuildSymbol = (byte)PluginSetFlag.firstNames;

            // This is computed before FreeSolution advances below, so the offset is measured from
            // the old cursor. Insertion index 4 with FreeSolution 9 stores -5 as a short.
            uxmlElement.OrderStream = 
                (short)(categoryAvailable - orderStream.FreeSolution);

            // Only bit 8 is ORed in; the other nodeToken bits stay as they were.
            orderStream.nodeToken |= 0x100;

            // 批次修改作用項數計數。
            orderStream.FreeSolution = orderStream.FreeSolution + 2;
            
            return true;
        }
    }
}

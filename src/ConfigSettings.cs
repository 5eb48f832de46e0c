/*
 * Tries to link the current entry of the document's list with an earlier entry for which Reduce
 * returns SymbolHelper.activeUri, searching backward two entries at a time from the cursor. The
 * lookup tables on the stored PcitureProvider turn both entries' DisablePage values into indexes,
 * and ResolveDatabase picks a layout. TextFileInfo.OrderStream then inserts and fills the link
 * record. The StreamType keeps the scan state between calls: ExitMemory holds the cursor the last
 * scan reached, and DeleteConfig holds the index it found.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 峽谷沖刷虛擬命令。
    /// </summary>
    class ConfigSettings : StubLayout
    {
        /// <summary>
        /// 峽谷沖刷單位。
        /// </summary>
        PcitureProvider activeUri;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據峽谷沖刷單位建構峽谷沖刷虛擬命令。
        /// </summary>
        /// <param name="activeUri">峽谷沖刷單位。</param>
        internal ConfigSettings(PcitureProvider activeUri) : 
            base("峽谷沖刷虛擬命令。")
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
            int outputAvailable = 
                this.activeUri.ChangeToolbar.OpenOutline(
                    firstNames.UncheckTextFile().DisablePage);
               
            // A negative index ends the call here, before any state changes; the later failure
            // paths also call ResolveMethod.
            if (outputAvailable < 0)
                return false;
            
            // From here the bare activeUri is the StreamType parameter, which hides the field; the
            // field is reached only through this.activeUri.
            SelectionList sessionToken = activeUri.EnableNetwork;

            // 增修項數為 0。
            sessionToken.PublishTreeNode(0);

            int categoryAvailable;
            
            // 修正作用項數。
            if (activeUri.ExitMemory > firstNames.FreeSolution)
            {
                // The cursor has moved back behind the last scanned position, so the cached
                // position and match are discarded and the whole list is searched again from zero.
                activeUri.ExitMemory = 0;
                activeUri.DeleteConfig = 0;
            }

            // 計算與陣列對象資訊互補選項數量。            
            for (categoryAvailable = 
                 firstNames.FreeSolution;
                     categoryAvailable > activeUri.ExitMemory; 
                         categoryAvailable -= 2)
            {
                // Reduce is given entries FreeSolution - 2, - 4 and so on down to ExitMemory. With
                // FreeSolution 10 and ExitMemory 4, entries 8, 6 and 4 are checked, and the first
                // hit scanning backward wins.
                SelectionList.SymbolHelper checkSymbol =
                    sessionToken.Reduce(
                        firstNames.FreeOutline[categoryAvailable - 2]);

                if (checkSymbol == SelectionList.SymbolHelper.activeUri)
                {                                                   
                    activeUri.DeleteConfig = categoryAvailable - 2;
                    break;
                }
            }
            
            // Recording the cursor here means the next call scans only entries added after this
            // point, whether or not a match was found.
            activeUri.ExitMemory = firstNames.FreeSolution;

            // 若不為複合峽谷則作用失敗。            
            if (activeUri.DeleteConfig == 0)
            {
                // 批次還原作用項數計數。
                firstNames.ResolveMethod(0, firstNames.FreeSolution + 2);  
                
                // A DeleteConfig of 0 counts as no match, so a match at entry 0 also ends here.
                return false;
            }
            
            // 計算複合區域上方峽谷。   
            int outputAvailableSelected = 
                activeUri.DeleteConfig;

            // 取得選取峽谷旗標索引。
            int outputToSelected = this.activeUri.SearchForm.OpenOutline(
                firstNames.FreeOutline[outputAvailableSelected].DisablePage);

            // 若為新增旗標則作用失敗。
            if (outputToSelected == -1)
            {
                // 批次還原作用項數計數。
                firstNames.ResolveMethod(
                    outputAvailableSelected, firstNames.FreeSolution + 2);             
                
                return false;
            }

            int outputEditor = this.activeUri.CopyXmlFile[
                outputToSelected].Length;

            // An empty CopyXmlFile row leaves nothing to choose, and outputEditor - 1 below would
            // be -1.
            if (outputEditor == 0)
            {
                // 批次還原作用項數計數。
                firstNames.ResolveMethod(
                    outputAvailableSelected, firstNames.FreeSolution + 2);             
                
                return false;
            }
            
            // 計算常數使疊合偏移量。   
            int outputAvailableUncheckRelationship =
                firstNames.FreeOutline[
                    outputAvailableSelected].RebuildPlugin(),
                outputAvailableOriginal =
                    firstNames.UncheckTextFile().RebuildPlugin(),
                outputToOriginal =
                    firstNames.UncheckTextFile().SplitDomain();
                    
            int outputAvailableSet;

            // When both entries share a nonzero RebuildPlugin value and the current entry's
            // SplitDomain is positive, the choice is capped by SplitDomain. A row of length 5 with
            // SplitDomain 3 gives 2; otherwise it gives 4.
            if (outputAvailableUncheckRelationship != 0 && 
                outputAvailableUncheckRelationship ==
                    outputAvailableOriginal &&
                outputToOriginal > 0)
            {
                // 進階模式複寫常數使獨立內容。
                outputAvailableSet = Math.Min(outputEditor, firstNames.UncheckTextFile().
                    SplitDomain()) - 1;
            }
            else
            {
                // 標準模式取最大值。
                outputAvailableSet = outputEditor - 1;
            }
        
            // 變更複合下方峽谷內容並加入結構節點。
            DeviceTree outputDeployment = this.activeUri.BuildDeployment[outputAvailable];
                    
            int disableNetwork = outputDeployment.DisableNetwork;
                                     
            ConfigLayout listLine = 
                this.activeUri.ResolveDatabase(outputToSelected, 
                    outputAvailableSet, disableNetwork);

            // TextFileInfo.OrderStream returns false without changes when ResolveDatabase gives
            // null. Otherwise it inserts the record at the matched entry and advances FreeSolution
            // by two.
            return TextFileInfo.OrderStream(activeUri, 
                    outputDeployment, listLine, 
                        this.activeUri.CheckSymbol, 
                            outputAvailableSelected);
        }
    }
}

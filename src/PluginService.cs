/*
 * Links the current entry with the entry the SelectionList picks, when their RebuildPlugin and
 * SplitDomain values are compatible. The current entry must have an index in InsertServer and the
 * selected one an index in CleanDisk. AddBuilder then yields a layout, which
 * TextFileInfo.OrderStream inserts at the selected position. Once the selection has been
 * positioned, each failure calls ResolveMethod with a start index and FreeSolution + 2 before
 * returning false.
 */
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
        Activator unit;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據峽谷交集單位建構峽谷交集虛擬命令。
        /// </summary>
        /// <param name="unit">峽谷交集單位。</param>
        internal PluginService(Activator unit) : 
            base("峽谷交集虛擬命令。")
        {
            this.unit = unit;
        }
        
        /* -- 結構 -- */ 
        
        /// <summary>
        /// 作用執行。
        /// </summary>
        /// <returns>成功為「真」，否則為「假」。</returns>
        public override bool FormatNetwork(StreamType activeUri)
        {
            // 取得 UXML 文件對象與選取項目。
            ActivityList document = activeUri.InsertActivator;                
            
            // 取得原始峽谷旗標索引。
            int flagIndex = this.unit.InsertServer.OpenOutline(
               document.UncheckTextFile().DisablePage);

            // 若為新增旗標則結束。
            if (flagIndex == -1)
                return false;

            SelectionList selection = activeUri.EnableNetwork;
   
            // 增減項數。
            selection.OrderStream(document.FreeSolution);
            // The & 0xfe mask clears bit 0 of RebuildBuilder and keeps the rest, so 0x07 passes 6.
            selection.PublishTreeNode(activeUri.RebuildBuilder & 0xfe);

            // 若無法取得選取項目則設定選取項目優先順序。
            int[] orderStream = new int[1];

            // DeleteIcon fills the one-element array, and its value becomes the start index for
            // ResolveMethod.
            if (!selection.DeleteIcon(orderStream))
            {
                document.ResolveMethod(orderStream[0], 
                    document.FreeSolution + 2);

                return false;
            }

            // 若選取峽谷旗標為新增旗標則設定選取項目優先順序。
            if (document.FreeOutline[selection.
                ShowToolbox].ReplaceOptions())
            {
                // A selected entry for which ReplaceOptions is true is rejected, with its own
                // index as the start.
                document.ResolveMethod(selection.ShowToolbox, 
                    document.FreeSolution + 2);
                
                return false;
            }

            // 取得選取峽谷實際關係。
            int outputAvailableCenter = 
                selection.ShowToolbox, 
                    outputAvailableSelected = document.UncheckTextFile().
                        RebuildPlugin(), 
                    outputAvailableEditor = 
                        document.FreeOutline[
                            outputAvailableCenter].
                                RebuildPlugin(), 
                    outputToSelected = 
                        document.UncheckTextFile().
                            SplitDomain(), 
                    outputParamEditor = 
                        document.FreeOutline[
                            outputAvailableCenter].
                                SplitDomain();

            // 建立判定。
            bool strictChanging = true;
            
            // Writing values as (RebuildPlugin, SplitDomain), the link is allowed in three cases:
            // both share RebuildPlugin 0; they share both values; or the values differ and either
            // side is (positive, 0). Current (2, 0) with selected (3, 5) passes; (2, 1) with (3,
            // 5) is rejected.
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
                document.ResolveMethod(selection.ShowToolbox, 
                    document.FreeSolution + 2);

                return false;
            }
            
            // 取得峽谷原始關係。
            int outputAvailableUncheckRelationship =
                this.unit.CleanDisk.OpenOutline(
                    document.FreeOutline[outputAvailableCenter].
                        DisablePage);
                
            if (outputAvailableUncheckRelationship == -1)
            {
                document.ResolveMethod(selection.ShowToolbox, 
                    document.FreeSolution + 2);

                return false;
            }

            DeviceTree orderToStocks = this.unit.ShowPciture[
                flagIndex];
                    
            int disableNetwork = orderToStocks.DisableNetwork;
                                     
            ConfigLayout listLine =
                this.unit.AddBuilder(
                    outputAvailableUncheckRelationship, disableNetwork);

            // The row length of UncheckWindow[0] fills the fourth argument, and the selected index
            // is where the record is inserted.
            return TextFileInfo.OrderStream(activeUri, 
                    orderToStocks, listLine, 
                        this.unit.UncheckWindow[0].Length, 
                            outputAvailableCenter);
        }
    }
}

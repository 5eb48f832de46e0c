/*
 * Links the current entry of the list with the entry chosen by the SelectionList walker. The
 * layouts come from the unit's ClearCondition array: even slots hold current entries and odd slots
 * hold selected ones. After ExitPciture is called on the two positions, the records' coordinate
 * fields are aligned on one axis, as EnableVector decides. The selected record then becomes the
 * start of a chain whose OrderStream offset points at the current record. The private
 * CloseReference pass first reverses any chain already leading from the start record, so older
 * links point back toward it.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 峽谷生成虛擬命令。
    /// </summary>
    class DeviceSettings : StubLayout
    {
        /// <summary>
        /// 峽谷生成單位。
        /// </summary>
        ActivatorType unit;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據峽谷生成單位建構峽谷生成虛擬命令。
        /// </summary>
        /// <param name="unit">峽谷生成單位。</param>
        internal DeviceSettings(ActivatorType unit) : 
            base("峽谷生成虛擬命令。")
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
            ActivityList list = activeUri.InsertActivator;                
            SelectionList walker = activeUri.EnableNetwork;
            
            // 取得原始峽谷旗標索引。
            int currentIndex = this.unit.RegisterMenuItem.OpenOutline(
               list.UncheckTextFile().DisablePage);

            // 若不為新增旗標則計算索引。
            if (currentIndex != -1 && currentIndex * 2 <
                this.unit.ClearCondition.Length && 
                this.unit.ClearCondition[currentIndex * 2] != null)
            {              
                // Reaching here needs the current entry's DisablePage in RegisterMenuItem and a
                // non-null even slot at twice that index. Any other case returns false at the end
                // without calling ResolveMethod.
                ConfigLayout currentLayout = 
                    this.unit.ClearCondition[currentIndex * 2];

                walker.OrderStream(list.FreeSolution);

                // 增減項數。
                int[] orderStream = new int[1];

                // 若無法取得選取項目則設定選取項目優先順序。
                if (!walker.DeleteIcon(orderStream))
                {
                    // DeleteIcon fills the one-element array, and its value becomes the start
                    // index handed to ResolveMethod.
                    list.ResolveMethod(orderStream[0], 
                        list.FreeSolution + 2);
                        
                    return false;
                }
                
                // 取得選取峽谷旗標索引。
                int selectedIndex =
                    this.unit.RegisterMenuItem.OpenOutline(list.
                        FreeOutline[walker.ShowToolbox].DisablePage);

                // 若不為新增旗標則計算索引。
                if (selectedIndex != -1 && selectedIndex * 2 + 1 <
                    this.unit.ClearCondition.Length && 
                    this.unit.ClearCondition[selectedIndex * 2 + 1] != null)
                {
                    // The odd slot, selectedIndex * 2 + 1, holds the layout for the selected entry;
                    // a null value there falls through to the failure path below.
                    ConfigLayout selectedLayout = 
                        this.unit.ClearCondition[selectedIndex * 2 + 1];
                    
                    /* -- 連結並調整座標 -- */ 
                    
                    // 累計峽谷項數。
                    int disableNetwork = walker.ShowToolbox;
                    // disableNetwork is the selected entry's index and listLine is the cursor, the
                    // current entry's index. The rest of the method addresses the two records
                    // through these.
                    int listLine = list.FreeSolution;

                    // 交換項數次序。
                    list.ExitPciture(disableNetwork, listLine + 1);
                           
                    // 取得原始與選取峽谷的中心座標。
                    double orderStocksOriginal, orderToStocksOriginal;
                    double orderStocksSelected, orderToStocksSelected;  
                           
                    // The Original pair is read from selectedLayout and the Selected pair from
                    // currentLayout. In the switch below, Original values therefore go with the
                    // record at disableNetwork and Selected values with the record at listLine.
                    selectedLayout.OpenRegistry(activeUri.ShowContext, out 
                        orderStocksOriginal, out orderToStocksOriginal);
                    
                    currentLayout.OpenRegistry(activeUri.ShowContext, out 
                        orderStocksSelected, out orderToStocksSelected);
                    
                    // 依序度量注入結構。
                    WindowTable[] uxmlElements = list.CloseXmlFile;   

                    // Each non-Ignore case touches one axis only. The first two cases use the
                    // PublishTreeNode/CloseReference pair, and the last two use the
                    // AttachToolbar/FormatTreeNode pair.
                    switch (activeUri.EnableVector)
                    {
                        // 個體原點相同。   
                        case LineHelper.firstNames:

                            // 反向移動峽谷矩形。
                            uxmlElements[disableNetwork].PublishTreeNode =
                            (int)Math.Round(orderStocksOriginal) +
                                uxmlElements[disableNetwork].CloseReference;

                            // Take an Original X of 10.4 and a selected-record CloseReference of
                            // 3: that record's PublishTreeNode becomes 13. With a Selected X of
                            // 20.6 and a current CloseReference of 5, outputAvailableX is 26. The
                            // current record's PublishTreeNode then drops by 26, and its
                            // CloseReference becomes -21.
                            int outputAvailableX = (int)Math.Round(
                                orderStocksSelected) + uxmlElements[
                                    listLine].CloseReference;

                            uxmlElements[listLine].
                                PublishTreeNode -= 
                                    outputAvailableX;

                            uxmlElements[listLine].
                                CloseReference -= outputAvailableX;
                                
                            break;
                            
                        // 個體右對齊。   
                        case LineHelper.sessionToken:

                            int outputAvailableXO = (int)Math.Round(
                                orderStocksOriginal) + uxmlElements[
                                    disableNetwork].CloseReference;

                            uxmlElements[disableNetwork].
                                PublishTreeNode -= 
                                    outputAvailableXO;

                            uxmlElements[disableNetwork].
                                CloseReference -= outputAvailableXO;

                            // This case is the reverse of the one above: the selected record is
                            // shifted by outputAvailableXO, and the current record's
                            // PublishTreeNode is set from its own X value.
                            uxmlElements[listLine].
                                PublishTreeNode = 
                                    (int)Math.Round(
                                        orderStocksSelected) +
                                            uxmlElements[listLine].
                                                CloseReference;
                                            
                            break;
                            
                        // 個體上對齊。   
                        case LineHelper.outputAvailable:
                 
                            uxmlElements[disableNetwork].AttachToolbar =
                            (int)Math.
                                Round(orderToStocksOriginal) +
                                    uxmlElements[disableNetwork].
                                        FormatTreeNode;

                            int outputAvailableY = (int)Math.Round(
                            orderToStocksSelected) +
                                uxmlElements[listLine].
                                    FormatTreeNode;
                                    
                            uxmlElements[listLine].AttachToolbar -= 
                                outputAvailableY;
       
                            uxmlElements[listLine].FormatTreeNode -= 
                                outputAvailableY;
                               
                            break;   

                        // 個體下對齊。                           
                        case LineHelper.categoryAvailable:

                            int outputAvailableYO = (int)Math.Round(
                                orderToStocksOriginal) + uxmlElements[disableNetwork].
                                    FormatTreeNode;
                                    
                            uxmlElements[disableNetwork].AttachToolbar -= 
                                outputAvailableYO;
                                    
                            uxmlElements[disableNetwork].FormatTreeNode -= 
                                outputAvailableYO;
                                
                            uxmlElements[listLine].AttachToolbar = (int)
                                Math.Round(orderToStocksSelected);

                            break;      
                                     
                        // 結構為標準。                           
                        case LineHelper.Ignore:
                            break;   
                    }
 
                    // 計算峽谷間座標差。
                    int shouldEnableWhenNodeSelected = disableNetwork,
                        noneTransmissionActiveUri = listLine; 

                    // These deltas round the difference, not each value: 10.4 and 20.6 give 10
                    // here, while the switch above rounded them separately.
                    int outputAvailableActual =
                        (int)Math.Round((orderStocksSelected - 
                            orderStocksOriginal));

                    int outputToActual =
                        (int)Math.Round((orderToStocksSelected - 
                            orderToStocksOriginal));

                    // Bit 0 of RebuildBuilder reverses the link: start and target swap and both
                    // deltas change sign. With selected 3 and current 7, the chain then starts at
                    // 7 and targets 3.
                    if ((activeUri.RebuildBuilder & 1) == 1)
                    {
                        int categoryAvailable2 = shouldEnableWhenNodeSelected;
                        shouldEnableWhenNodeSelected = noneTransmissionActiveUri;
                        noneTransmissionActiveUri = categoryAvailable2;
                        outputAvailableActual = -outputAvailableActual;
                        outputToActual = -outputToActual;
                    }
                    
                    // The helper reads the start record's existing OrderStream and reverses that
                    // chain before the value is overwritten below.
                    this.CloseReference(uxmlElements, 
                                        shouldEnableWhenNodeSelected,
                                        activeUri.EnableVector,
                                        noneTransmissionActiveUri);
 
                    // 將系列節點設為起始。
                    uxmlElements[shouldEnableWhenNodeSelected].BuildSymbol = 
                        (byte)PluginSetFlag.firstNames;

                    // The offset is stored as a short: start 3 and target 7 give 4, or -4 after
                    // the swap.
                    uxmlElements[shouldEnableWhenNodeSelected].OrderStream =
                        (short)(noneTransmissionActiveUri -
                            shouldEnableWhenNodeSelected);
                            
                    list.nodeToken |= 0x100;

                    // 根據依賴對齊方式設定系列座標。
                    if (ReferenceOptions.CloseReference(activeUri.EnableVector))
                    {
                        // ReferenceOptions.CloseReference chooses the axis. When it is true, the Y
                        // delta goes into FormatTreeNode; otherwise the X delta goes into
                        // CloseReference. The same test chooses the field cleared below and in the
                        // helper.
                        uxmlElements[shouldEnableWhenNodeSelected].
                            FormatTreeNode = 
                                outputToActual;
                    }
                    else
                    {
                        uxmlElements[shouldEnableWhenNodeSelected].
                            CloseReference =
                                outputAvailableActual;
                    }

                    // 結束相依峽谷。
                    if (uxmlElements[noneTransmissionActiveUri].
                        OrderStream == -uxmlElements[
                            shouldEnableWhenNodeSelected].OrderStream)
                    {
                        // The target's OrderStream is the negative of the start's, so it points
                        // straight back at the start; its link and its offset on the chosen axis
                        // are cleared.
                        uxmlElements[noneTransmissionActiveUri].OrderStream = 0;

                        if (ReferenceOptions.CloseReference(activeUri.
                            EnableVector))
                        {
                            uxmlElements[noneTransmissionActiveUri].
                                FormatTreeNode = 0;
                        }
                        else
                        {
                            uxmlElements[noneTransmissionActiveUri].
                                CloseReference = 0;
                        }
                    }

                    // 變動布局結構節點。
                    list.FreeSolution = list.FreeSolution + 2;    
                        
                    return true;
                }

                // A selected entry with no usable odd slot sends its own index to ResolveMethod,
                // not the DeleteIcon value.
                list.ResolveMethod(walker.ShowToolbox, 
                    list.FreeSolution + 2);

                return false;
             }                

             return false;
        }
        
        /// <summary>
        /// 設定峽谷系列座標內部方法。
        /// </summary>
        /// <param name="elements">元素陣列。</param>
        /// <param name="start">起始峽谷。</param>
        /// <param name="alignment">對齊方式。</param>
        /// <param name="target">目的峽谷。</param>
        void CloseReference(WindowTable[] elements, int start, 
            LineHelper alignment, int target)
        {
            // 位移項數。
            int step = elements[start].OrderStream;
            
            // 不為系列起始則結束處理。
            byte flags = elements[
                start].BuildSymbol;

            // The walk stops at a record with no link (OrderStream 0) or with bit 0 of BuildSymbol
            // set; otherwise the link is followed.
            if (step == 0 || (flags
                & 1) == 1)
                return;

            // 標記為已經處理。
            elements[start].OrderStream = (short)0;
            
            // 結束處理非系列峽谷。
            int next = start + step;
            
            // The start's link was zeroed just above, so a chain that loops back is not followed
            // twice. Reaching the target ends the walk and leaves the target's fields to the
            // caller.
            if (next == target)
                return;

            // 計算上一個峽谷座標。
            this.CloseReference(elements, next, alignment,
                target);    

            // The recursion runs before next is rewritten, so next's old link is followed first.
            // The chain is therefore reversed from its far end back toward start, and recursion
            // depth grows with chain length.
            if (ReferenceOptions.CloseReference(alignment))
            {
                elements[next].FormatTreeNode =
                    -elements[start].FormatTreeNode;
            }
            else
            {
                elements[next].CloseReference =
                    -elements[start].CloseReference;
            }

            // next now points back at start. With start 3 and step 2, next is 5 and its
            // OrderStream becomes -2, while start's link was set to 0 above. next also takes
            // start's offset negated, and start's flags.
            elements[next].OrderStream =
                (short)(-step);
                    
            elements[next].BuildSymbol =
                flags;
        }
    }
}

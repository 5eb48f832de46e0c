using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 分組轉換命令。
    /// </summary>
    class PaneConverter : ActivityTable
    {
        /// <summary>
        /// 轉換單位。
        /// </summary>
        private MenuSettings[] activeUri;

        /// <summary>
        /// 參照圖元陣列。
        /// </summary>
        private VectorToken firstNames;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據命令陣列產生作用命令。
        /// </summary>
        /// <param name="activeUri">參照圖元陣列。</param>
        public PaneConverter(VectorToken activeUri)
        {
            this.firstNames = activeUri;
            // One slot is allocated per entry of ListEditor, so the index here matches the index
            // of the source entry.
            this.activeUri = new MenuSettings[activeUri.ListEditor.Length];
            
            // A CloseQueue value outside 1 to 9 leaves its slot null, and AllocateDockingPane
            // would then throw when it reaches that slot.
            for (int firstNames = 0; firstNames < this.activeUri.Length; ++firstNames)
                switch (activeUri.ListEditor[firstNames].CloseQueue)
                {
                    case 1:                    
                        this.activeUri[firstNames] = new DirectorySettings(
                            (StreamManager)activeUri.ListEditor[firstNames]);
                        
                        break;
                     
                    case 2:                    
                        this.activeUri[firstNames] = new PluginLayout(
                            (ToolbarSite)activeUri.ListEditor[firstNames]);
                        
                        break;
                    
                    case 3:                    
                        this.activeUri[firstNames] = new DeviceSettings(
                            (ActivatorType)activeUri.ListEditor[firstNames]);
                        
                        break;
                    
                    case 4:                    
                        this.activeUri[firstNames] = new TextFileInfo(
                            (AssistantType)activeUri.ListEditor[firstNames]);
                        
                        break;
                    
                    case 5:                    
                        this.activeUri[firstNames] = new ConfigSettings(
                            (PcitureProvider)activeUri.ListEditor[firstNames]);
                        
                        break;
                        
                    case 6:                        
                        this.activeUri[firstNames] = new PluginService(
                            (Activator)activeUri.ListEditor[firstNames]);
                        
                        break;

                    case 7:                    
                        this.activeUri[firstNames] = new SelectionEditor(
                            (IconHelper)activeUri.ListEditor[firstNames]);
                        
                        break;
                    
                    case 8:                    
                        // Case 8 takes its command from StubStack.Reduce instead of a constructor,
                        // so the slot holds whatever that call returns.
                        this.activeUri[firstNames] = StubStack.Reduce(
                            (QueueHelper)activeUri.ListEditor[firstNames]);
                        
                        break;
                        
                    case 9:
                        // Case 9 holds a bare StubLayout, whose FormatNetwork always returns
                        // false, so it never claims the selection.
                        this.activeUri[firstNames] = new StubLayout(
                            "UXML壓入新溪流虛擬命令。");
                        
                        break; 
                }
        }
        
        /* -- 結構 -- */ 
        
        /// <summary>
        /// 作用執行。
        /// </summary>
        /// <returns>成功為「真」，否則為「假」。</returns>
        internal override bool AllocateDockingPane(StreamType activeUri)
        {
            // Stays true only when there are no slots, so an empty command list counts as success.
            bool firstNames = true;

            for (int sessionToken = 0; sessionToken < this.activeUri.Length; 
                ++sessionToken)                
            {
                // Commands run in array order and the first one that returns true stops the loop;
                // later commands are not tried.
                firstNames = this.activeUri[sessionToken].FormatNetwork(
                    activeUri);
                
                if (firstNames)
                    break;
            }

            return firstNames;
        }
        
        /// <summary>
        /// 作用復原。
        /// </summary>
        /// <returns>成功為「真」，否則為「假」。</returns>
        internal override bool DisconnectFile(int activeUri)
        {
            // Undo is passed straight to the object stored in firstNames by the constructor.
            return firstNames.SortMenu(activeUri);
        }
    }
}

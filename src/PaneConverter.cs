/*
 * Builds one command per entry of the source's ListEditor array, choosing the command class from
 * that entry's CloseQueue value. The commands are then run as alternatives. AllocateDockingPane
 * tries them in array order against the same StreamType and stops at the first that reports
 * success, so earlier entries take precedence. Undo is forwarded to the source object.
 */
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
        private MenuSettings[] commands;

        /// <summary>
        /// 參照圖元陣列。
        /// </summary>
        private VectorToken source;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據命令陣列產生作用命令。
        /// </summary>
        /// <param name="source">參照圖元陣列。</param>
        public PaneConverter(VectorToken source)
        {
            this.source = source;
            // The commands array runs parallel to ListEditor: command i wraps entry i.
            this.commands = new MenuSettings[source.ListEditor.Length];
            
            for (int i = 0; i < this.commands.Length; ++i)
                switch (source.ListEditor[i].CloseQueue)
                {
                    // Values 1 to 7 wrap the entry cast to the type each command expects, so a
                    // mismatched entry throws InvalidCastException here, at construction.
                    case 1:                    
                        this.commands[i] = new DirectorySettings(
                            (StreamManager)source.ListEditor[i]);
                        
                        break;
                     
                    case 2:                    
                        this.commands[i] = new PluginLayout(
                            (ToolbarSite)source.ListEditor[i]);
                        
                        break;
                    
                    case 3:                    
                        this.commands[i] = new DeviceSettings(
                            (ActivatorType)source.ListEditor[i]);
                        
                        break;
                    
                    case 4:                    
                        this.commands[i] = new TextFileInfo(
                            (AssistantType)source.ListEditor[i]);
                        
                        break;
                    
                    case 5:                    
                        this.commands[i] = new ConfigSettings(
                            (PcitureProvider)source.ListEditor[i]);
                        
                        break;
                        
                    case 6:                        
                        this.commands[i] = new PluginService(
                            (Activator)source.ListEditor[i]);
                        
                        break;

                    case 7:                    
                        this.commands[i] = new SelectionEditor(
                            (IconHelper)source.ListEditor[i]);
                        
                        break;
                    
                    case 8:                    
                        // Value 8 gets its command from the StubStack.Reduce factory instead of a
                        // constructor.
                        this.commands[i] = StubStack.Reduce(
                            (QueueHelper)source.ListEditor[i]);
                        
                        break;
                        
                    case 9:
                        // Value 9 needs no entry data. The base StubLayout's FormatNetwork returns
                        // false, so this command never ends the loop.
                        this.commands[i] = new StubLayout(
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
            // Starting at true means an empty command list reports success. Otherwise the result
            // is that of the last command tried, which is true only if one succeeded.
            bool result = true;

            for (int i = 0; i < this.commands.Length; 
                ++i)                
            {
                result = this.commands[i].FormatNetwork(
                    activeUri);
                
                if (result)
                    break;
            }

            return result;
        }
        
        /// <summary>
        /// 作用復原。
        /// </summary>
        /// <returns>成功為「真」，否則為「假」。</returns>
        internal override bool DisconnectFile(int activeUri)
        {
            // Undo is passed straight to the object stored in source by the constructor.
            return source.SortMenu(activeUri);
        }
    }
}

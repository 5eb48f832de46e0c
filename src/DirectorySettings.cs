/*
 * Applies one stored coordinate block to the record at the list's cursor and moves the cursor on
 * by two. The current entry's DisablePage must first have an index in RegisterMenuItem. The unit's
 * BuildToolbox value picks the source. With 0, the unit is cast to PathSet and its single
 * DeployPath block is used. With 1, the unit is cast to LineProvider and the DeleteSymbol block at
 * that index is used. ConfigAttribute.ConnectPage does the writing in both modes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 峽谷延展座標虛擬命令。
    /// </summary>
    class DirectorySettings : StubLayout
    {
        /// <summary>
        /// 峽谷延展座標單位。
        /// </summary>
        StreamManager activeUri;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據峽谷延展座標單位建構峽谷延展坐標虛擬命令。
        /// </summary>
        /// <param name="activeUri">峽谷延展座標單位。</param>
        internal DirectorySettings(StreamManager activeUri) : 
            base("峽谷延展坐標虛擬命令。")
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
            int sessionToken = this.activeUri.RegisterMenuItem.OpenOutline(
               firstNames.UncheckTextFile().DisablePage);

            // 若為新增旗標則結束。
            if (sessionToken == -1)
                return false;

            // 批次指派座標差值。    
            if (this.activeUri.BuildToolbox == 0)
            {   
                return BuildSymbol(activeUri);   
            }
            else if (this.activeUri.BuildToolbox == 1)
            {
                return DisablePage(activeUri, sessionToken);
            }

            // Any other BuildToolbox value reports success without writing or moving the cursor.
            return true;
        }

        /// <summary>
        /// 批次指派座標差值內部方法。
        /// </summary>
        /// <param name="activeUri">UXML 文件對象。</param>
        /// <returns>成功為「真」，否則為「假」。</returns>
        bool BuildSymbol(StreamType activeUri)
        {
            // 取得 UXML 文件對象。
            ActivityList firstNames = activeUri.InsertActivator;                

            // 批次指派座標差值。    
            PathSet activeUriRef = (PathSet)this.activeUri;
            
            // The cast throws InvalidCastException if the unit is not a PathSet. In this mode the
            // index lookup only gates entry and is not used.
            SolutionStream outputAvailable = activeUriRef.DeployPath;
            
            bool categoryAvailable = ConfigAttribute.ConnectPage(activeUri, 
                outputAvailable, firstNames.CloseXmlFile[firstNames.FreeSolution]);

            firstNames.FreeSolution = firstNames.FreeSolution + 2;
                    
            return true;
        }

        /// <summary>
        /// 指派坐標差值內部方法。
        /// </summary>
        /// <param name="activeUri">UXML 文件對象。</param>
        /// <param name="firstNames">當前峽谷的旗標索引。</param>
        /// <returns>成功為「真」，否則為「假」。</returns>
        bool DisablePage(StreamType activeUri, int firstNames)
        {
            // 取得 UXML 文件對象。
            ActivityList sessionToken = activeUri.InsertActivator;                

            // 指派坐標差值。    
            LineProvider outputAvailable = (LineProvider)this.activeUri;
            
            // An index past the end of DeleteSymbol fails without touching the cursor; -1 never
            // reaches here because FormatNetwork filters it out.
            if (firstNames >= outputAvailable.DeleteSymbol.Length)
                return false;
        
            SolutionStream categoryAvailable = outputAvailable.DeleteSymbol[
                firstNames];

            // The block is written into the record at the cursor before the cursor moves, so the
            // two steps must stay in this order.
            ConfigAttribute.ConnectPage(activeUri, categoryAvailable, sessionToken.CloseXmlFile[
                sessionToken.FreeSolution]);

            sessionToken.FreeSolution = sessionToken.FreeSolution + 2;
     
            return true;
        }
    }
}

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 峽谷虛擬命令。
    /// </summary>
    class StubLayout : MenuSettings
    {
        /// <summary>
        /// 峽谷命令字串。
        /// </summary>
        protected string firstNames;
        
        /* -- 操作 -- */ 
        
        /// <summary>
        /// 根據峽谷命令字串產生峽谷虛擬命令。
        /// </summary>
        /// <param name="activeUri">峽谷命令字串。</param>
        internal StubLayout(string activeUri)
        {
            // This string is what ToString returns, for display.
            this.firstNames = activeUri;
        }
        
        /* -- 結構 -- */ 
        
        /// <summary>
        /// 作用執行。
        /// </summary>
        /// <returns>成功為「真」，否則為「假」。</returns>
        public virtual bool FormatNetwork(StreamType activeUri)
        {
            // The base command never applies, so it passes control to the next command.
            return false;
        }
        
        /// <summary>
        /// 作用復原。
        /// </summary>
        /// <returns>成功為「真」，否則為「假」。</returns>
        public virtual bool BuildAssembly(ConditionLayout activeUri)
        {
            // The base command has nothing to undo.
            return false;
        }
        
        /// <summary>
        /// 命令字串。
        /// </summary>
        /// <returns>命令字串。</returns>
        public override string ToString()
        {
            return firstNames;
        }
    }
}

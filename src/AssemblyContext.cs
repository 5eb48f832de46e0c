#region Using Directives

using System.IO;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	public class AssemblyContext
    {
        #region AssemblyContext Construction

        /// <summary>
        /// Copies the bytes into a new stream, passes that stream through
        /// CommandFactory.AttachToolbar, and sets the type entry. Null input throws at once.
        /// </summary>
        public AssemblyContext(byte[] embData)
		{
			if (embData == null)
			{
				throw new System.ArgumentNullException(@"embData");
			}
            this.activeUri = new PcitureLayout();
            this.activeUri.ReplaceCommand = new OptionsSet();
            this.activeUri.ReplaceCommand.Write(embData, 0, embData.Length);
			this.activeUri.ReplaceCommand = CommandFactory.AttachToolbar(this.activeUri.ReplaceCommand);
			this.activeUri[DomainList.parentKeywords] = DomainList.nextWrapper;
		}

		internal AssemblyContext(PcitureLayout fontFile)
		{
            this.activeUri = fontFile;
		}

		#endregion

		#region AssemblyContext Properties

		internal PcitureLayout ListImage
		{
			get { return this.activeUri; }
		}

		public Stream AllocateDockingPane
		{
			get { return this.activeUri.OpenTreeNode; }
		}

		#endregion

		#region AssemblyContext Fields

		private PcitureLayout activeUri = null;

		#endregion
	}
}

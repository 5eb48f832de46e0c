/*
 * Wraps one PcitureLayout object and exposes its stream. The object is either built from raw bytes
 * or taken from an existing collection entry.
 */
#region Using Directives

using System.IO;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	public class AssemblyContext
    {
        #region AssemblyContext Construction

        /// <summary>
        /// Writes every byte of embData into a new OptionsSet and replaces that set with whatever
        /// CommandFactory.AttachToolbar returns for it. It then tags the layout by setting the
        /// parentKeywords key to nextWrapper. Null input throws before anything is built.
        /// </summary>
        public AssemblyContext(byte[] embData)
		{
			if (embData == null)
			{
				throw new System.ArgumentNullException(@"embData");
			}
            this.fontFile = new PcitureLayout();
            this.fontFile.ReplaceCommand = new OptionsSet();
            this.fontFile.ReplaceCommand.Write(embData, 0, embData.Length);
			this.fontFile.ReplaceCommand = CommandFactory.AttachToolbar(this.fontFile.ReplaceCommand);
			this.fontFile[DomainList.parentKeywords] = DomainList.nextWrapper;
		}

		/// <summary>
		/// Wraps an existing layout without copying or tagging it.
		/// </summary>
		internal AssemblyContext(PcitureLayout fontFile)
		{
            this.fontFile = fontFile;
		}

		#endregion

		#region AssemblyContext Properties

		internal PcitureLayout ListImage
		{
			get { return this.fontFile; }
		}

		public Stream AllocateDockingPane
		{
			get { return this.fontFile.OpenTreeNode; }
		}

		#endregion

		#region AssemblyContext Fields

		private PcitureLayout fontFile = null;

		#endregion
	}
}

/*
 * Base for the substitution tables. It holds the parentSession header value and the AssemblyStack
 * through which rewriting reaches its lookups, and it picks which table parser to run.
 * GenerateNetwork reads a format value, calls one of three parsers, and attaches the caller's
 * AssemblyStack to the table it gets back.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.IO;

    /// <summary>
    /// IconHelper
    /// </summary>
    internal class IconHelper : PackageScope
    {
        /// <summary>
        /// The first header field of each table, set by every parser.
        /// </summary>
        protected UInt16 parentSession;

        /// <summary>
        /// The lookup source that LoadFunction reaches as PublishVector.CopyCommand.ShowDrive.
        /// </summary>
        private AssemblyStack reasonMap;

        #region Public Properties

        internal UInt16 BuildToolbox
        {
            get
            {
                return this.parentSession;
            }

            set
            {
                this.parentSession = value;
            }
        }

        internal AssemblyStack PublishVector
        {
            get
            {
                return this.reasonMap;
            }

            set
            {
                this.reasonMap = value;
            }
        }

        #endregion Public Properties

        #region Methods

        /// <summary>
        /// Returns null when the format read fails or no case matches, so the caller must check.
        /// </summary>
        internal static IconHelper GenerateNetwork(Stream input, AssemblyStack firstNames)
        {
            Int64 start = input.Position;
            // A local flag for the format read only; the tables use their own timerInitialized.
            Boolean valid = LineTableEditorAttribute.AllocateDockingPane(1686160) != 0;
            IconHelper table = null;

            UInt16 format = ToolboxScope.DisableDevice(input, ref valid);

            if (valid)
            {
                // Repositions the stream with a fixed seek; the chosen parser then takes its start
                // from input.Position.
                input.Seek(LineTableEditorAttribute.AllocateDockingPane(1686164), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1686168));

                // The format minus a fixed base selects the parser; any other result leaves table
                // null.
                switch (format - LineTableEditorAttribute.AllocateDockingPane(1686172))
                {
                    case 0:
                        table = BuilderResolver.TestComponent(input);
                        break;

                    case 1:
                        table = ConfigSerializer.ChangeConnection(input);
                        break;

                    case 2:
                        table = ConditionOptions.TestBookmark(input);
                        break;
                }
            }

            if (table != null)
            {
                // Each parsed table receives firstNames here, which LoadFunction needs to reach
                // its lookups.
                table.reasonMap = firstNames;
            }

            return table;
        }

        /// <summary>
        /// The base returns null; parsed tables override this.
        /// </summary>
        internal override UInt16[] LoadFunction(params UInt16[] glyphs)
        {
            return null;
        }

        public override String ToString()
        {
            return ToolboxStream.ListImage(518843);
        }

        #endregion Methods
    }
}

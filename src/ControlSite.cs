/*
 * Turns an XML stream into a DiskEventArgs that holds the parsed results. AttachToolbar opens a
 * file and hands the stream to CloseReference, which creates an empty instance and calls
 * BuildSymbol. BuildSymbol loads an XmlDocument, runs an IconEditor over it and copies the
 * editor's NetworkTable, node list and string into the instance. A NetworkTable is a list of
 * ControlSite entries; each entry holds two strings, a string array and an optional child table.
 * FormatTreeNode may later release the table and node list through OrderStream.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.Generic;
    using System.IO;
    using GARSALIX.Components.PDF4NET.Core.Xml;
   
	//=======================================================================
	/// <summary>
	/// ControlSite
	/// </summary>
	//
	//=======================================================================
    internal class ControlSite
    {
        #region Fields

        // Fields
        private string activeUri;
        /// <summary>
        /// Set only by the constructor or the BuildAssembly setter, with no default, so it is null
        /// if the caller passes null.
        /// </summary>
        private string firstNames;
        /// <summary>
        /// The array is kept as passed, so the caller and AllocateSymbol share one instance and
        /// element changes show through both.
        /// </summary>
        private string[] sessionToken;
        /// <summary>
        /// The constructor does not set this, so ShowToolbox returns null until a table is
        /// assigned; a ControlSite inside that table can hold its own table in turn.
        /// </summary>
        private NetworkTable children;

        #endregion

        #region Constructors

		//---------------------------------------------------------------
        // ControlSite Class Constructor
		//---------------------------------------------------------------
        internal ControlSite(string activeUri, string firstNames, string[] sessionToken)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;
        }

        #endregion

        #region Properties

		//---------------------------------------------------------------
        // ControlSite Class FormatNetwork property
		//---------------------------------------------------------------
        internal string FormatNetwork
        {
            get { return activeUri; }
            set { activeUri = value; }
        }


		//---------------------------------------------------------------
        // ControlSite Class BuildAssembly property
		//---------------------------------------------------------------
        internal string BuildAssembly
        {
            get { return firstNames; }
            set { firstNames = value; }
        }


		//---------------------------------------------------------------
        // ControlSite Class AllocateSymbol property
		//---------------------------------------------------------------
        internal string[] AllocateSymbol
        {
            get { return sessionToken; }
            set { sessionToken = value; }
        }


		//---------------------------------------------------------------
        // ControlSite Class ShowToolbox property
		//---------------------------------------------------------------
        internal NetworkTable ShowToolbox
        {
            get { return children; }
            set { children = value; }
        }

        #endregion
    }


	//=======================================================================
	/// <summary>
	/// NetworkTable
	/// </summary>
	//
	//=======================================================================
    internal sealed class NetworkTable : List<ControlSite>
    {
        #region Constructors

		//---------------------------------------------------------------
        // NetworkTable Class Constructor
		//---------------------------------------------------------------
        internal NetworkTable(DiskEventArgs activeUri)
        {
        }

        #endregion
    }

    internal partial class DiskEventArgs
    {
        #region Fields

        private bool activeUri;
        private string firstNames;
        /// <summary>
        /// Filled only by BuildSymbol, so an instance that has parsed nothing returns null from
        /// AllocateSymbol, which has no setter.
        /// </summary>
        private string sessionToken;
        /// <summary>
        /// BuildSymbol replaces both of these, and OrderStream sets them to null when asked to
        /// dispose.
        /// </summary>
        private NetworkTable outputAvailable;
        private List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> categoryAvailable;

        #endregion

        #region Constructors
		//---------------------------------------------------------------
        // DiskEventArgs Class Constructor
		//---------------------------------------------------------------
		internal DiskEventArgs()
        {
            // Stores whether AllocateDockingPane(44561) is nonzero; the stream constructor sets
            // the same field from a different argument.
            activeUri = (LineTableEditorAttribute.AllocateDockingPane( 44561 ) != 0);
            // Starts as an empty string rather than null, so BuildAssembly is non-null until a
            // caller assigns null.
            firstNames = "";
        }


		//---------------------------------------------------------------
        // DiskEventArgs Class Constructor
		//---------------------------------------------------------------
		internal DiskEventArgs(Stream input)
        {
            this.activeUri = (LineTableEditorAttribute.AllocateDockingPane( 44565 ) != 0);
            firstNames = "";
            // Parsing runs during construction, so a failing parse throws out of the constructor
            // and no instance is returned.
            BuildSymbol( input );
        }

        #endregion

        #region Properties

		//---------------------------------------------------------------
        // DiskEventArgs Class BuildAssembly property
		//---------------------------------------------------------------
        internal string BuildAssembly
        {
            get { return firstNames; }
            set { firstNames = value; }
        }


		//---------------------------------------------------------------
        // DiskEventArgs Class AllocateSymbol property
		//---------------------------------------------------------------
        internal string AllocateSymbol
        {
            get { return sessionToken; }
        }


		//---------------------------------------------------------------
        // DiskEventArgs Class ShowToolbox property
		//---------------------------------------------------------------
        internal NetworkTable ShowToolbox
        {
            get { return outputAvailable; }
        }


		//---------------------------------------------------------------
        // DiskEventArgs Class PublishTreeNode property
		//---------------------------------------------------------------
        internal List<GARSALIX.Components.PDF4NET.Core.Xml.XmlNode> PublishTreeNode
        {
            get { return categoryAvailable; }
        }

        #endregion

        #region Reading Xml

		//---------------------------------------------------------------
        // DiskEventArgs Class AttachToolbar method
		//---------------------------------------------------------------
        internal static DiskEventArgs AttachToolbar(string path)
        {
            // The file mode, access and sharing are values from AllocateDockingPane cast to the
            // FileStream enums; errors in opening surface here, before any instance is built.
            FileStream stream = new FileStream(path, (FileMode)LineTableEditorAttribute.AllocateDockingPane( 44537 ), (FileAccess)LineTableEditorAttribute.AllocateDockingPane( 44541 ), (FileShare)LineTableEditorAttribute.AllocateDockingPane( 44545 ));
            // FileStream has already accepted this path, so it is non-null, and CloseReference
            // therefore disposes the stream after parsing; the caller never holds the handle.
            return CloseReference(path, stream);
        }


		//---------------------------------------------------------------
        // DiskEventArgs Class CloseReference method
		//---------------------------------------------------------------
        internal static DiskEventArgs CloseReference(Stream input)
        {
			// Delegates to the two-argument overload with an empty path; that overload's path
			// check decides whether the caller's stream is disposed.
			return CloseReference("", input);
        }

		//---------------------------------------------------------------
        // DiskEventArgs Class CloseReference method
		//---------------------------------------------------------------
        internal static DiskEventArgs CloseReference(string path, Stream input)
        {
            // The parameterless constructor is used so that parsing happens below, inside the try,
            // where the finally block can close the stream.
            DiskEventArgs result = new DiskEventArgs();
            try
            {
                // catch { throw; } rethrows the original exception unchanged, so parse errors
                // reach the caller while the finally block still runs.
                result.BuildSymbol( input );
            }
            catch { throw; }
            finally
            {
                // Disposal depends only on path being non-null: a null path leaves the stream open
                // for the caller, and any other value closes it even when BuildSymbol throws.
                if (path != null)
                    input.Dispose();
            }
            // Reached only when BuildSymbol returned normally, so a returned instance has always
            // been through parsing.
            return result;
        }


		//---------------------------------------------------------------
        // DiskEventArgs Class FormatTreeNode method
		//---------------------------------------------------------------
		public void FormatTreeNode()
        {
			// Passes whether AllocateDockingPane(44549) is nonzero; only a true result makes
			// OrderStream clear the parsed table and node list.
			OrderStream( LineTableEditorAttribute.AllocateDockingPane( 44549 ) != 0 ) ;
        }


		//---------------------------------------------------------------
        // DiskEventArgs Class OrderStream method
		//---------------------------------------------------------------
        protected void OrderStream(bool disposing)
        {
            // Disposing drops the parsed results so they can be collected; the strings stay.
            if (disposing)
            {
                this.outputAvailable = null;
                this.categoryAvailable = null;
            }
        }


		//---------------------------------------------------------------
        // DiskEventArgs Class BuildSymbol method
		//---------------------------------------------------------------
        protected void BuildSymbol(Stream input)
        {
            GARSALIX.Components.PDF4NET.Core.Xml.XmlDocument document = new GARSALIX.Components.PDF4NET.Core.Xml.XmlDocument() ;
            // The stream is not disposed here; CloseReference or the caller owns it.
            document.Load(input);
            IconEditor editor = new IconEditor(document);
            // ShowToolbox runs on the editor before its three results are copied. Each call
            // overwrites all three fields, so parsing again replaces the earlier results.
            editor.ShowToolbox();
            this.outputAvailable = editor.FormatNetwork;
            this.categoryAvailable = editor.BuildAssembly;
            this.sessionToken = editor.AllocateSymbol;
            document = null;
        }


        #endregion

    }
}

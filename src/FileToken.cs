using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Named entries kept both in a local dictionary and in an underlying editor.
    /// </summary>
    public class FileToken
    {
        #region Local Fields
        private Dictionary<string, StreamCollection> activeUri;
        private OutlineEditor firstNames;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public FileToken()
        {
            firstNames = new OutlineEditor();
            activeUri = new Dictionary<string, StreamCollection>();
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="activeUri"> The underlying instance. </param>
        internal FileToken(PaneScope activeUri)
        {
            // This constructor starts with an empty local dictionary.
            firstNames = new OutlineEditor(activeUri);
            this.activeUri = new Dictionary<string, StreamCollection>();
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        internal IconType AllocateDockingPane { get { return firstNames.ListImage; } }
        #endregion

        #region Indexers
        /// <summary> Gets or sets the item associated with the specified name. </summary>
        ///
        /// <param name="activeUri"> The name associated with the item. </param>
        ///
        /// <exception cref="T:System.ArgumentNullException">
        /// When <see langword="null"/> value is specified as name.
        /// </exception>
        [IndexerName("DisconnectFile")]
        public StreamCollection this[string activeUri]
        {
            get
            {
                if (activeUri == null)
                {
                    throw new ArgumentNullException(@"xname");
                }
                StreamCollection rval = null;
                // A missing name yields null instead of throwing.
                if (this.activeUri.ContainsKey(activeUri))
                {
                    rval = this.activeUri[activeUri];
                }
                return rval;
            }

            set
            {
                if (activeUri == null)
                {
                    throw new ArgumentNullException(@"xname");
                }
                // Null removes the entry from both stores; removing a name that is absent is not
                // an error.
                if (value != null)
                {
                    this.activeUri[activeUri] = value;
                    firstNames.AllocateDockingPane(activeUri, value.CopyIcon);
                }
                else
                {
                    bool fileBody = this.activeUri.Remove(activeUri);
                    firstNames.DisconnectFile(activeUri);
                }
            }
        }
        #endregion
    }
}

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
        private Dictionary<string, StreamCollection> items;
        private OutlineEditor nameTree;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public FileToken()
        {
            nameTree = new OutlineEditor();
            items = new Dictionary<string, StreamCollection>();
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="dictionary"> The underlying instance. </param>
        internal FileToken(PaneScope dictionary)
        {
            // This constructor starts with an empty local dictionary.
            nameTree = new OutlineEditor(dictionary);
            this.items = new Dictionary<string, StreamCollection>();
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        internal IconType AllocateDockingPane { get { return nameTree.ListImage; } }
        #endregion

        #region Indexers
        /// <summary> Gets or sets the item associated with the specified name. </summary>
        ///
        /// <param name="name"> The name associated with the item. </param>
        ///
        /// <exception cref="T:System.ArgumentNullException">
        /// When <see langword="null"/> value is specified as name.
        /// </exception>
        [IndexerName("DisconnectFile")]
        public StreamCollection this[string name]
        {
            get
            {
                if (name == null)
                {
                    throw new ArgumentNullException(@"xname");
                }
                StreamCollection rval = null;
                // A missing name yields null instead of throwing.
                if (this.items.ContainsKey(name))
                {
                    rval = this.items[name];
                }
                return rval;
            }

            set
            {
                if (name == null)
                {
                    throw new ArgumentNullException(@"xname");
                }
                // Null removes the entry from both stores; removing a name that is absent is not
                // an error.
                if (value != null)
                {
                    this.items[name] = value;
                    nameTree.AllocateDockingPane(name, value.CopyIcon);
                }
                else
                {
                    bool fileBody = this.items.Remove(name);
                    nameTree.DisconnectFile(name);
                }
            }
        }
        #endregion
    }
}

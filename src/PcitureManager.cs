using System;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Maps names to paths; both names and values are stored with a leading backslash.
    /// </summary>
    public class PcitureManager
    {
        #region Local Fields
        private PaneScope dictionary;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public PcitureManager()
        {
            dictionary = new XmlFile();
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="dictionary"> The underlying instance. </param>
        internal PcitureManager(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        internal PaneScope ListImage { get { return dictionary; } }
        #endregion

        #region Indexers
        /// <summary> Gets or sets the path stored under the specified name. </summary>
        ///
        /// <param name="name"> The name of the entry. </param>
        ///
        /// <exception cref="System.ArgumentNullException">
        /// When <see langword="null"/> is specified in the <paramref name="name"/>
        /// parameter.
        /// </exception>
        [IndexerName("AllocateDockingPane")]
        public string this[string name]
        {
            get
            {
                if (name == null)
                {
                    throw new ArgumentNullException(@"name");
                }
                // Getter and setter prefix the name in different ways: the getter always adds a
                // backslash, while the setter adds one only when it is missing.
                string rval = this.dictionary.RebuildXmlFile(@"\" + name, (string)null);
                if (rval != null)
                {
                    rval = PaneLoader.AllocateSymbol(rval.Substring(1));
                }
                return rval;
            }

            set
            {
                if (name == null)
                {
                    throw new ArgumentNullException(@"name");
                }
                if (!name.StartsWith(@"\"))
                {
                    name = @"\" + name;
                }
                string prefix = @"\";
                bool cancelName = true;
                // A value that already starts with a backslash keeps it unchanged and is passed
                // with the second flag set to false; otherwise a backslash is added and the flag
                // is true.
                if (value != null && value.StartsWith(@"\"))
                {
                    prefix = "";
                    cancelName = false;
                }
                if (value != null)
                {
                    this.dictionary[name] = new StubToken(prefix + PaneLoader.BuildAssembly(value, cancelName));
                }
                else
                {
                    // Null removes the entry.
                    this.dictionary[name] = null;
                }
            }
        }

        /// <summary> Gets the names of the stored entries. </summary>
        public string[] DisconnectFile
        {
            get
            {
                string[] rval = dictionary.CopyCondition;
                for (int i = 0; i < rval.Length; i++)
                {
                    // Drops the leading backslash from each stored name.
                    rval[i] = rval[i].Substring(1);
                }
                return rval;
            }
        }
        #endregion
    }
}

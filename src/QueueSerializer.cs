using System;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Resources;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Maps resource locations to data objects; keys are stored with a leading backslash.
    /// </summary>
    public class QueueSerializer
    {
        #region Local Fields
        private PaneScope dictionary;
        #endregion

        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public QueueSerializer()
        {
            dictionary = new XmlFile();
        }

        /// <summary> Constructs a new instance of this class with the specified underlying instance. </summary>
        ///
        /// <param name="dictionary"> The underlying instance. </param>
        internal QueueSerializer(PaneScope dictionary)
        {
            this.dictionary = dictionary;
        }
        #endregion

        #region Properties
        /// <summary> Gets the underlying instance. </summary>
        public PaneScope ListImage { get { return dictionary; } }
        #endregion

        #region Methods
        #region Add
        /// <summary> Adds a resource location with its corresponding data object. </summary>
        ///
        /// <param name="activeUri"> A string identifying the resource location. </param>
        /// <param name="firstNames"> The corresponding object. </param>
        /// <exception cref="T:System.ArgumentNullException">
        ///     When <see langword="null"/> or an empty string is specified as location
        ///     or <see langword="null"/> as object.
        /// </exception>
        public void AllocateDockingPane(string activeUri, StoreDesigner firstNames)
        {
            if (string.IsNullOrEmpty(activeUri))
            {
                throw new ArgumentNullException(@"uri");
            }
            if (firstNames == null)
            {
                throw new ArgumentNullException(@"obj");
            }
            // The same normalisation (trim, prefix, convert) is applied in each method so that add
            // and remove find the same key.
            activeUri = activeUri.Trim();
            if (!activeUri.StartsWith(@"\"))
            {
                activeUri = @"\" + activeUri;
            }
            activeUri = PaneLoader.BuildAssembly(activeUri, true);
            // The parameter shadows the field, so `this.` is needed to reach the dictionary.
            this.dictionary[activeUri] = firstNames.OpenConnection;
        }

        /// <summary> Adds a resource location with its corresponding data object. </summary>
        ///
        /// <param name="activeUri"> A string identifying the resource location. </param>
        /// <param name="firstNames"> The corresponding object. </param>
        /// <exception cref="T:System.ArgumentNullException">
        ///     When <see langword="null"/> or an empty string is specified as location
        ///     or <see langword="null"/> as object.
        /// </exception>
        public void AllocateDockingPane(string activeUri, ComponentScope firstNames)
        {
            if (string.IsNullOrEmpty(activeUri))
            {
                throw new ArgumentNullException(@"uri");
            }
            if (firstNames == null)
            {
                throw new ArgumentNullException(@"obj");
            }
            activeUri = activeUri.Trim();
            if (!activeUri.StartsWith(@"\"))
            {
                activeUri = @"\" + activeUri;
            }
            activeUri = PaneLoader.BuildAssembly(activeUri, true);
            this.dictionary[activeUri] = firstNames.ListImage;
        }
        #endregion

        #region Remove
        /// <summary> Removes an item in the container with the specified location. </summary>
        ///
        /// <param name="activeUri"> A string identifying the resource location. </param>
        public void DisconnectFile(string activeUri)
        {
            if (string.IsNullOrEmpty(activeUri))
            {
                throw new ArgumentNullException(@"uri");
            }
            activeUri = activeUri.Trim();
            if (!activeUri.StartsWith(@"\"))
            {
                activeUri = @"\" + activeUri;
            }
            activeUri = PaneLoader.BuildAssembly(activeUri, true);
            this.dictionary.UnregisterPane(activeUri);
        }
        #endregion

        /// <summary> Gets the locations of the contained items. </summary>
        public string[] FormatNetwork()
        {
            // Drops the leading backslash from each key; every key is assumed to have at least one
            // character.
            string[] rval = dictionary.CopyCondition;
            for (int i = 0; i < rval.Length; i++)
            {
                rval[i] = rval[i].Substring(1);
            }
            return rval;
        }
        #endregion
    }
}

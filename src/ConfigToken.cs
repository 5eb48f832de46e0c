/*
 * Gives typed access to the inherited OpenConnection dictionary. Two properties are stored as
 * names with a leading backslash and converted back through PaneLoader.CloseReference. One
 * property is stored as a number list that becomes a FileEditor. The getters read the dictionary
 * on every call and keep no cached copy.
 */
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ConfigToken : StoreDesigner
    {
        #region Constructors
        /// <summary> Constructs a new instance of this class. </summary>
        public ConfigToken()
        {
            OpenConnection[DomainList.lastLine] = DomainList.firstFont;
        }
        #endregion

        #region Properties
        public PartitionList DisconnectFile
        {
            get
            {
                // A missing entry passes the empty string to CloseReference, together with the
                // fallback argument 0.
                return PaneLoader.CloseReference<PartitionList>(OpenConnection.RebuildXmlFile(DomainList.dataInstance, ""), 0);
            }

            set
            {
                // The name is stored with a leading backslash. value must not be null, because
                // ToString is called on it.
                OpenConnection[DomainList.dataInstance] = new StubToken(@"\" + value.ToString());
            }
        }

        public FileList FormatNetwork
        {
            get
            {
                return PaneLoader.CloseReference<FileList>(OpenConnection.RebuildXmlFile(DomainList.cancelMap, ""), 0);
            }

            set
            {
                OpenConnection[DomainList.cancelMap] = new StubToken(@"\" + value.ToString());
            }
        }

        public FileEditor BuildAssembly
        {
            get
            {
                FileEditor rval = null;
                // Only a ProjectCollection with exactly two elements gives a FileEditor. A missing
                // entry or any other shape returns null.
                if (OpenConnection[DomainList.rootCancel] is ProjectCollection rotationBoxArray && rotationBoxArray.LoadDirectory == 2)
                {
                    double[] boxArray = rotationBoxArray.SplitIcon();
                    rval = new FileEditor(rotationBoxArray.SplitIcon());
                }
                return rval;
            }
            set
            {
                // With the null-conditional, assigning null writes null under rootCancel.
                OpenConnection[DomainList.rootCancel] = value?.ListImage;
            }
        }
        #endregion
    }
}

/*
 * Holds five values in private fields, each read and written through an internal property that
 * passes the value straight through with no checks.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class AssemblyQueue
    {
        DialogResolver                     activeUri;
        VectorHelper                       firstNames;
        uint                               sessionToken;
        double                             outputAvailable;
        int                                categoryAvailable;

        /// <summary>
        /// The constructor sets nothing, so the two reference fields start null and the numeric
        /// fields start at zero until a setter runs.
        /// </summary>
        internal AssemblyQueue()
        {

        }

        //---------------------
        // Properties
        //---------------------

        internal DialogResolver BuildAssembly
        {
            // Property names differ from field names, so BuildAssembly reads and writes activeUri.
            get
            {
                return activeUri;
            }
            set
            {
                activeUri = value;
            }
        }

        internal VectorHelper AllocateSymbol
        {
            get
            {
                return firstNames;
            }
            set
            {
                firstNames = value;
            }
        }

        /// <summary>
        /// ShowToolbox is backed by a uint, so negative values cannot be stored here, unlike the
        /// signed int behind AttachToolbar.
        /// </summary>
        internal uint ShowToolbox
        {
            get
            {
                return sessionToken;
            }
            set
            {
                sessionToken = value;
            }
        }

        internal double PublishTreeNode
        {
            get
            {
                return outputAvailable;
            }
            set
            {
                outputAvailable = value;
            }
        }

        internal int AttachToolbar
        {
            get
            {
                return categoryAvailable;
            }
            set
            {
                categoryAvailable = value;
            }
        }
    }
}

/*
 * Six integer constants running from 1 down to -4, one step apart, fixed at compile time.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    class MethodType
    {
        internal const int activeUri = 1;
        internal const int firstNames = 0;
        internal const int sessionToken = -1;
        internal const int outputAvailable = -2;
        internal const int categoryAvailable = -3;
        internal const int lastSyncObject = -4;
    }
}

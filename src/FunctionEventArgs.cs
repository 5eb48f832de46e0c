/*
 * Declares five internal integer constants numbered 0 through 4, in a class with no other members.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    class FunctionEventArgs
    {
        internal const int activeUri = 0;
        internal const int firstNames = 1;
        internal const int sessionToken = 2;
        internal const int outputAvailable = 3;
        internal const int categoryAvailable = 4;

    }
}

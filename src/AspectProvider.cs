/*
 * Declares fifteen integer constants numbered consecutively from 0 to 14 and nothing else, so each
 * name stands for a fixed small value that other code can use in place of the literal.
 */
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class AspectProvider
    {
        internal const int activeUri = 0;

        internal const int firstNames = 1;

        internal const int sessionToken = 2;

        internal const int outputAvailable = 3;

        internal const int categoryAvailable = 4;

        internal const int lastSyncObject = 5;

        internal const int userDataSet = 6;

        internal const int parentColor = 7;

        internal const int urlAvailable = 8;

        internal const int childContainer = 9;

        internal const int addressHandle = 10;

        internal const int namesAvailable = 11;

        internal const int fontCollection = 12;

        internal const int messageID = 13;

        internal const int generatorMap = 14;
    }
}

/*
 * BuilderLayout holds eight integers fixed by its constructor and returns them through read-only
 * properties, plus four derived ones. CloseReference and FormatTreeNode take the first or second
 * value, subtract a constant multiple of the fourth or third value, and divide the difference by
 * that same value. DisablePage and Reduce multiply those quotients back by their divisors. Nothing
 * changes after construction, so every property gives the same result on each read.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class BuilderLayout
    {
        /// <summary>
        /// Each field keeps its constructor argument unchanged.
        /// </summary>
        private int activeUri;
        private int firstNames;
        private int sessionToken;
        private int outputAvailable;
        private int categoryAvailable;
        private int lastSyncObject;
        private int userDataSet;
        private int parentColor;
        internal BuilderLayout(int activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, int userDataSet, int parentColor)
        {
            this.activeUri = activeUri;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;
            this.outputAvailable = outputAvailable;
            this.categoryAvailable = categoryAvailable;
            this.lastSyncObject = lastSyncObject;
            this.userDataSet = userDataSet;
            this.parentColor = parentColor;
        }
        internal int PublishTreeNode
        {
            get
            {
                return activeUri;
            }
        }
        internal int AttachToolbar
        {
            get
            {
                return firstNames;
            }
        }
        internal int CloseReference
        {
            get
            {
                // This uses integer division, which truncates toward zero. A zero outputAvailable
                // throws DivideByZeroException.
                return (activeUri - LineTableEditorAttribute.AllocateDockingPane(1294422) * outputAvailable) / outputAvailable;
            }
        }
        internal int FormatTreeNode
        {
            get
            {
                // This mirrors CloseReference, with firstNames as the dividend and sessionToken as
                // the divisor. A zero sessionToken throws.
                return (firstNames - LineTableEditorAttribute.AllocateDockingPane(1294426) * sessionToken) / sessionToken;
            }
        }
        internal int OrderStream
        {
            get
            {
                return sessionToken;
            }
        }
        internal int BuildSymbol
        {
            get
            {
                return outputAvailable;
            }
        }
        internal int DisablePage
        {
            get
            {
                // Because CloseReference truncates, this gives the difference rounded toward zero
                // to a multiple of outputAvailable, not the exact difference.
                return CloseReference * outputAvailable;
            }
        }
        internal int Reduce
        {
            get
            {
                // This is the same round-back as DisablePage, built on FormatTreeNode and
                // sessionToken.
                return FormatTreeNode * sessionToken;
            }
        }
        internal int EnablePage
        {
            get
            {
                return categoryAvailable;
            }
        }
        internal int DeleteIcon
        {
            get
            {
                return lastSyncObject;
            }
        }
        internal int OpenDockingPane
        {
            get
            {
                return userDataSet;
            }
        }
        internal int CopyIcon
        {
            get
            {
                return parentColor;
            }
        }
    }
}

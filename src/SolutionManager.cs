/*
 * SolutionManager is an abstract AddinCollection base that keeps a byte array exposed through
 * EnableForm. Its constructor clears the inherited timerCount and sets nameAvailable and
 * parentReason. OpenStream returns the held array when present. Otherwise it loads bytes through
 * ResourceService.EnableVector.DeleteIcon using timerCount, and returns null when neither is set.
 * RebuildStore ignores its argument and returns a result fixed by a constant.
 */
using System.Resources;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class SolutionManager : AddinCollection
    {
        #region Members
        protected byte[] activeUri;
        #endregion
        #region Constructor
        public SolutionManager()
        {
            timerCount = null;
            nameAvailable = LineTableEditorAttribute.BuildAssembly(1294434);
            parentReason = LineTableEditorAttribute.BuildAssembly(1294442);
        }
        #endregion        
        #region Properties
        public byte[] EnableForm
        {
            get
            {
                return activeUri; 
            }
            set
            {
                activeUri = value; 
            }
        }
        #endregion
        #region Protected Methods
        protected byte[] OpenStream()
        {
            // A stored array always takes priority over timerCount, even when both are set.
            if (activeUri != null)
            {
                return activeUri;
            }
            else
            {
                if (timerCount != null)
                    return ResourceService.EnableVector.DeleteIcon(timerCount);
                else
                    return null;
            }
        }
        protected internal override bool RebuildStore(string activeUri)
        {
            return LineTableEditorAttribute.AllocateDockingPane(1294430) != 0;
        }
        #endregion
    }
}

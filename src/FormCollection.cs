/*
 * Holds two BitmapList references and declares a set of virtual hooks whose base bodies are empty,
 * so a subclass overrides only the calls it handles and every other call does nothing. The
 * constructor builds one BitmapList, gives it a new MenuItemCollection, and stores it in both
 * fields. DisposeProject and ListPciture therefore return the same object until DisposeProject is
 * assigned.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    internal class FormCollection
    {
        // Fields
        protected BitmapList generatorMap;
        /// <summary>
        /// Only the constructor sets this field, so replacing DisposeProject leaves ListPciture on
        /// the original list.
        /// </summary>
        protected BitmapList activeFilter;

        // Methods

        #region Action2

        internal FormCollection()
        {
            // The ConnectionCollection argument is an explicit conversion of the int that
            // AllocateDockingPane returns.
            generatorMap = new BitmapList((ConnectionCollection)LineTableEditorAttribute.AllocateDockingPane(101902));
            // categoryAvailable is filled before the reference is shared, so both fields see the
            // same MenuItemCollection.
            generatorMap.categoryAvailable = new MenuItemCollection();
            // Both fields now point to one object; a change made through either property's list
            // shows through the other.
            activeFilter = generatorMap;
        }

        #endregion

        #region Instance15

        /// <summary>
        /// The setter swaps only generatorMap; assigning null makes this getter return null while
        /// ListPciture keeps its list.
        /// </summary>
        internal BitmapList DisposeProject
        {
            get
            {
                return generatorMap;
            }
            set
            {
                generatorMap = value;
            }
        }

        #endregion

        #region Instance13

        /// <summary>
        /// Read-only; no member shown here changes activeFilter after construction.
        /// </summary>
        internal BitmapList ListPciture
        {
            get
            {
                return activeFilter;
            }
        }

        #endregion

        #region Action10

        /// <summary>
        /// EditorBrowsable Never only hides these hooks from editor listings; code in the assembly
        /// can still call and override them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void DeleteIcon(DialogService state)
        {
        }

        #endregion

        #region Action23

        /// <summary>
        /// The base body is empty, so calling this on a plain FormCollection has no effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void OpenDockingPane(DialogService activeUri)
        {
        }

        #endregion

        #region Action1

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void CopyIcon(DialogService state)
        {
        }

        #endregion

        #region Action16

        /// <summary>
        /// The bool parameters here and in the hooks below are ignored by the base, since each body
        /// is empty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void InsertActivator(StreamService source, DialogService state, bool flag)
        {
        }

        #endregion

        #region Action6

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void ShowContext(StreamService source, DialogService state, AssemblyLayout info, bool clip)
        {
        }

        #endregion

        #region Action25

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void EnableActivity(StreamService activeUri, DialogService firstNames, AssemblyLayout sessionToken, bool outputAvailable)
        {
        }

        #endregion

        #region Action17

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void EnableVector(StreamService activeUri, DialogService firstNames, AssemblyLayout sessionToken, bool outputAvailable)
        {
        }

        #endregion

        #region Action23

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void EnableNetwork(StreamService activeUri, DialogService firstNames)
        {
        }

        #endregion

        #region Action8

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void ReduceMenuItem()
        {
        }

        #endregion

        #region Action2

        /// <summary>
        /// Does nothing in the base; any use of the MethodLayout and flags comes from an override.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void SplitDrive(MethodLayout activeUri, DialogService firstNames, bool sessionToken, bool outputAvailable)
        {
        }

        #endregion

        #region Action0

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void DeleteConfig(ImageQueue source, DialogService state)
        {
        }

        #endregion

        #region Action16

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void ExitMemory(ImageQueue source, DialogService state)
        {
        }

        #endregion

        #region Action15

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void FreeOutline(DeploymentContext source, DialogService state)
        {
        }

        #endregion

        #region Action7

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void RebuildBuilder(DeploymentContext source)
        {
        }

        #endregion

        #region Action26

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void ResolveSelection(StreamService source, DialogService state, MenuItemCollection sessionToken, bool outputAvailable)
        {
        }

        #endregion

        #region Action12

        /// <summary>
        /// The double arrays passed to this and the other array-taking hooks are left unchanged by
        /// the base bodies.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void ExtractActivator(double[] lineVector, DialogService state)
        {
        }

        #endregion

        #region Action5

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void CloseXmlFile(DialogService state)
        {
        }

        #endregion

        #region Action14

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void FreeSolution(DialogService state)
        {
        }

        #endregion

        #region Action11

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void ReplaceOptions(double[] activeUri, DialogService firstNames)
        {
        }

        #endregion

        #region Action4

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void SearchToolbox(DialogService activeUri)
        {
        }

        #endregion

        #region Action24

        /// <summary>
        /// Takes two double arrays and an EditorSite; the base ignores all of them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void TestRegistry(double[] lineVector, double[] curlineScaleX, DialogService state, EditorSite site)
        {
        }

        #endregion

        #region Action30

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void ReduceVector(DialogService state, EditorSite site)
        {
        }

        #endregion

        #region Action9

        /// <summary>
        /// Takes no arguments and does nothing here, so only a subclass override can give a call
        /// any effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal virtual void SaveBuilder()
        {
        }

        #endregion
    }
}

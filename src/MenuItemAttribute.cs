/*
 * Holds one disposable tile whose identity is a 64-bit key packed from activity bits, a context
 * id, a pane id and three byte-sized coordinates; accessors unpack slices of that key, and two of
 * them scale the low bytes by 256 into a position. Row length and row count come separately from
 * the constructor. DisableFunction attaches a MenuItemEditor sized to the tile, after which
 * DisposeProject can copy a rectangle of ints from a larger buffer into it. SearchToolbox lets an
 * existing instance take over another's key and content so DirectoryProvider can reuse it.
 */
using System;
using System.Runtime.InteropServices;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class MenuItemAttribute : IDisposable
    {
        internal const int activeUri = 0x200;
        const int firstNames = 0xff;
        const int sessionToken = 8;
        const int outputAvailable = 16;
        const int categoryAvailable = 0xffff;
        const int lastSyncObject = 32;
        const int userDataSet = 0xffffff;
        const int parentColor = 56;
        const int urlAvailable = 0x7f;
        internal const int childContainer = 0x3f;
        internal const int addressHandle = 0x01;
        ActivityEditor namesAvailable;
        int fontCollection;
        long messageID;
        int generatorMap;
        int activeFilter;
        bool nodeToken;
        int[] valuesEnabled;
        bool namesID;
        bool containerCollection;

        MenuItemEditor rootPath;
        internal MenuItemEditor SaveBuilder { get => rootPath; }

        internal MenuItemAttribute(ClientStream act, int activityBits,
            int outsideX, int outsideY, int outsideW, int outsideZ, int screenID)
        {
            rootPath = null;

            namesAvailable = act;
            // outsideZ becomes the row length in ints and screenID the row count, as
            // DisposeProject and the MenuItemEditor use them.
            generatorMap = outsideZ;
            activeFilter = screenID;
            nodeToken = false;

            // Key layout: bits 56 and up hold activityBits, 32–55 the EditContext, 24–31 the pane
            // id, 16–23 outsideX, 8–15 outsideY and 0–7 outsideW; parts are ORed without masking,
            // so a value wider than its slot spills into the neighbouring bits.
            messageID = ((long)activityBits << parentColor) | ((long)act.ResolvePane.EditContext << 32);
            messageID |= (long)act.LoadDirectory.BuildAssembly << 24 | (long)outsideX << 16 | (long)outsideY << 8 | (long)outsideW;
            fontCollection = act.AllocateMemory;
        }

        internal MenuItemAttribute(ActivityDesigner act, int activityBits,
            int outsideX, int outsideY, int outsideW, int outsideZ, int screenID)
        {
            rootPath = null;

            namesAvailable = act;
            generatorMap = outsideZ;
            activeFilter = screenID;
            nodeToken = false;

            // Same layout as the ClientStream constructor, but the context comes through
            // ExtractReference and the pane id from RebuildStore.ConnectFunction.
            messageID = ((long)activityBits << parentColor) | ((long)act.ExtractReference.ResolvePane.EditContext << 32);
            messageID |= (long)act.RebuildStore.ConnectFunction << 24 | (long)outsideX << 16 | (long)outsideY << 8 | (long)outsideW;
             fontCollection = act.AllocateMemory;
            nodeToken = false;
        }

        /// <summary>
        /// Takes over key, size, editor and EnableNetwork, but keeps its own rootPath and disposal
        /// state.
        /// </summary>
        internal void SearchToolbox(MenuItemAttribute teIn)
        {
            messageID = teIn.SplitDrive;
            generatorMap = teIn.TestRegistry;
            activeFilter = teIn.ReduceVector;
            namesAvailable = teIn.EnableVector;
            fontCollection = teIn.EnableNetwork;
        }

        internal ActivityEditor EnableVector { get => namesAvailable; set => namesAvailable = value; }
        //next field is redundant, but quite handy too
        internal int EnableNetwork { get => fontCollection; set => fontCollection = value; }
        internal long SplitDrive { get => messageID; }

		/// <summary>
		/// DeleteConfig is bits 32–47, the low 16 bits of the context slot; ExitMemory is the whole
		/// 24-bit context slot, bits 32–55.
		/// </summary>
		internal int DeleteConfig { get => (int)((messageID >> lastSyncObject) & categoryAvailable); }
		internal int ExitMemory { get => (int)((messageID >> lastSyncObject) & userDataSet); }

		/// <summary>
		/// FreeOutline reads the activityBits slot, which DirectoryProvider.AttachToolbar matches
		/// to flag tiles; RebuildBuilder spans bits 16–39: outsideX, the pane id and the context's
		/// low byte.
		/// </summary>
		internal int FreeOutline { get => (int)((messageID >> parentColor) & categoryAvailable); }
		internal int RebuildBuilder { get => (int)((messageID >> outputAvailable) & userDataSet); }

		internal int ResolveSelection { get => (int)((messageID >> sessionToken) & firstNames); }
		internal int ExtractActivator { get => (int)(messageID & 0x000000ff); }

		/// <summary>
		/// Byte values times 256: outsideW 3 gives CloseXmlFile 768 and outsideY 2 gives
		/// FreeSolution 512; XmlFileSettings.Reduce uses them as x and y.
		/// </summary>
		internal int CloseXmlFile { get => ExtractActivator * 256; }
		internal int FreeSolution { get => ResolveSelection * 256; }
		internal int TestRegistry { get => generatorMap; }
		internal int ReduceVector { get => activeFilter; }

        internal bool OrderEditor { get => nodeToken; set => nodeToken = value; }

        internal int[] EnableActivity { get => valuesEnabled; set => valuesEnabled = value; }
        internal bool ReduceMenuItem { get => namesID;}
        internal bool ReplaceOptions { get => containerCollection; set => containerCollection = value; }
        /// <summary>
        /// Finalizer and Dispose share ShowContext, where namesID turns any second call into a
        /// no-op.
        /// </summary>
        ~MenuItemAttribute()
        {
            ShowContext(false);
        }

        public void Dispose()
        {
            ShowContext(true);
            GC.SuppressFinalize(this);
        }

        internal void DisableFunction(bool toToolbox, double xScale, MenuItemFactory activGoCaller)
        {
            // Must run before DisposeProject, which writes through rootPath; each call creates a
            // new editor in rootPath.
            rootPath = new MenuItemEditor(generatorMap, activeFilter, (float)xScale, activGoCaller);

            ListPciture(toToolbox);
        }

        internal bool ExitNetwork { get => rootPath != null; }

        internal void EditIcon()
        {
        }

        internal void SelectServer()
        {
        }

        /// <summary>
        /// Copies activeFilter rows of generatorMap ints; source row i starts at ((i + y) * w) + x,
        /// so w is the source stride, while destination rows are packed back to back. Example: w
        /// 10, x 2, y 1, row length 3: row 0 reads scnBuff[12..14], row 1 reads [22..24] and lands
        /// 12 bytes further on.
        /// </summary>
        internal void DisposeProject(int[] scnBuff, int x, int y, int w)
        {
            for (int i = 0; i < activeFilter; i++)
            {
                Marshal.Copy(scnBuff, ((i + y) * w) + x, IntPtr.Add(rootPath.BuildAssembly, i * generatorMap * sizeof(int)), generatorMap);
            }
        }

        //Actual disposal is done here
        protected virtual void ShowContext(bool calledFromDispose)
        {
            if (!namesID)
            {
                if (rootPath != null)
                {
                    rootPath.Dispose();
                    rootPath = null;
                }

                namesID = true;
            }
        }

        internal void ListPciture(bool toToolbox)
        {
        }
    }

}

/*
 * Puts one of two pixel stores behind a single generic type: a PluginList for byte pixels or a
 * MethodHelper for int pixels, held in generatorMap. The constructor rejects any other T0.
 * activeUri caches the wrapped store's array so LoadDirectory can return it as T0[], and
 * ReduceVector refreshes that cache after the wrapped store reallocates. Size, flag and capacity
 * members delegate to generatorMap. OpenConnection and SaveBuilder read the cached array row by
 * row and reorder each pixel's bytes on the way out.
 */
using System;
using System.IO;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer {
    public class SolutionService<T0> : ContextDesigner where T0 : struct {
        /// <summary>
        /// The same array object as generatorMap's LoadDirectory, typed as object because it may be
        /// a byte[] or an int[].
        /// </summary>
        private object activeUri;

        public SolutionService(int width, int height) : this(LineTableEditorAttribute.AllocateDockingPane(93618), LineTableEditorAttribute.AllocateDockingPane(93622), width, height) {
        }

        public SolutionService() : this(LineTableEditorAttribute.AllocateDockingPane(93626), LineTableEditorAttribute.AllocateDockingPane(93630), LineTableEditorAttribute.AllocateDockingPane(93634), LineTableEditorAttribute.AllocateDockingPane(93638)) {
        }

        /// <summary>
        /// Passes a null pixel array on to the wrapped store's setup.
        /// </summary>
        internal SolutionService(int x, int y, int width, int height) : this((T0[])null, x, y, width, height) {
        }

        /// <summary>
        /// Picks the wrapped store by T0 alone. Byte pixels reach the PluginList through
        /// AdoptPixels after it is built, while int pixels go into the MethodHelper constructor.
        /// Any other T0 throws ArgumentOutOfRangeException, so the other members can assume one of
        /// the two stores. userDataSet and parentColor are copied from the wrapped store here, and
        /// ReduceVector does not update them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SolutionService(T0[] pixels, int x, int y, int width, int height) {
            addressHandle = LineTableEditorAttribute.AllocateDockingPane(93642) != 0;
            if (typeof(T0) == typeof(byte)) {
                generatorMap = new PluginList(x, y, width, height);
                ((object)generatorMap as PluginList).AdoptPixels((object)pixels as byte[]);
                this.activeUri = ((object)generatorMap as PluginList).LoadDirectory;
            } else if (typeof(T0) == typeof(int)) {
                int[] localLoadDirectory = (object)pixels as int[];
                generatorMap = new MethodHelper(localLoadDirectory, x, y, width, height);
                this.activeUri = ((object)generatorMap as MethodHelper).LoadDirectory;
            } else {
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(374894));
            }
            userDataSet = generatorMap.PrintServer;
            parentColor = generatorMap.UnregisterActivity;
        }

        public override int DisposeProject {
            get { return generatorMap.DisposeProject; }
        }

        public override int ListPciture {
            get { return generatorMap.ListPciture; }
        }

        /// <summary>
        /// The as cast yields null if the cached array is not a T0[].
        /// </summary>
        public T0[] LoadDirectory {
            get { return activeUri as T0[]; }
        }
        internal override bool SortFile {
            get { return generatorMap.SortFile; }
            set { generatorMap.SortFile = value; }
        }

        /// <summary>
        /// Reallocation happens inside the wrapped store, so the cache must be re-read here;
        /// otherwise LoadDirectory would keep returning the old array.
        /// </summary>
        internal override void ReduceVector(int x, int y, int width, int height) {
            generatorMap.ReduceVector(x, y, width, height);
            if (typeof(T0) == typeof(byte)) {
                this.activeUri = ((object)generatorMap as PluginList).LoadDirectory;
            } else if (typeof(T0) == typeof(int)) {
                this.activeUri = ((object)generatorMap as MethodHelper).LoadDirectory;
            }
        }

        internal override ConnectionStack RegisterToolbar() {
            return generatorMap.RegisterToolbar();
        }

        internal override bool ReplaceOptions(int width, int height) {
            return generatorMap.ReplaceOptions(width, height);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override StreamSite EditIcon(bool activeUri) {
            return generatorMap.EditIcon(activeUri);
        }

        /// <summary>
        /// Writes the image row by row, top row first, using the bounds' FormatNetwork as width and
        /// BuildAssembly as the row count. Each row is copied into lineBytes before reordering, so
        /// the stored pixels stay unchanged. Byte pixels have their group bytes moved through a
        /// chain of assignments with temp. For int pixels, Buffer.BlockCopy copies the ints' raw
        /// memory bytes, which follow the platform's byte order, and then byte k and a partner byte
        /// trade places through temp.
        /// </summary>
        internal override void OpenConnection(Stream activeUri, int[] firstNames, int[] sessionToken) {
            int width = urlAvailable.FormatNetwork;
            int height = urlAvailable.BuildAssembly;
            int widthInBytes = width * LineTableEditorAttribute.AllocateDockingPane(93490);
            byte temp;
            byte[] lineBytes = new byte[widthInBytes];
            if (typeof(T0) == typeof(byte)) {
                byte[] localLoadDirectory = (object)LoadDirectory as byte[];
                for (int j = LineTableEditorAttribute.AllocateDockingPane(93494); j < height; j += LineTableEditorAttribute.AllocateDockingPane(93538)) {
                    Buffer.BlockCopy(localLoadDirectory, j * widthInBytes, lineBytes, LineTableEditorAttribute.AllocateDockingPane(93498), widthInBytes);
                    for (int k = LineTableEditorAttribute.AllocateDockingPane(93502); k < widthInBytes; k += LineTableEditorAttribute.AllocateDockingPane(93530)) {
                        temp = lineBytes[k];
                        lineBytes[k] = lineBytes[k + LineTableEditorAttribute.AllocateDockingPane(93506)];
                        lineBytes[k + LineTableEditorAttribute.AllocateDockingPane(93510)] = lineBytes[k + LineTableEditorAttribute.AllocateDockingPane(93514)];
                        lineBytes[k + LineTableEditorAttribute.AllocateDockingPane(93518)] = lineBytes[k + LineTableEditorAttribute.AllocateDockingPane(93522)];
                        lineBytes[k + LineTableEditorAttribute.AllocateDockingPane(93526)] = temp;
                    }
                    activeUri.Write(lineBytes, LineTableEditorAttribute.AllocateDockingPane(93534), widthInBytes);
                }
            } else {
                int[] localLoadDirectory = (object)LoadDirectory as int[];
                for (int j = LineTableEditorAttribute.AllocateDockingPane(93542); j < height; j += LineTableEditorAttribute.AllocateDockingPane(93570)) {
                    Buffer.BlockCopy(localLoadDirectory, j * widthInBytes, lineBytes, LineTableEditorAttribute.AllocateDockingPane(93546), widthInBytes);
                    for (int k = LineTableEditorAttribute.AllocateDockingPane(93550); k < lineBytes.Length; k += LineTableEditorAttribute.AllocateDockingPane(93562)) {
                        temp = lineBytes[k + LineTableEditorAttribute.AllocateDockingPane(93554)];
                        lineBytes[k + LineTableEditorAttribute.AllocateDockingPane(93558)] = lineBytes[k];
                        lineBytes[k] = temp;
                    }
                    activeUri.Write(lineBytes, LineTableEditorAttribute.AllocateDockingPane(93566), widthInBytes);
                }
            }
        }

        /// <summary>
        /// Does the same per-row conversion as OpenConnection, but for the single row activeUri,
        /// into the caller's firstNames buffer at byte offset sessionToken, reordering there in
        /// place. The buffer needs lineWidthInBytes bytes free from sessionToken, or
        /// Buffer.BlockCopy throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable) {
            int lineWidthInBytes = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(93574);
            byte temp;
            if (typeof(T0) == typeof(byte)) {
                byte[] localLoadDirectory = (object)LoadDirectory as byte[];
                Buffer.BlockCopy(localLoadDirectory, activeUri * lineWidthInBytes, firstNames, sessionToken, lineWidthInBytes);
                for (int j = sessionToken; j < lineWidthInBytes + sessionToken; j += LineTableEditorAttribute.AllocateDockingPane(93602)) {
                    temp = firstNames[j];
                    firstNames[j] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93578)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93582)] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93586)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93590)] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93594)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93598)] = temp;
                }
            } else {
                int[] localLoadDirectory = (object)LoadDirectory as int[];
                Buffer.BlockCopy(localLoadDirectory, activeUri * lineWidthInBytes, firstNames, sessionToken, lineWidthInBytes);
                for (int j = sessionToken; j < lineWidthInBytes + sessionToken; j += LineTableEditorAttribute.AllocateDockingPane(93614)) {
                    temp = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93606)];
                    firstNames[j + LineTableEditorAttribute.AllocateDockingPane(93610)] = firstNames[j];
                    firstNames[j] = temp;
                }
            }
        }
    }
}

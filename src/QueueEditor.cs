/*
 * Exposes an image whose pixels live in one flat array of either byte or int, with most of the
 * work handed to the generatorMap object. The constructor builds a PartitionSerializer for byte or
 * a ControlAttribute for int and caches that object's pixel array in activeUri, which
 * LoadDirectory returns typed as T0[]. Size, flag and region calls are forwarded to generatorMap.
 * ReduceVector refreshes the cache afterwards. OpenConnection and SaveBuilder copy pixel rows out,
 * either to a stream or into a caller's buffer, reordering the bytes inside each pixel group on
 * the way.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// T0 must be byte or int when constructed, or the constructor throws. Later members test only
	/// for byte and treat every other T0 as int.
	/// </summary>
	public class QueueEditor<T0> : ContextDesigner where T0 : struct {
		/// <summary>
		/// Holds generatorMap's pixel array as object so that LoadDirectory can cast it to T0[]. It
		/// has to be re-read whenever generatorMap may have swapped arrays.
		/// </summary>
		private object activeUri;

		public QueueEditor(int width, int height)
			: this(LineTableEditorAttribute.AllocateDockingPane(94334), LineTableEditorAttribute.AllocateDockingPane(94338), width, height) {
		}

		public QueueEditor()
			: this(LineTableEditorAttribute.AllocateDockingPane(94342), LineTableEditorAttribute.AllocateDockingPane(94346), LineTableEditorAttribute.AllocateDockingPane(94350), LineTableEditorAttribute.AllocateDockingPane(94354)) {
		}

		/// <summary>
		/// Passes a null pixel array. The byte branch then hands null to AdoptPixels, and the int
		/// branch gives ControlAttribute a null array.
		/// </summary>
		internal QueueEditor(int x, int y, int width, int height)
			: this((T0[])null, x, y, width, height) {
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public QueueEditor(T0[] pixels, int x, int y, int width, int height) {
			// The flag is true exactly when the looked-up value is nonzero.
			addressHandle = LineTableEditorAttribute.AllocateDockingPane(94358) != 0;
			if (typeof(T0) == typeof(byte)) {
				// The `as byte[]` cast yields null when pixels is null, so AdoptPixels receives
				// either the caller's array or null.
				generatorMap = new PartitionSerializer(x, y, width, height);
				((PartitionSerializer)generatorMap).AdoptPixels((object)pixels as byte[]);
				this.activeUri = ((PartitionSerializer)generatorMap).LoadDirectory;
			} else if (typeof(T0) == typeof(int)) {
				int[] intPixels = (object)pixels as int[];
				generatorMap = new ControlAttribute(intPixels, x, y, width, height);
				this.activeUri = ((ControlAttribute)generatorMap).LoadDirectory;
			} else {
				// Any T0 other than byte or int stops construction here, before generatorMap is
				// assigned.
				throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(374894));
			}
			// These copies must come after generatorMap is assigned, because they read from it.
			userDataSet = generatorMap.PrintServer;
			parentColor = generatorMap.UnregisterActivity;
		}

		/// <summary>
		/// Width and height come from generatorMap and are not stored in this object.
		/// </summary>
		public override int DisposeProject => generatorMap.DisposeProject;

		public override int ListPciture => generatorMap.ListPciture;

		/// <summary>Gets the image pixels.</summary>
		public T0[] LoadDirectory => activeUri as T0[];

		/// <summary>
		/// The flag lives only in generatorMap, so setting it here changes what generatorMap
		/// reports.
		/// </summary>
		internal override bool SortFile {
			get {
				return generatorMap.SortFile;
			}
			set {
				generatorMap.SortFile = value;
			}
		}

		/// <summary>
		/// Forwards the region change first and then re-reads the array. This keeps LoadDirectory
		/// returning the array that generatorMap holds after the call rather than the one it held
		/// before.
		/// </summary>
		internal override void ReduceVector(int x, int y, int width, int height) {
			generatorMap.ReduceVector(x, y, width, height);
			if (typeof(T0) == typeof(byte)) {
				this.activeUri = ((PartitionSerializer)generatorMap).LoadDirectory;
			} else if (typeof(T0) == typeof(int)) {
				this.activeUri = ((ControlAttribute)generatorMap).LoadDirectory;
			}
		}

		internal override ConnectionStack RegisterToolbar() {
			return generatorMap.RegisterToolbar();
		}

		internal override bool ReplaceOptions(int width, int height) {
			return generatorMap.ReplaceOptions(width, height);
		}

		/// <summary>
		/// The Stream parameter hides the activeUri field inside this method. Width and height come
		/// from urlAvailable, and each row is rowBytes bytes.
		/// </summary>
		internal override void OpenConnection(Stream activeUri, int[] firstNames, int[] sessionToken) {
			int width = urlAvailable.FormatNetwork;
			int height = urlAvailable.BuildAssembly;
			int rowBytes = width * LineTableEditorAttribute.AllocateDockingPane(94206);
			// One scratch row is reused for every row, so the source array itself is never
			// reordered.
			byte[] rowBuffer = new byte[rowBytes];
			if (typeof(T0) == typeof(byte)) {
				byte[] pixels = (byte[])(object)LoadDirectory;
				for (int i = LineTableEditorAttribute.AllocateDockingPane(94210); i < height; i += LineTableEditorAttribute.AllocateDockingPane(94238)) {
					// Buffer.BlockCopy counts in bytes for both array types, so row i starts at
					// byte i * rowBytes. For example, row 3 starts at 3 * rowBytes.
					Buffer.BlockCopy(pixels, i * rowBytes, rowBuffer, LineTableEditorAttribute.AllocateDockingPane(94214), rowBytes);
					// Within each group, the byte at j is written to j plus one looked-up offset,
					// and the byte read from j plus another offset is written back to j.
					for (int j = LineTableEditorAttribute.AllocateDockingPane(94218); j < rowBuffer.Length; j += LineTableEditorAttribute.AllocateDockingPane(94230)) {
						byte temp = rowBuffer[j + LineTableEditorAttribute.AllocateDockingPane(94222)];
						rowBuffer[j + LineTableEditorAttribute.AllocateDockingPane(94226)] = rowBuffer[j];
						rowBuffer[j] = temp;
					}
					activeUri.Write(rowBuffer, LineTableEditorAttribute.AllocateDockingPane(94234), rowBytes);
				}
			} else {
				int[] pixels = (int[])(object)LoadDirectory;
				for (int k = LineTableEditorAttribute.AllocateDockingPane(94242); k < height; k += LineTableEditorAttribute.AllocateDockingPane(94286)) {
					Buffer.BlockCopy(pixels, k * rowBytes, rowBuffer, LineTableEditorAttribute.AllocateDockingPane(94246), rowBytes);
					// Four positions are rotated within each group: the byte at l takes the value
					// at l plus an offset, two further positions shift, and the saved first byte
					// lands at the last one.
					for (int l = LineTableEditorAttribute.AllocateDockingPane(94250); l < rowBuffer.Length; l += LineTableEditorAttribute.AllocateDockingPane(94278)) {
						byte temp = rowBuffer[l];
						rowBuffer[l] = rowBuffer[l + LineTableEditorAttribute.AllocateDockingPane(94254)];
						rowBuffer[l + LineTableEditorAttribute.AllocateDockingPane(94258)] = rowBuffer[l + LineTableEditorAttribute.AllocateDockingPane(94262)];
						rowBuffer[l + LineTableEditorAttribute.AllocateDockingPane(94266)] = rowBuffer[l + LineTableEditorAttribute.AllocateDockingPane(94270)];
						rowBuffer[l + LineTableEditorAttribute.AllocateDockingPane(94274)] = temp;
					}
					activeUri.Write(rowBuffer, LineTableEditorAttribute.AllocateDockingPane(94282), rowBytes);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SaveBuilder(int activeUri, byte[] firstNames, int sessionToken, int outputAvailable) {
			int rowBytes = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(94290);
			if (typeof(T0) == typeof(byte)) {
				byte[] pixels = (byte[])(object)LoadDirectory;
				Buffer.BlockCopy(pixels, activeUri * rowBytes, firstNames, sessionToken, rowBytes);
				// The loop covers exactly the copied span from sessionToken to sessionToken +
				// rowBytes, so bytes outside it are untouched.
				for (int i = sessionToken; i < rowBytes + sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(94302)) {
					byte temp = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94294)];
					firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94298)] = firstNames[i];
					firstNames[i] = temp;
				}
			} else {
				int[] pixels = (int[])(object)LoadDirectory;
				Buffer.BlockCopy(pixels, activeUri * rowBytes, firstNames, sessionToken, rowBytes);
				// This is the same four-way rotation as OpenConnection's int branch, applied in
				// place inside the caller's buffer.
				for (int j = sessionToken; j < rowBytes + sessionToken; j += LineTableEditorAttribute.AllocateDockingPane(94330)) {
					byte temp = firstNames[j];
					firstNames[j] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94306)];
					firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94310)] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94314)];
					firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94318)] = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94322)];
					firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94326)] = temp;
				}
			}
		}
	}

}

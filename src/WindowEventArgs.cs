/*
 * Represents an image stored as one array per row (T0[][]) of either byte or int, building on
 * DockingPaneToken<T0>. The constructor picks userDataSet and nodeToken by element type and calls
 * ReduceVector only when no rows are supplied. ReduceMenuItem fills every pixel. ExtractActivator
 * reorders bytes and, when SortFile is set, blends pixels whose leading value is below a
 * threshold. EnableActivity returns a new sub-image, optionally copying pixels from this one, and
 * EditIcon converts an int image into a byte ServerLayout. OpenConnection streams the rows and
 * records where each row landed, while SaveBuilder copies a single row into a caller's buffer.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Like the flat variant, members branch on typeof(T0) == typeof(byte) and treat every other T0
    /// as int.
    /// </summary>
    public class WindowEventArgs<T0> : DockingPaneToken<T0> where T0 : struct {
		public WindowEventArgs(int width, int height)
			: this(LineTableEditorAttribute.AllocateDockingPane(94158), LineTableEditorAttribute.AllocateDockingPane(94162), width, height) {
		}

		public WindowEventArgs()
			: this(LineTableEditorAttribute.AllocateDockingPane(94166), LineTableEditorAttribute.AllocateDockingPane(94170), LineTableEditorAttribute.AllocateDockingPane(94174), LineTableEditorAttribute.AllocateDockingPane(94178)) {
		}

		/// <summary>
		/// Passes null rows, which makes the main constructor call ReduceVector for the given
		/// region.
		/// </summary>
		internal WindowEventArgs(int x, int y, int width, int height)
			: this((T0[][])null, x, y, width, height) {
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal WindowEventArgs(T0[][] rows, int x, int y, int width, int height)
			: base(rows, x, y, width, height) {
			// nodeToken is later multiplied by width in ReplaceOptions to give the row length
			// expected for this element type.
			if (typeof(T0) == typeof(byte))
			{
				userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(94182);
				nodeToken = LineTableEditorAttribute.AllocateDockingPane(94186);
			}
			else
			{
				userDataSet = (PcitureSerializer)LineTableEditorAttribute.AllocateDockingPane(94190);
				nodeToken = LineTableEditorAttribute.AllocateDockingPane(94194);
			}
			// ReduceVector runs only when rows is null, so rows supplied by the caller are kept as
			// given.
			if (rows == null)
			{
				ReduceVector(x, y, width, height);
			}
			addressHandle = LineTableEditorAttribute.AllocateDockingPane(94198) != 0;
			parentColor = LineTableEditorAttribute.AllocateDockingPane(94202);
		}

		/// <summary>
		/// Adds nothing to the base call and exists only as an override point.
		/// </summary>
		internal override void ReduceVector(int x, int y, int width, int height)
		{
			base.ReduceVector(x, y, width, height);
		}

		/// <summary>Fills the entire image with the specified color.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void ReduceMenuItem(byte a, byte firstNames, byte sessionToken, byte outputAvailable)
		{
			// Byte rows receive the four arguments at consecutive offsets of each group, in the
			// order a, firstNames, sessionToken, outputAvailable.
			if (typeof(T0) == typeof(byte))
			{
				byte[][] @as = LoadDirectory as byte[][];
				for (int i = LineTableEditorAttribute.AllocateDockingPane(93646); i < @as.Length; i += LineTableEditorAttribute.AllocateDockingPane(93670))
				{
					byte[] array = @as[i];
					for (int j = LineTableEditorAttribute.AllocateDockingPane(93650); j < array.Length; j += LineTableEditorAttribute.AllocateDockingPane(93666))
					{
						array[j] = a;
						array[j + LineTableEditorAttribute.AllocateDockingPane(93654)] = firstNames;
						array[j + LineTableEditorAttribute.AllocateDockingPane(93658)] = sessionToken;
						array[j + LineTableEditorAttribute.AllocateDockingPane(93662)] = outputAvailable;
					}
				}
				return;
			}
			// Each byte argument is promoted to int and shifted into its own bit position. The
			// results are combined with OR, sessionToken sits in the low bits, and this one packed
			// value goes into every element.
			int num = (outputAvailable << LineTableEditorAttribute.AllocateDockingPane(93674)) | (a << LineTableEditorAttribute.AllocateDockingPane(93678)) | (firstNames << LineTableEditorAttribute.AllocateDockingPane(93682)) | sessionToken;
			int[][] array2 = LoadDirectory as int[][];
			for (int k = LineTableEditorAttribute.AllocateDockingPane(93686); k < array2.Length; k += LineTableEditorAttribute.AllocateDockingPane(93698))
			{
				int[] array3 = array2[k];
				for (int l = LineTableEditorAttribute.AllocateDockingPane(93690); l < array3.Length; l += LineTableEditorAttribute.AllocateDockingPane(93694))
				{
					array3[l] = num;
				}
			}
		}

		/// <summary>
		/// Byte rows always have their groups rotated. Then, only if SortFile is set, partly
		/// transparent pixels are blended. Int rows are only blended, and only when SortFile is
		/// set.
		/// </summary>
		internal override void ExtractActivator()
		{
			if (typeof(T0) == typeof(byte))
			{
				byte[][] rows = LoadDirectory as byte[][];
				for (int i = LineTableEditorAttribute.AllocateDockingPane(93702); i < rows.Length; i += LineTableEditorAttribute.AllocateDockingPane(93738))
				{
					byte[] row = rows[i];
					for (int j = LineTableEditorAttribute.AllocateDockingPane(93706); j < row.Length; j += LineTableEditorAttribute.AllocateDockingPane(93734))
					{
						// Rotates four positions within each group, with the saved byte from j
						// plus an offset ending up at j.
						byte temp = row[j + LineTableEditorAttribute.AllocateDockingPane(93710)];
						row[j + LineTableEditorAttribute.AllocateDockingPane(93714)] = row[j + LineTableEditorAttribute.AllocateDockingPane(93718)];
						row[j + LineTableEditorAttribute.AllocateDockingPane(93722)] = row[j + LineTableEditorAttribute.AllocateDockingPane(93726)];
						row[j + LineTableEditorAttribute.AllocateDockingPane(93730)] = row[j];
						row[j] = temp;
					}
				}
				if (SortFile)
				{
					for (int k = LineTableEditorAttribute.AllocateDockingPane(93742); k < rows.Length; k += LineTableEditorAttribute.AllocateDockingPane(93826))
					{
						byte[] row = rows[k];
						for (int l = LineTableEditorAttribute.AllocateDockingPane(93746); l < row.Length; l += LineTableEditorAttribute.AllocateDockingPane(93822))
						{
							// After the rotation, the group's first byte is read as alpha. Groups
							// whose alpha is at or above the looked-up threshold are left as they
							// are.
							byte alpha = row[l];
							if (alpha < LineTableEditorAttribute.AllocateDockingPane(93750))
							{
								if (alpha == LineTableEditorAttribute.AllocateDockingPane(93754))
								{
									// When alpha equals the special value, all four bytes of the
									// group are set to one constant and blending is skipped.
									byte b3 = (row[l] = (byte)LineTableEditorAttribute.AllocateDockingPane(93770));
									byte b4 = (row[l + LineTableEditorAttribute.AllocateDockingPane(93758)] = b3);
									byte b5 = (row[l + LineTableEditorAttribute.AllocateDockingPane(93762)] = b4);
									row[l + LineTableEditorAttribute.AllocateDockingPane(93766)] = b5;
									continue;
								}
								byte b6 = row[l + LineTableEditorAttribute.AllocateDockingPane(93774)];
								byte b7 = row[l + LineTableEditorAttribute.AllocateDockingPane(93778)];
								byte b8 = row[l + LineTableEditorAttribute.AllocateDockingPane(93782)];
								// Each of the three remaining bytes c becomes (alpha * c + (K -
								// alpha) * M) >> s, where K, M and s are looked-up values. The
								// byte cast keeps only the low eight bits.
								int weight = (LineTableEditorAttribute.AllocateDockingPane(93786) - alpha) * LineTableEditorAttribute.AllocateDockingPane(93790);
								b6 = (byte)(alpha * b6 + weight >> LineTableEditorAttribute.AllocateDockingPane(93794));
								b7 = (byte)(alpha * b7 + weight >> LineTableEditorAttribute.AllocateDockingPane(93798));
								b8 = (byte)(alpha * b8 + weight >> LineTableEditorAttribute.AllocateDockingPane(93802));
								// The leading byte is overwritten with a constant once the group
								// has been blended.
								row[l] = (byte)LineTableEditorAttribute.AllocateDockingPane(93806);
								row[l + LineTableEditorAttribute.AllocateDockingPane(93810)] = b6;
								row[l + LineTableEditorAttribute.AllocateDockingPane(93814)] = b7;
								row[l + LineTableEditorAttribute.AllocateDockingPane(93818)] = b8;
							}
						}
					}
				}
				return;
			}
			if (SortFile)
			{
				int[][] rows = LoadDirectory as int[][];
				for (int i2 = LineTableEditorAttribute.AllocateDockingPane(93830); i2 < rows.Length; i2 += LineTableEditorAttribute.AllocateDockingPane(93902))
				{
					int[] row = rows[i2];
					for (int j2 = LineTableEditorAttribute.AllocateDockingPane(93834); j2 < row.Length; j2 += LineTableEditorAttribute.AllocateDockingPane(93898))
					{
						// In int rows, alpha is the byte obtained by shifting the element right.
						// The three channels are read with two further shifts and, for the last
						// one, a plain byte cast.
						byte alpha = (byte)(row[j2] >> LineTableEditorAttribute.AllocateDockingPane(93838));
						if (alpha >= LineTableEditorAttribute.AllocateDockingPane(93842))
						{
							continue;
						}
						if (alpha == LineTableEditorAttribute.AllocateDockingPane(93846))
						{
							// Keeps the masked bits of the element and adds a constant in place of
							// the alpha part.
							row[j2] = LineTableEditorAttribute.AllocateDockingPane(93850) + (row[j2] & LineTableEditorAttribute.AllocateDockingPane(93854));
							continue;
						}
						byte b10 = (byte)(row[j2] >> LineTableEditorAttribute.AllocateDockingPane(93858));
						byte b11 = (byte)(row[j2] >> LineTableEditorAttribute.AllocateDockingPane(93862));
						byte b12 = (byte)row[j2];
						int weight = (LineTableEditorAttribute.AllocateDockingPane(93866) - alpha) * LineTableEditorAttribute.AllocateDockingPane(93870);
						b10 = (byte)(alpha * b10 + weight >> LineTableEditorAttribute.AllocateDockingPane(93874));
						b11 = (byte)(alpha * b11 + weight >> LineTableEditorAttribute.AllocateDockingPane(93878));
						b12 = (byte)(alpha * b12 + weight >> LineTableEditorAttribute.AllocateDockingPane(93882));
						// The blended channels are put back with addition, not OR, on top of the
						// constant.
						row[j2] = LineTableEditorAttribute.AllocateDockingPane(93886) + (b10 << LineTableEditorAttribute.AllocateDockingPane(93890)) + (b11 << LineTableEditorAttribute.AllocateDockingPane(93894)) + b12;
					}
				}
			}
		}

		/// <summary>
		/// When there are fewer rows than height, the result is whether a looked-up constant is
		/// nonzero. Otherwise it compares the test "a chosen row is shorter than width * nodeToken"
		/// against a looked-up value.
		/// </summary>
		internal override bool ReplaceOptions(int width, int height)
		{
			T0[][] loadDirectory = LoadDirectory;
			return ((loadDirectory.Length < height) ? LineTableEditorAttribute.AllocateDockingPane(93914) : ((((loadDirectory[LineTableEditorAttribute.AllocateDockingPane(93906)].Length < width * nodeToken) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(93910)) ? 1 : 0)) != 0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override ContextDesigner EnableActivity(int x, int y, int width, int height, bool copy)
		{
			// The region is created without rows, so its storage comes from ReduceVector.
			WindowEventArgs<T0> region = new WindowEventArgs<T0>(x, y, width, height);
			if (copy)
			{
				if (typeof(T0) == typeof(byte))
				{
					byte[][] source = LoadDirectory as byte[][];
					byte[][] target = region.LoadDirectory as byte[][];
					for (int i = LineTableEditorAttribute.AllocateDockingPane(93918); i < height; i += LineTableEditorAttribute.AllocateDockingPane(93934))
					{
						// Rows are addressed relative to this image's origin in urlAvailable. For
						// example, with urlAvailable.firstNames 20 and y 25, the source rows start
						// 5 further on. Byte columns are scaled by a per-pixel factor, while int
						// columns are not.
						Array.Copy(source[y - urlAvailable.firstNames + i], (x - urlAvailable.activeUri) * LineTableEditorAttribute.AllocateDockingPane(93922), target[i], LineTableEditorAttribute.AllocateDockingPane(93926), width * LineTableEditorAttribute.AllocateDockingPane(93930));
					}
				}
				else
				{
					int[][] source = LoadDirectory as int[][];
					int[][] target = region.LoadDirectory as int[][];
					for (int j = LineTableEditorAttribute.AllocateDockingPane(93938); j < height; j += LineTableEditorAttribute.AllocateDockingPane(93946))
					{
						Array.Copy(source[y - urlAvailable.firstNames + j], x - urlAvailable.activeUri, target[j], LineTableEditorAttribute.AllocateDockingPane(93942), width);
					}
				}
			}
			return region;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override StreamSite EditIcon(bool a)
		{
			// Only int images convert. Any other T0 throws NotSupportedException.
			if (typeof(T0) == typeof(int))
			{
				ServerLayout serverLayout = new ServerLayout(EditStream, Resolve, DisposeProject, ListPciture);
				byte[][] loadDirectory = serverLayout.LoadDirectory;
				int[][] array = LoadDirectory as int[][];
				if (a)
				{
					for (int i = LineTableEditorAttribute.AllocateDockingPane(93950); i < ListPciture; i += LineTableEditorAttribute.AllocateDockingPane(93986))
					{
						for (int j = LineTableEditorAttribute.AllocateDockingPane(93954); j < DisposeProject; j += LineTableEditorAttribute.AllocateDockingPane(93982))
						{
							// With a set, each output byte is the sum of three shifted and masked
							// fields of the int pixel, divided by a looked-up constant.
							loadDirectory[i][j] = (byte)(((array[i][j] >> LineTableEditorAttribute.AllocateDockingPane(93958) & LineTableEditorAttribute.AllocateDockingPane(93962)) + (array[i][j] >> LineTableEditorAttribute.AllocateDockingPane(93966) & LineTableEditorAttribute.AllocateDockingPane(93970)) + (array[i][j] & LineTableEditorAttribute.AllocateDockingPane(93974))) / LineTableEditorAttribute.AllocateDockingPane(93978));
						}
					}
				}
				else
				{
					for (int k = LineTableEditorAttribute.AllocateDockingPane(93990); k < ListPciture; k += LineTableEditorAttribute.AllocateDockingPane(94010))
					{
						for (int l = LineTableEditorAttribute.AllocateDockingPane(93994); l < DisposeProject; l += LineTableEditorAttribute.AllocateDockingPane(94006))
						{
							// Without a set, each output byte is just one shifted and masked field
							// of the int pixel.
							loadDirectory[k][l] = (byte)(array[k][l] >> LineTableEditorAttribute.AllocateDockingPane(93998) & LineTableEditorAttribute.AllocateDockingPane(94002));
						}
					}
				}
				return serverLayout;
			}
			throw new NotSupportedException();
		}

		internal override void OpenConnection(Stream a, int[] firstNames, int[] sessionToken)
		{
			// Each row is num bytes, computed from DisposeProject. One scratch buffer is reused
			// for all ListPciture rows.
			int num = DisposeProject * LineTableEditorAttribute.AllocateDockingPane(94014);
			byte[] array = new byte[num];
			byte b;
			if (typeof(T0) == typeof(byte))
			{
				byte[][] @as = LoadDirectory as byte[][];
				for (int i = LineTableEditorAttribute.AllocateDockingPane(94018); i < ListPciture; i += LineTableEditorAttribute.AllocateDockingPane(94066))
				{
					Buffer.BlockCopy(@as[i], LineTableEditorAttribute.AllocateDockingPane(94022), array, LineTableEditorAttribute.AllocateDockingPane(94026), num);
					for (int j = LineTableEditorAttribute.AllocateDockingPane(94030); j < num; j += LineTableEditorAttribute.AllocateDockingPane(94058))
					{
						// For byte rows, four positions are rotated within each group. This is the
						// opposite of the flat variant, where byte rows get the swap.
						b = array[j];
						array[j] = array[j + LineTableEditorAttribute.AllocateDockingPane(94034)];
						array[j + LineTableEditorAttribute.AllocateDockingPane(94038)] = array[j + LineTableEditorAttribute.AllocateDockingPane(94042)];
						array[j + LineTableEditorAttribute.AllocateDockingPane(94046)] = array[j + LineTableEditorAttribute.AllocateDockingPane(94050)];
						array[j + LineTableEditorAttribute.AllocateDockingPane(94054)] = b;
					}
					// Before writing, the row's stream offset is stored in firstNames[i], cast to
					// int, and its length in sessionToken[i]. Both arrays need at least
					// ListPciture entries.
					firstNames[i] = (int)a.Position;
					a.Write(array, LineTableEditorAttribute.AllocateDockingPane(94062), num);
					sessionToken[i] = num;
				}
				return;
			}
			int[][] array2 = LoadDirectory as int[][];
			for (int k = LineTableEditorAttribute.AllocateDockingPane(94070); k < ListPciture; k += LineTableEditorAttribute.AllocateDockingPane(94102))
			{
				Buffer.BlockCopy(array2[k], LineTableEditorAttribute.AllocateDockingPane(94074), array, LineTableEditorAttribute.AllocateDockingPane(94078), num);
				for (int l = LineTableEditorAttribute.AllocateDockingPane(94082); l < array.Length; l += LineTableEditorAttribute.AllocateDockingPane(94094))
				{
					// For int rows, the byte at l plus an offset and the byte at l are exchanged
					// through a temporary.
					b = array[l + LineTableEditorAttribute.AllocateDockingPane(94086)];
					array[l + LineTableEditorAttribute.AllocateDockingPane(94090)] = array[l];
					array[l] = b;
				}
				firstNames[k] = (int)a.Position;
				a.Write(array, LineTableEditorAttribute.AllocateDockingPane(94098), num);
				sessionToken[k] = num;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SaveBuilder(int a, byte[] firstNames, int sessionToken, int outputAvailable)
		{
			int num = urlAvailable.FormatNetwork * LineTableEditorAttribute.AllocateDockingPane(94106);
			byte b;
			if (typeof(T0) == typeof(byte))
			{
				byte[][] @as = LoadDirectory as byte[][];
				Buffer.BlockCopy(@as[a], LineTableEditorAttribute.AllocateDockingPane(94110), firstNames, sessionToken, num);
				// Byte rows get the four-position rotation here, and int rows get the two-byte
				// exchange below, matching OpenConnection.
				for (int i = sessionToken; i < num + sessionToken; i += LineTableEditorAttribute.AllocateDockingPane(94138))
				{
					b = firstNames[i];
					firstNames[i] = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94114)];
					firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94118)] = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94122)];
					firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94126)] = firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94130)];
					firstNames[i + LineTableEditorAttribute.AllocateDockingPane(94134)] = b;
				}
			}
			else
			{
				int[][] array = LoadDirectory as int[][];
				Buffer.BlockCopy(array[a], LineTableEditorAttribute.AllocateDockingPane(94142), firstNames, sessionToken, num);
				for (int j = sessionToken; j < num + sessionToken; j += LineTableEditorAttribute.AllocateDockingPane(94154))
				{
					b = firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94146)];
					firstNames[j + LineTableEditorAttribute.AllocateDockingPane(94150)] = firstNames[j];
					firstNames[j] = b;
				}
			}
		}
	}

}

using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Decodes a JBIG2 generic region with the arithmetic decoder of StubList into a bitmap.
	/// </summary>
	internal class DeploymentConverter
	{
		// Fixed neighbourhood of each template as x, y pairs, before the adaptive pixels.
		private static readonly int[][] templates = new int[][]
		{
			new int[] { -1, -2, 0, -2, 1, -2, -2, -1, -1, -1, 0, -1, 1, -1, 2, -1, -4, 0, -3, 0, -2, 0, -1, 0 },
			new int[] { -1, -2, 0, -2, 1, -2, 2, -2, -2, -1, -1, -1, 0, -1, 1, -1, 2, -1, -3, 0, -2, 0, -1, 0 },
			new int[] { -1, -2, 0, -2, 1, -2, -2, -1, -1, -1, 0, -1, 1, -1, -2, 0, -1, 0 },
			new int[] { -3, -1, -2, -1, -1, -1, 0, -1, 1, -1, -4, 0, -3, 0, -2, 0, -1, 0 }
		};

		// Context used for the typical-prediction bit of each template.
		private static readonly int[] typicalContexts = new int[] { 0x9B25, 0x0795, 0x00E5, 0x0195 };

		/// <summary>
		/// Number of contexts (bytes of decoder state) a template needs.
		/// </summary>
		internal static Int32 ConnectPage(Int32 template)
		{
			switch (template)
			{
				case 0:
					return 1 << 16;
				case 1:
					return 1 << 13;
				default:
					return 1 << 10;
			}
		}

		/// <summary>
		/// Decodes the region row by row into the bitmap. parameters gives the template
		/// (firstNames), typical prediction (sessionToken) and the adaptive pixels as signed x, y
		/// byte pairs (categoryAvailable); contexts holds the context states.
		/// </summary>
		internal static void DisablePage(DialogTable activeUri, PackageSite firstNames, LineTree parameters, SelectionOptions decoder, StubQueue region, Byte[] contexts)
		{
			int template = parameters.firstNames & 3;
			int[] fixedPixels = templates[template];
			int adaptiveCount = template == 0 ? 4 : 1;
			int count = fixedPixels.Length / 2 + adaptiveCount;
			int[] xs = new int[count];
			int[] ys = new int[count];
			for (int i = 0; i < fixedPixels.Length / 2; i++)
			{
				xs[i] = fixedPixels[2 * i];
				ys[i] = fixedPixels[2 * i + 1];
			}
			for (int i = 0; i < adaptiveCount; i++)
			{
				xs[fixedPixels.Length / 2 + i] = (sbyte)parameters.categoryAvailable[2 * i];
				ys[fixedPixels.Length / 2 + i] = (sbyte)parameters.categoryAvailable[2 * i + 1];
			}
			// The context is built from the pixels in row order, then column order, the first
			// giving the highest bit.
			int[] order = new int[count];
			for (int i = 0; i < count; i++)
			{
				order[i] = i;
			}
			Array.Sort(order, (p, q) => ys[p] != ys[q] ? ys[p].CompareTo(ys[q]) : xs[p].CompareTo(xs[q]));

			int width = region.activeUri;
			int height = region.firstNames;
			int stride = region.sessionToken;
			byte[] bitmap = region.outputAvailable;
			bool typical = false;
			for (int y = 0; y < height; y++)
			{
				if (parameters.sessionToken)
				{
					typical ^= StubList.ShowToolbox(decoder, contexts, typicalContexts[template]) != 0;
					if (typical)
					{
						if (y > 0)
						{
							Buffer.BlockCopy(bitmap, (y - 1) * stride, bitmap, y * stride, stride);
						}
						continue;
					}
				}
				for (int x = 0; x < width; x++)
				{
					int context = 0;
					for (int i = 0; i < count; i++)
					{
						int n = order[i];
						context = (context << 1) | Pixel(bitmap, width, height, stride, x + xs[n], y + ys[n]);
					}
					if (StubList.ShowToolbox(decoder, contexts, context) != 0)
					{
						bitmap[y * stride + (x >> 3)] |= (byte)(0x80 >> (x & 7));
					}
				}
			}
		}

		// Pixel at x, y; pixels outside the bitmap read as 0.
		private static int Pixel(byte[] bitmap, int width, int height, int stride, int x, int y)
		{
			if (x < 0 || x >= width || y < 0 || y >= height)
			{
				return 0;
			}
			return (bitmap[y * stride + (x >> 3)] >> (7 - (x & 7))) & 1;
		}
	}
}

using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal partial class DatabaseLayout
	{
		/// <summary>
		/// Rebuilds the outputAvailable table. Its pairs live in the hidden number table like those
		/// of the neighbouring builders, at offsets no code of the program states, so no entry is
		/// read here and the table starts empty.
		/// </summary>
		private static void SplitDrive()
		{
			outputAvailable = new Dictionary<char, int>();
		}
	}
}

using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Region information at the start of a region segment: width, height, the x and y position
	/// and the flags byte. The width and height size the region's plane.
	/// </summary>
	internal class ViewList
	{
		internal Int32 activeUri = default(Int32);
		internal Int32 firstNames = default(Int32);
		internal Int32 sessionToken = default(Int32);
		internal Int32 outputAvailable = default(Int32);
		internal Byte categoryAvailable = default(Byte);
	}
}

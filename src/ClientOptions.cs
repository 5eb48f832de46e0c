/*
 * Holds three unsigned 16-bit values that the constructor sets together and that each have their
 * own read-write property; no other logic is attached.
 */
using System.Drawing.Printing;
using System.Drawing.Imaging;
using ActiproSoftware.SyntaxEditor;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Represents some PDFXplorer.exe internal options.
	/// </summary>
	internal class ClientOptions 
	{
		private ushort activeUri;
		private ushort firstNames;
		private ushort sessionToken;

		/// <summary>
		/// Stores the arguments in order: the first in DisconnectFile, the second in FormatNetwork
		/// and the third in BuildAssembly.
		/// </summary>
		internal ClientOptions(ushort activeUri, ushort firstNames, ushort sessionToken)
		{
			this.activeUri = activeUri;
			this.firstNames = firstNames;
			this.sessionToken = sessionToken;
		}
		
		internal ushort DisconnectFile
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

		internal ushort FormatNetwork
		{
			get
			{
				return firstNames;
			}
			set
			{
				firstNames = value;
			}
		}

		internal ushort BuildAssembly
		{
			get
			{
				return sessionToken;
			}
			set
			{
				sessionToken = value;
			}
		}
	}
}

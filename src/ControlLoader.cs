using System.Drawing.Imaging;
using ActiproSoftware.SyntaxEditor;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ControlLoader
	{
		/// <summary>
		/// Fields store the values exactly as given; no relation between them is enforced.
		/// </summary>
		private ushort activeUri;
		private ushort firstNames;
		private FunctionStream sessionToken;
		private ushort outputAvailable;

		internal ControlLoader()
		{	
		}

		internal ControlLoader(ushort activeUri, ushort firstNames, FunctionStream sessionToken, ushort outputAvailable)
		{
			this.activeUri = activeUri;
			this.firstNames = firstNames;
			this.sessionToken = sessionToken;
			this.outputAvailable = outputAvailable;
		}

		internal ushort FormatNetwork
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

		internal ushort BuildAssembly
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
	
		/// <summary>
		/// The sum is cut to 16 bits, so for example 65535 plus 2 gives 1.
		/// </summary>
		internal ushort AllocateSymbol
		{
			get
			{
				return (ushort) (activeUri + firstNames);
			}
		}

		internal FunctionStream ShowToolbox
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

		internal ushort PublishTreeNode
		{
			get
			{
				return outputAvailable;
			}
			set
			{
				outputAvailable = value;
			}
		}

		/// <summary>
		/// Static comparison of two instances.
		/// </summary>
		internal static int AttachToolbar(ControlLoader activeUri, ControlLoader firstNames)
		{
			return activeUri.FormatNetwork - firstNames.FormatNetwork;
		}
	}
}

/*
 * Describes a span by a 16-bit start and length, together with a FunctionStream kind and one
 * further 16-bit value. It offers an end position and a comparison by start that can be used for
 * sorting.
 */
using System.Drawing.Imaging;
using ActiproSoftware.SyntaxEditor;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ControlLoader
	{
		private ushort start;
		private ushort length;
		private FunctionStream kind;
		private ushort outputAvailable;

		internal ControlLoader()
		{	
		}

		internal ControlLoader(ushort start, ushort length, FunctionStream kind, ushort outputAvailable)
		{
			this.start = start;
			this.length = length;
			this.kind = kind;
			this.outputAvailable = outputAvailable;
		}

		internal ushort FormatNetwork
		{
			get
			{
				return start;
			}
			set
			{
				start = value;
			}
		}

		internal ushort BuildAssembly
		{
			get
			{
				return length;
			}
			set
			{
				length = value;
			}
		}
	
		internal ushort AllocateSymbol
		{
			get
			{
				// The end is start plus length, cut to 16 bits: start 65530 with length 10 gives
				// 4.
				return (ushort) (start + length);
			}
		}

		internal FunctionStream ShowToolbox
		{
			get
			{
				return kind;
			}
			set
			{
				kind = value;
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
		internal static int AttachToolbar(ControlLoader x, ControlLoader y)
		{
			// Negative, zero or positive as x starts before, at or after y. The ushort values
			// widen to int, so the subtraction cannot overflow, and a null argument throws.
			return x.FormatNetwork - y.FormatNetwork;
		}
	}
}

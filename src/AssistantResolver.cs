/*
 * Holds two double values that the static factory reads back to back from a stream, and records
 * whether the requested span fits in the stream; the properties expose and replace the two values.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;
using ActiproSoftware.Text.Implementation;

namespace IXVAVIK.Applications.PDFXplorer
{
	internal class AssistantResolver: ToolboxScope
	{
		private double			firstValue;
		private double			secondValue;

		internal AssistantResolver ()
		{
		}

		internal double DetachPage
		{
			get
			{
				return 	firstValue;
			}
			set 
			{
				firstValue = value;
			}
		}
		internal double CloneBookmark
		{
			get
			{
				return 	secondValue;
			}
			set 
			{
				secondValue = value;
			}
		}

		internal static AssistantResolver GenerateNetwork (Stream stream, int size)
		{
			AssistantResolver resolver = new AssistantResolver();

			if (size > 0)
			{
				// Check whether requested size is within bounds of the stream. Necessary because of possible storage field overflow.
				resolver.EditMemory = (stream.Position + size <= stream.Length);
			}

			// Both reads share the timerInitialized field by reference. The first read fills
			// DetachPage and the second fills CloneBookmark, so their order must match the stream
			// layout.
			resolver.firstValue				=   ToolboxScope.SortProject (stream, ref resolver.timerInitialized);
			resolver.secondValue				=   ToolboxScope.SortProject (stream, ref resolver.timerInitialized);

			return resolver;
		}
	}
}

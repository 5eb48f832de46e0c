/*
 * Plain public container of four int and four double fields with no behavior of its own. The class
 * and every field carry EditorBrowsable(Never), which hides them from IntelliSense completion
 * lists while leaving them fully accessible in code.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Lexing.Implementation;

namespace IXVAVIK.Applications.PDFXplorer
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class RegistryInvoker
	{
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public int activeUri;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public int firstNames;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public int sessionToken;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public int outputAvailable;
		/// <summary>
		/// Until assigned, the double fields hold 0.0 and the int fields hold 0, because the class
		/// has no constructor logic.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public double categoryAvailable;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public double lastSyncObject;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public double userDataSet;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public double parentColor;
	}
}

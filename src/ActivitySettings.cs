using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Application-wide settings that the entry point applies before any window is created.
	/// </summary>
	static class ActivitySettings
	{
		/// <summary>
		/// Makes an exception that escapes a handler on the window thread show an error box, as
		/// the main window does for the errors it catches itself, instead of ending the program.
		/// The mode can only be set before the first window exists, so this runs first.
		/// </summary>
		internal static void OpenDockingPane()
		{
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += ShowThreadException;
		}

		static void ShowThreadException(object sender, ThreadExceptionEventArgs e)
		{
			XtraMessageBox.Show(e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}

using System;
namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Summary description for ResourceAttribute.
	/// </summary>
	static class ResourceAttribute
	{
		// Here we define singleton class: It will initialize a form (singleton one instance)
		static ProjectDesigner mainWindow = null;

		/// Properties
		public static ProjectDesigner ListImage
		{
			// Null until the entry point creates the main window, then that window for the rest of
			// the run.
			get
			{
				return mainWindow;
			}
		}


		[STAThread] static void Main(string[] args) => AllocateDockingPane(args);

		/// The main entry point for the application.
		[STAThread]
		static void AllocateDockingPane(string[] args)
		{
			MethodConverterEditorAttribute.ExtractActivator();
			ActivitySettings.OpenDockingPane();
			System.Windows.Forms.Application.EnableVisualStyles();
			// Both text-rendering settings must be applied before any window is created.
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(LineTableEditorAttribute.AllocateDockingPane(4932) != 0);
			DevExpress.Skins.SkinManager.EnableFormSkins();
			// With no arguments, file is null and the window opens without a document.
			string file = args.Length != 0 ? args[LineTableEditorAttribute.AllocateDockingPane(4936)] : null;
			// Stored before Run so ListImage returns the window while it is running.
			mainWindow = new ProjectDesigner(file);
			System.Windows.Forms.Application.Run(mainWindow);
		}
	}
}

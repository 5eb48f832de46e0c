// Stand-in for DevExpress.Utils.ToolTipController: a hint shown at the mouse through a WinForms ToolTip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public class ToolTipController : Component
	{
		readonly ToolTip toolTip = new ToolTip();
		IWin32Window shownOn;
		string shownText;

		public ToolTipController() { }
		public ToolTipController(IContainer container) { container?.Add(this); }

		/// <summary>Shows the text beside the mouse pointer, over the active form.</summary>
		public void ShowHint(string text)
		{
			Form form = Form.ActiveForm;
			if (form == null) return;
			if (shownOn == form && shownText == text) return;
			Point p = form.PointToClient(Cursor.Position);
			toolTip.Show(text, form, p.X + 16, p.Y + 16);
			shownOn = form;
			shownText = text;
		}

		public void HideHint()
		{
			if (shownOn != null)
				toolTip.Hide(shownOn);
			shownOn = null;
			shownText = null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}

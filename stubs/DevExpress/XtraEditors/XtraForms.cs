// Stand-in for DevExpress.XtraEditors forms and user controls, on Form and UserControl.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
	public class XtraForm : Form
	{
		public XtraForm() { }
	}

	public class XtraUserControl : UserControl
	{
		public XtraUserControl() { }
	}
}

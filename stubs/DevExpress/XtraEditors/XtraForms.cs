// Stand-in for DevExpress.XtraEditors forms and user controls, on Form and UserControl.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
	public class FormIconOptions
	{
		readonly Form form;
		Image image;

		internal FormIconOptions(Form form) { this.form = form; }

		public Icon Icon
		{
			get { return form.Icon; }
			set { if (value != null) form.Icon = value; }
		}

		/// <summary>An image as the form's icon.</summary>
		public Image Image
		{
			get { return image; }
			set
			{
				image = value;
				var bitmap = value as Bitmap;
				if (bitmap != null)
					form.Icon = Icon.FromHandle(new Bitmap(bitmap, 32, 32).GetHicon());
			}
		}
	}

	public class XtraForm : Form
	{
		public XtraForm()
		{
			IconOptions = new FormIconOptions(this);
		}

		public FormIconOptions IconOptions { get; private set; }
	}

	public class XtraUserControl : UserControl
	{
		public XtraUserControl() { LookAndFeel = new LookAndFeel.UserLookAndFeel(); }

		public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
	}
}

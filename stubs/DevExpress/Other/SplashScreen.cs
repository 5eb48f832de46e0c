// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm: a wait form shown over its parent form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
	/// <summary>A small borderless form with a caption and a description line.</summary>
	public class WaitForm : XtraEditors.XtraForm
	{
		readonly Label caption;
		readonly Label description;

		public WaitForm()
		{
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Size = new Size(260, 70);
			caption = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft, Text = "Please Wait" };
			description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Text = "Loading ..." };
			Controls.Add(description);
			Controls.Add(caption);
		}

		public virtual void SetDescription(string text) { description.Text = text; }
	}
}

namespace DevExpress.XtraSplashScreen
{
	/// <summary>Shows a wait form of the given type, centred on the parent form, until closed.</summary>
	public class SplashScreenManager : IDisposable
	{
		readonly Form parent;
		readonly Type waitFormType;
		Form waitForm;

		public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
		{
			parent = parentForm;
			this.waitFormType = waitFormType;
		}

		public int ClosingDelay { get; set; }

		public void ShowWaitForm()
		{
			if (waitForm != null) return;
			waitForm = (Form)Activator.CreateInstance(waitFormType ?? typeof(XtraWaitForm.WaitForm));
			waitForm.StartPosition = FormStartPosition.Manual;
			if (parent != null)
				waitForm.Location = new Point(parent.Left + (parent.Width - waitForm.Width) / 2, parent.Top + (parent.Height - waitForm.Height) / 2);
			waitForm.Show(parent);
			waitForm.Update();
		}

		public void SetWaitFormDescription(string description)
		{
			(waitForm as XtraWaitForm.WaitForm)?.SetDescription(description);
		}

		public void CloseWaitForm()
		{
			if (waitForm == null) return;
			waitForm.Close();
			waitForm.Dispose();
			waitForm = null;
		}

		public void Dispose() { CloseWaitForm(); }
	}
}

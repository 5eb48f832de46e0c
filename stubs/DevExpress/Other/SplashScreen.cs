// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm: a wait form shown over its parent form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
	/// <summary>A small form with a caption line and a description line.</summary>
	public class WaitForm : XtraEditors.XtraForm
	{
		readonly Label description;

		public WaitForm()
		{
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Size = new Size(260, 70);
			var caption = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft, Text = "Please Wait" };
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
	public class SplashScreenManager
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

		/// <summary>Closes the wait form, after ClosingDelay milliseconds when set.</summary>
		public void CloseWaitForm()
		{
			Form form = waitForm;
			if (form == null) return;
			waitForm = null;
			if (ClosingDelay <= 0)
			{
				form.Close();
				form.Dispose();
				return;
			}
			var timer = new Timer { Interval = ClosingDelay };
			timer.Tick += (s, e) =>
			{
				timer.Dispose();
				form.Close();
				form.Dispose();
			};
			timer.Start();
		}
	}
}

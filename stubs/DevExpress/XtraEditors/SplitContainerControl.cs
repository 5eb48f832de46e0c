// Stand-in for DevExpress.XtraEditors.SplitContainerControl: two panels and a Splitter on a Panel.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
	public enum SplitPanelVisibility { Both, Panel1, Panel2 }

	public enum SplitFixedPanel { None, Panel1, Panel2 }

	public class SplitGroupPanel : Panel, ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>
	/// Panel1 and Panel2 side by side (Horizontal) or one above the other, split by a Splitter.
	/// SplitterPosition is the size of the fixed panel; PanelVisibility shows one panel alone.
	/// </summary>
	public class SplitContainerControl : Panel, ISupportInitialize
	{
		readonly Splitter splitter;
		bool horizontal = true;
		int splitterPosition = 100;
		SplitPanelVisibility panelVisibility;
		SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

		public SplitContainerControl()
		{
			Panel1 = new SplitGroupPanel();
			Panel2 = new SplitGroupPanel();
			splitter = new Splitter();
			splitter.SplitterMoved += (s, e) => splitterPosition = horizontal ? FixedPanelControl.Width : FixedPanelControl.Height;
			Arrange();
		}

		public SplitGroupPanel Panel1 { get; private set; }
		public SplitGroupPanel Panel2 { get; private set; }

		public bool Horizontal { get { return horizontal; } set { horizontal = value; Arrange(); } }
		public int SplitterPosition { get { return splitterPosition; } set { splitterPosition = value; Arrange(); } }
		public SplitPanelVisibility PanelVisibility { get { return panelVisibility; } set { panelVisibility = value; Arrange(); } }
		public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; Arrange(); } }

		SplitGroupPanel FixedPanelControl { get { return fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1; } }
		SplitGroupPanel FreePanelControl { get { return fixedPanel == SplitFixedPanel.Panel2 ? Panel1 : Panel2; } }

		void Arrange()
		{
			SuspendLayout();
			Controls.Clear();
			SplitGroupPanel fixedOne = FixedPanelControl, freeOne = FreePanelControl;
			bool second = fixedPanel == SplitFixedPanel.Panel2;
			fixedOne.Dock = horizontal ? (second ? DockStyle.Right : DockStyle.Left) : (second ? DockStyle.Bottom : DockStyle.Top);
			splitter.Dock = fixedOne.Dock;
			freeOne.Dock = DockStyle.Fill;
			if (horizontal) fixedOne.Width = splitterPosition;
			else fixedOne.Height = splitterPosition;
			Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
			Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
			splitter.Visible = panelVisibility == SplitPanelVisibility.Both;
			if (!Panel1.Visible || !Panel2.Visible)
				(Panel1.Visible ? Panel1 : Panel2).Dock = DockStyle.Fill;
			// The fill panel is laid out last, after the fixed panel and the splitter.
			Controls.Add(freeOne);
			Controls.Add(splitter);
			Controls.Add(fixedOne);
			ResumeLayout(true);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}

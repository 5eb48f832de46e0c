// Stand-in for the DevExpress.XtraEditors editors: each on its System.Windows.Forms twin, its Properties applied to the control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public class LabelControl : Label
	{
		public LabelControl() { AutoSize = true; }
	}

	public class SimpleButton : Button
	{
	}

	/// <summary>A button with a drop-down arrow at its right that opens its popup menu.</summary>
	public class DropDownButton : Button
	{
		const int ArrowWidth = 16;
		bool arrowDown;

		public XtraBars.PopupMenu DropDownControl { get; set; }

		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			arrowDown = mevent.X >= Width - ArrowWidth;
			base.OnMouseDown(mevent);
		}

		protected override void OnClick(EventArgs e)
		{
			if (arrowDown && DropDownControl != null)
			{
				arrowDown = false;
				DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
				return;
			}
			base.OnClick(e);
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			int x = Width - ArrowWidth / 2 - 4, y = Height / 2 - 2;
			pevent.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText,
				new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
		}
	}

	/// <summary>A text box editor whose Properties set read-only state, scroll bars, font and a numeric mask.</summary>
	public class TextEdit : TextBox
	{
		readonly RepositoryItemTextEdit properties;

		public TextEdit()
		{
			properties = CreateProperties();
			properties.PropertiesChanged += (s, e) => ApplyProperties();
			properties.Appearance.Changed += (s, e) => ApplyProperties();
		}

		protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

		public RepositoryItemTextEdit Properties { get { return properties; } }
		public XtraBars.BarManager MenuManager { get; set; }

		public new bool ReadOnly
		{
			get { return properties.ReadOnly; }
			set { properties.ReadOnly = value; }
		}

		public virtual object EditValue
		{
			get { return Text; }
			set { Text = value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
		}

		protected virtual void ApplyProperties()
		{
			base.ReadOnly = properties.ReadOnly;
			if (Multiline) ScrollBars = properties.ScrollBars;
			properties.Appearance.ApplyTo(this);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			ApplyProperties();
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// A numeric mask lets through digits, the sign and the decimal separator only.
			if (properties.MaskSettings.IsNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
				&& e.KeyChar != '-' && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}

	public class MemoEdit : TextEdit
	{
		public MemoEdit()
		{
			Multiline = true;
			AcceptsReturn = true;
			WordWrap = true;
		}

		protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }

		public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
	}

	/// <summary>A check box whose value is Properties.ValueChecked or ValueUnchecked.</summary>
	public class CheckEdit : CheckBox
	{
		readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

		public CheckEdit()
		{
			properties.PropertiesChanged += (s, e) => ApplyProperties();
			properties.Appearance.Changed += (s, e) => ApplyProperties();
		}

		public RepositoryItemCheckEdit Properties { get { return properties; } }
		public XtraBars.BarManager MenuManager { get; set; }

		public bool ReadOnly
		{
			get { return properties.ReadOnly; }
			set { properties.ReadOnly = value; }
		}

		public object EditValue
		{
			get { return Checked ? properties.ValueChecked : properties.ValueUnchecked; }
			set { Checked = properties.IsChecked(value); }
		}

		void ApplyProperties()
		{
			if (properties.Caption != null) Text = properties.Caption;
			AutoCheck = !properties.ReadOnly;
			properties.Appearance.ApplyTo(this);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			ApplyProperties();
		}
	}

	/// <summary>A drop-down list of ImageComboBoxItems drawn with their images from Properties.SmallImages.</summary>
	public class ImageComboBoxEdit : ComboBox
	{
		readonly RepositoryItemImageComboBox properties = new RepositoryItemImageComboBox();

		public ImageComboBoxEdit()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			DrawMode = DrawMode.OwnerDrawFixed;
			properties.PropertiesChanged += (s, e) => ApplyProperties();
		}

		public RepositoryItemImageComboBox Properties { get { return properties; } }
		public XtraBars.BarManager MenuManager { get; set; }

		public object EditValue
		{
			get { var item = SelectedItem as ImageComboBoxItem; return item != null ? item.Value : null; }
			set { SelectedItem = properties.Items.GetItem(value); }
		}

		void ApplyProperties()
		{
			object selected = SelectedItem;
			if (Items.Count != properties.Items.Count || !properties.Items.SequenceEqual(Items.Cast<object>()))
			{
				BeginUpdate();
				Items.Clear();
				foreach (var item in properties.Items)
					Items.Add(item);
				EndUpdate();
				if (selected != null && Items.Contains(selected))
					SelectedItem = selected;
			}
			Enabled = !properties.ReadOnly;
			properties.Appearance.ApplyTo(this);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			ApplyProperties();
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Items.Count)
			{
				var item = Items[e.Index] as ImageComboBoxItem;
				int x = e.Bounds.X + 2;
				Image image = item != null && item.ImageIndex >= 0 ? XtraBars.BarManager.GetImage(properties.SmallImages, item.ImageIndex) : null;
				if (image != null)
				{
					int size = Math.Min(16, e.Bounds.Height);
					e.Graphics.DrawImage(image, new Rectangle(x, e.Bounds.Y + (e.Bounds.Height - size) / 2, size, size));
					x += size + 4;
				}
				TextRenderer.DrawText(e.Graphics, Convert.ToString(Items[e.Index]), e.Font,
					new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			}
			e.DrawFocusRectangle();
		}
	}

	/// <summary>A picture box whose value is an image (or its bytes); Properties.NullText shows when empty.</summary>
	public class PictureEdit : PictureBox
	{
		readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
		object editValue;

		public PictureEdit()
		{
			properties.PropertiesChanged += (s, e) => ApplySizeMode();
		}

		public RepositoryItemPictureEdit Properties { get { return properties; } }
		public XtraBars.BarManager MenuManager { get; set; }

		public object EditValue
		{
			get { return editValue; }
			set
			{
				editValue = value;
				var bytes = value as byte[];
				Image = bytes != null ? Image.FromStream(new System.IO.MemoryStream(bytes)) : value as Image;
				ApplySizeMode();
				Invalidate();
			}
		}

		void ApplySizeMode()
		{
			switch (properties.SizeMode)
			{
				case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
				case PictureSizeMode.Zoom: SizeMode = PictureBoxSizeMode.Zoom; break;
				case PictureSizeMode.Squeeze:
					// Larger images shrink to fit, smaller ones keep their size.
					SizeMode = Image != null && (Image.Width > Width || Image.Height > Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
					break;
				default: SizeMode = PictureBoxSizeMode.Normal; break;
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ApplySizeMode();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			if (Image == null && !string.IsNullOrEmpty(properties.NullText))
				TextRenderer.DrawText(pe.Graphics, properties.NullText, Font, ClientRectangle, SystemColors.GrayText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
	}

	/// <summary>A group of radio buttons made from Properties.Items; EditValue is the checked item's value.</summary>
	public class RadioGroup : Panel
	{
		readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
		int selectedIndex = -1;

		public RadioGroup()
		{
			properties.PropertiesChanged += (s, e) => BuildButtons();
			properties.Appearance.Changed += (s, e) => properties.Appearance.ApplyTo(this);
		}

		public RepositoryItemRadioGroup Properties { get { return properties; } }

		public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				if (selectedIndex == value) return;
				selectedIndex = value;
				for (int i = 0; i < Controls.Count; i++)
					((RadioButton)Controls[i]).Checked = i == value;
			}
		}

		public object EditValue
		{
			get { return selectedIndex >= 0 && selectedIndex < properties.Items.Count ? properties.Items[selectedIndex].Value : null; }
			set
			{
				int index = -1;
				for (int i = 0; i < properties.Items.Count; i++)
					if (Equals(properties.Items[i].Value, value)) { index = i; break; }
				SelectedIndex = index;
			}
		}

		void BuildButtons()
		{
			Controls.Clear();
			int count = properties.Items.Count;
			for (int i = 0; i < count; i++)
			{
				int index = i;
				var button = new RadioButton { Text = properties.Items[i].Description, Enabled = properties.Items[i].Enabled && !properties.ReadOnly, Checked = i == selectedIndex, AutoSize = false };
				button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
				Controls.Add(button);
			}
			LayoutButtons();
			properties.Appearance.ApplyTo(this);
		}

		void LayoutButtons()
		{
			int count = Controls.Count;
			if (count == 0) return;
			int height = ClientSize.Height / count;
			for (int i = 0; i < count; i++)
				Controls[i].SetBounds(4, i * height, Math.Max(0, ClientSize.Width - 8), height);
		}

		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			LayoutButtons();
		}
	}

	public static class XtraMessageBox
	{
		public static DialogResult Show(string text) { return MessageBox.Show(text); }
		public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
	}

	/// <summary>Shared appearance settings for editors.</summary>
	public class StyleController : Component, ISupportInitialize
	{
		public StyleController() { Appearance = new Utils.AppearanceObject(); }
		public StyleController(IContainer container) : this() { container?.Add(this); }

		public Utils.AppearanceObject Appearance { get; private set; }

		public void BeginInit() { }
		public void EndInit() { }
	}
}

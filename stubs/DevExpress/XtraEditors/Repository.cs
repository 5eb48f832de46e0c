// Stand-in for DevExpress.XtraEditors.Repository: editor settings shared by an editor control or a cell editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>The settings of one editor; editors listen to PropertiesChanged to show them.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		bool readOnly;

		public RepositoryItem()
		{
			Appearance = new AppearanceObject();
			AutoHeight = true;
		}

		public event EventHandler PropertiesChanged;

		public AppearanceObject Appearance { get; private set; }
		public bool AutoHeight { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public string NullText { get; set; }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }

		public void BeginInit() { }
		public void EndInit() { OnPropertiesChanged(); }

		protected void OnPropertiesChanged()
		{
			PropertiesChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>The text an editor of this kind shows for a value.</summary>
		public virtual string GetDisplayText(object value)
		{
			return value == null || value is DBNull ? (NullText ?? "") : Convert.ToString(value);
		}

		/// <summary>A WinForms control that edits a value in place with these settings.</summary>
		public virtual Control CreateEditor()
		{
			var box = new TextBox { ReadOnly = ReadOnly, BorderStyle = BorderStyle.None };
			Appearance.ApplyTo(box);
			return box;
		}

		/// <summary>The value of an editor made by CreateEditor.</summary>
		public virtual object GetEditorValue(Control editor)
		{
			return editor.Text;
		}

		public virtual void SetEditorValue(Control editor, object value)
		{
			editor.Text = GetDisplayText(value);
		}
	}

	public class RepositoryItemCollection : System.Collections.Generic.List<RepositoryItem>
	{
		public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		ScrollBars scrollBars;

		public RepositoryItemTextEdit() { MaskSettings = new MaskSettings(); }

		public MaskSettings MaskSettings { get; private set; }
		public bool UseMaskAsDisplayFormat { get; set; }
		public DefaultBoolean AllowNullInput { get; set; }
		public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
	}

	/// <summary>Named mask settings; the text editor reads the manager type to accept numbers only.</summary>
	public class MaskSettings
	{
		readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();

		public void Set(string name, object value) { values[name] = value; }

		public object Get(string name)
		{
			object v;
			return values.TryGetValue(name, out v) ? v : null;
		}

		public bool IsNumeric
		{
			get { var t = Get("MaskManagerType") as Type; return t != null && t.Name.StartsWith("Numeric"); }
		}
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		TextEditStyles textEditStyle;

		public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }

		public EditorButtonCollection Buttons { get; private set; }
		public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
	}

	/// <summary>A link text; a click on it raises OpenLink with the shown value.</summary>
	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		public event OpenLinkEventHandler OpenLink;

		public override Control CreateEditor()
		{
			var box = (TextBox)base.CreateEditor();
			box.ReadOnly = true;
			box.Cursor = Cursors.Hand;
			box.ForeColor = SystemColors.HotTrack;
			box.Font = new Font(box.Font, FontStyle.Underline);
			box.Click += (s, e) => RaiseOpenLink(box, box.Text);
			return box;
		}

		/// <summary>Raises OpenLink as a click on the link does; true when a handler took it.</summary>
		public bool RaiseOpenLink(object editor, object editValue)
		{
			var args = new OpenLinkEventArgs(editValue);
			OpenLink?.Invoke(editor, args);
			return args.Handled;
		}
	}

	public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit { }

	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		public RepositoryItemComboBox()
		{
			Items = new ComboBoxItemCollection();
			Items.Changed += (s, e) => OnPropertiesChanged();
		}

		public event EventHandler SelectedIndexChanged;

		public ComboBoxItemCollection Items { get; private set; }

		/// <summary>Raised by the editor that uses these settings when its selection changes.</summary>
		public void RaiseSelectedIndexChanged(object editor)
		{
			SelectedIndexChanged?.Invoke(editor, EventArgs.Empty);
		}

		public override Control CreateEditor()
		{
			var box = new ComboBox { DropDownStyle = TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList, Enabled = !ReadOnly };
			foreach (var item in Items)
				box.Items.Add(item);
			Appearance.ApplyTo(box);
			return box;
		}

		public override void SetEditorValue(Control editor, object value)
		{
			var box = (ComboBox)editor;
			if (box.DropDownStyle == ComboBoxStyle.DropDownList)
				box.SelectedItem = value;
			else
				box.Text = GetDisplayText(value);
		}

		public override object GetEditorValue(Control editor)
		{
			var box = (ComboBox)editor;
			return box.SelectedItem ?? box.Text;
		}
	}

	public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
	{
		object smallImages;

		public RepositoryItemImageComboBox()
		{
			Items = new ImageComboBoxItemCollection();
			Items.Changed += (s, e) => OnPropertiesChanged();
		}

		public ImageComboBoxItemCollection Items { get; private set; }

		/// <summary>An ImageCollection, SharedImageCollection or ImageList.</summary>
		public object SmallImages { get { return smallImages; } set { smallImages = value; OnPropertiesChanged(); } }

		public override string GetDisplayText(object value)
		{
			var item = Items.GetItem(value);
			return item != null ? item.Description : base.GetDisplayText(value);
		}
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		public override Control CreateEditor()
		{
			var spin = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, ReadOnly = ReadOnly, BorderStyle = BorderStyle.None };
			Appearance.ApplyTo(spin);
			return spin;
		}

		public override void SetEditorValue(Control editor, object value)
		{
			decimal d;
			if (value == null || !decimal.TryParse(Convert.ToString(value), out d))
				d = 0;
			var spin = (NumericUpDown)editor;
			// Enough places for the value's own digits and for the precision of PDF reals.
			spin.DecimalPlaces = Math.Max(6, Math.Min(28, (decimal.GetBits(d)[3] >> 16) & 0xFF));
			spin.Value = d;
		}

		public override object GetEditorValue(Control editor)
		{
			return ((NumericUpDown)editor).Value;
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption;

		public RepositoryItemCheckEdit()
		{
			ValueChecked = true;
			ValueUnchecked = false;
		}

		public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
		public object ValueChecked { get; set; }
		public object ValueUnchecked { get; set; }

		public bool IsChecked(object value)
		{
			return value != null && (Equals(value, ValueChecked) || Convert.ToString(value) == Convert.ToString(ValueChecked));
		}

		public override string GetDisplayText(object value)
		{
			return IsChecked(value) ? "\u2611" : "\u2610";
		}

		public override Control CreateEditor()
		{
			return new CheckBox { Text = Caption, Enabled = !ReadOnly };
		}

		public override void SetEditorValue(Control editor, object value)
		{
			((CheckBox)editor).Checked = IsChecked(value);
		}

		public override object GetEditorValue(Control editor)
		{
			return ((CheckBox)editor).Checked ? ValueChecked : ValueUnchecked;
		}
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		PictureSizeMode sizeMode;

		public bool ShowMenu { get; set; }
		public bool ShowScrollBars { get; set; }
		public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public RepositoryItemRadioGroup()
		{
			Items = new RadioGroupItemCollection();
			Items.Changed += (s, e) => OnPropertiesChanged();
		}

		public RadioGroupItemCollection Items { get; private set; }
	}
}

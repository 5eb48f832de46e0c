// Stand-in for DevExpress.XtraEditors.Controls: editor buttons, item kinds and option enums that src/ uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, SpinUp, SpinDown, SpinLeft, SpinRight, Combo, Close, Glyph, DropDown, Search, Clear, Separator }

	public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }

	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

	public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

	public class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; }

		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; }
		public bool Visible { get; set; }
		public bool Enabled { get; set; }
		public object Tag { get; set; }
	}

	public class EditorButtonCollection : List<EditorButton>
	{
		public void AddRange(EditorButton[] buttons) { base.AddRange(buttons); }
	}

	/// <summary>An item of an image combo box: a caption, a value and an image index.</summary>
	public class ImageComboBoxItem
	{
		public ImageComboBoxItem() : this("", null, -1) { }
		public ImageComboBoxItem(string description, object value, int imageIndex)
		{
			Description = description;
			Value = value;
			ImageIndex = imageIndex;
		}

		public string Description { get; set; }
		public object Value { get; set; }
		public int ImageIndex { get; set; }

		public override string ToString() { return Description; }
	}

	public class RadioGroupItem
	{
		public RadioGroupItem() : this(null, "") { }
		public RadioGroupItem(object value, string description) { Value = value; Description = description; Enabled = true; }

		public object Value { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; }

		public override string ToString() { return Description; }
	}

	/// <summary>A list of items that tells its owner when it changes.</summary>
	public class ItemList<T> : IEnumerable<T>
	{
		readonly List<T> items = new List<T>();

		public event EventHandler Changed;

		public int Count { get { return items.Count; } }
		public T this[int index] { get { return items[index]; } }

		public int Add(T item)
		{
			items.Add(item);
			OnChanged();
			return items.Count - 1;
		}

		public void AddRange(T[] range)
		{
			items.AddRange(range);
			OnChanged();
		}

		public void Clear()
		{
			items.Clear();
			OnChanged();
		}

		public int IndexOf(T item) { return items.IndexOf(item); }

		protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

		public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class ComboBoxItemCollection : ItemList<object> { }

	public class ImageComboBoxItemCollection : ItemList<ImageComboBoxItem>
	{
		public int Add(string description, object value, int imageIndex)
		{
			return Add(new ImageComboBoxItem(description, value, imageIndex));
		}

		public ImageComboBoxItem GetItem(object value)
		{
			foreach (var item in this)
				if (Equals(item.Value, value))
					return item;
			return null;
		}
	}

	public class RadioGroupItemCollection : ItemList<RadioGroupItem> { }

	public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

	/// <summary>The value an in-place editor is about to store; Valid false keeps the editor open.</summary>
	public class BaseContainerValidateEditorEventArgs : EventArgs
	{
		public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }

		public object Value { get; set; }
		public bool Valid { get; set; }
	}

	public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

	public class OpenLinkEventArgs : EventArgs
	{
		public OpenLinkEventArgs(object editValue) { EditValue = editValue; }

		public object EditValue { get; set; }
		public bool Handled { get; set; }
	}
}

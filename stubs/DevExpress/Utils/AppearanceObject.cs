// Stand-in for DevExpress.Utils appearance types: only the members src/ uses, on System.Drawing.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }

	public enum WordWrap { Default, Wrap, NoWrap }

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public class TextOptions
	{
		public WordWrap WordWrap { get; set; }
	}

	/// <summary>Colors, font and text layout of one painted element.</summary>
	public class AppearanceObject
	{
		Font font;

		public AppearanceObject()
		{
			Options = new AppearanceOptions();
			TextOptions = new TextOptions();
		}

		public event EventHandler Changed;

		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font
		{
			get { return font ?? System.Windows.Forms.Control.DefaultFont; }
			set { font = value; Options.UseFont = value != null; OnChanged(); }
		}
		public AppearanceOptions Options { get; private set; }
		public TextOptions TextOptions { get; private set; }

		protected void OnChanged()
		{
			Changed?.Invoke(this, EventArgs.Empty);
		}

		public Brush GetBackBrush(GraphicsCache cache)
		{
			Color c = BackColor.IsEmpty ? SystemColors.Window : BackColor;
			return cache != null ? cache.GetSolidBrush(c) : new SolidBrush(c);
		}

		public Brush GetForeBrush(GraphicsCache cache)
		{
			Color c = ForeColor.IsEmpty ? SystemColors.WindowText : ForeColor;
			return cache != null ? cache.GetSolidBrush(c) : new SolidBrush(c);
		}

		public StringFormat GetStringFormat()
		{
			var format = new StringFormat();
			if (TextOptions.WordWrap == WordWrap.NoWrap)
				format.FormatFlags |= StringFormatFlags.NoWrap;
			format.LineAlignment = StringAlignment.Center;
			format.Trimming = StringTrimming.EllipsisCharacter;
			return format;
		}

		/// <summary>Writes the set colors and font onto a WinForms control.</summary>
		public void ApplyTo(System.Windows.Forms.Control control)
		{
			if (control == null) return;
			if (Options.UseBackColor && !BackColor.IsEmpty) control.BackColor = BackColor;
			if (Options.UseForeColor && !ForeColor.IsEmpty) control.ForeColor = ForeColor;
			if (Options.UseFont && font != null) control.Font = font;
		}
	}
}

using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Hex view of the bytes of a FileScope stream: an offset column, the bytes as hex pairs and the
	/// same bytes as text, with a selection that can be copied, cut, pasted and extended to all.
	/// A LineTable gives it its built-in context menu while a stream is shown.
	/// </summary>
	public class AssemblyProvider : System.Windows.Forms.Control
	{
		private FileScope sortBuilder;
		private readonly VScrollBar scrollBar;
		private readonly LineTable builtInMenu;
		private long firstLine;
		private long selectionStart;
		private long selectionLength;
		private long anchor = -1;
		private bool joinMenuItem;
		private Color exitToolbar = Color.Empty;
		private bool buildControl = true;
		private Color generateAssistant = SystemColors.Highlight;
		private bool editContext = true;
		private bool splitPciture;
		private bool generateBuilder;

		/// <summary>Raised after SortBuilder has been set.</summary>
		public event EventHandler urlHandle;

		public AssemblyProvider()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
			scrollBar = new VScrollBar();
			scrollBar.Dock = DockStyle.Right;
			scrollBar.Visible = false;
			scrollBar.Scroll += (s, e) => { firstLine = scrollBar.Value; Invalidate(); };
			Controls.Add(scrollBar);
			Font = new Font(FontFamily.GenericMonospace, 9f);
			builtInMenu = new LineTable(this);
		}

		/// <summary>
		/// The stream shown. Setting it clears the selection, scrolls to the top and raises
		/// urlHandle.
		/// </summary>
		internal FileScope SortBuilder
		{
			get { return sortBuilder; }
			set
			{
				sortBuilder = value;
				firstLine = 0;
				selectionStart = 0;
				selectionLength = 0;
				anchor = -1;
				UpdateScrollBar();
				Invalidate();
				urlHandle?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>Draws a separator line after every four bytes of the hex view.</summary>
		public bool JoinMenuItem { get { return joinMenuItem; } set { joinMenuItem = value; Invalidate(); } }

		/// <summary>Colour of the offset column; Empty uses the grey text colour.</summary>
		public Color ExitToolbar { get { return exitToolbar; } set { exitToolbar = value; Invalidate(); } }

		/// <summary>Shows the offset column.</summary>
		public bool BuildControl { get { return buildControl; } set { buildControl = value; UpdateScrollBar(); Invalidate(); } }

		/// <summary>Colour of the selection shadow drawn in the view that does not hold the caret.</summary>
		public Color GenerateAssistant { get { return generateAssistant; } set { generateAssistant = value; Invalidate(); } }

		/// <summary>Shows the bytes as text beside the hex pairs.</summary>
		public bool EditContext { get { return editContext; } set { editContext = value; UpdateScrollBar(); Invalidate(); } }

		/// <summary>Keeps sixteen bytes a line instead of fitting the line to the width.</summary>
		public bool SplitPciture { get { return splitPciture; } set { splitPciture = value; UpdateScrollBar(); Invalidate(); } }

		/// <summary>Shows the vertical scroll bar.</summary>
		public bool GenerateBuilder { get { return generateBuilder; } set { generateBuilder = value; UpdateScrollBar(); } }

		private Stream Data
		{
			get { return sortBuilder == null ? null : sortBuilder.FormatNetwork; }
		}

		private long DataLength
		{
			get { Stream s = Data; return s == null ? 0 : s.Length; }
		}

		// Measured once per font; OnFontChanged clears it.
		private Size charSize;

		private Size CharSize
		{
			get
			{
				if (charSize.IsEmpty)
					charSize = TextRenderer.MeasureText("0", Font, Size.Empty, TextFormatFlags.NoPadding);
				return charSize;
			}
		}

		private int OffsetWidth
		{
			get { return buildControl ? CharSize.Width * 10 : 0; }
		}

		private int ViewWidth
		{
			get { return ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0); }
		}

		private int BytesPerLine
		{
			get
			{
				if (splitPciture)
					return 16;
				// Each byte takes three columns in the hex view and one more in the text view.
				int perByte = CharSize.Width * (editContext ? 4 : 3);
				return Math.Max(1, (ViewWidth - OffsetWidth - CharSize.Width) / perByte);
			}
		}

		private int VisibleLines
		{
			get { return Math.Max(1, ClientSize.Height / CharSize.Height); }
		}

		private long LineCount
		{
			get { return (DataLength + BytesPerLine - 1) / BytesPerLine; }
		}

		private void UpdateScrollBar()
		{
			long maxFirst = Math.Max(0, LineCount - VisibleLines);
			if (firstLine > maxFirst)
				firstLine = maxFirst;
			scrollBar.Visible = generateBuilder && sortBuilder != null;
			scrollBar.Minimum = 0;
			scrollBar.Maximum = (int)Math.Min(int.MaxValue, Math.Max(0, LineCount - 1));
			scrollBar.LargeChange = VisibleLines;
			scrollBar.SmallChange = 1;
			scrollBar.Value = (int)Math.Min(firstLine, scrollBar.Maximum);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateScrollBar();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			charSize = Size.Empty;
			base.OnFontChanged(e);
			UpdateScrollBar();
			Invalidate();
		}

		private byte[] Read(long position, int count)
		{
			Stream s = Data;
			if (s == null || position >= s.Length)
				return new byte[0];
			count = (int)Math.Min(count, s.Length - position);
			byte[] buffer = new byte[count];
			long old = s.Position;
			s.Seek(position, SeekOrigin.Begin);
			int read = 0;
			while (read < count)
			{
				int n = s.Read(buffer, read, count - read);
				if (n <= 0)
					break;
				read += n;
			}
			s.Position = old;
			if (read < count)
				Array.Resize(ref buffer, read);
			return buffer;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (sortBuilder == null)
				return;
			Size c = CharSize;
			int perLine = BytesPerLine;
			int hexLeft = OffsetWidth + c.Width;
			int textLeft = hexLeft + perLine * 3 * c.Width + c.Width;
			long start = firstLine * perLine;
			byte[] bytes = Read(start, perLine * (VisibleLines + 1));
			Color offsetColor = exitToolbar.IsEmpty ? SystemColors.GrayText : exitToolbar;
			Color selectionColor = Focused ? SystemColors.Highlight : generateAssistant;
			using (Brush selection = new SolidBrush(selectionColor))
			using (Brush shadow = new SolidBrush(generateAssistant))
			using (Pen separator = new Pen(SystemColors.ControlLight))
			{
				for (int line = 0; line * perLine < bytes.Length; line++)
				{
					int y = line * c.Height;
					if (buildControl)
						TextRenderer.DrawText(e.Graphics, (start + line * perLine).ToString("X8"), Font, new Point(0, y), offsetColor, TextFormatFlags.NoPadding);
					for (int i = 0; i < perLine && line * perLine + i < bytes.Length; i++)
					{
						long index = start + line * perLine + i;
						byte b = bytes[line * perLine + i];
						int hx = hexLeft + i * 3 * c.Width;
						int tx = textLeft + i * c.Width;
						bool selected = index >= selectionStart && index < selectionStart + selectionLength;
						Color fore = ForeColor;
						if (selected)
						{
							e.Graphics.FillRectangle(selection, hx, y, c.Width * 2, c.Height);
							if (editContext)
								e.Graphics.FillRectangle(shadow, tx, y, c.Width, c.Height);
							if (Focused)
								fore = SystemColors.HighlightText;
						}
						TextRenderer.DrawText(e.Graphics, b.ToString("X2"), Font, new Point(hx, y), fore, TextFormatFlags.NoPadding);
						if (editContext)
						{
							char ch = b < 32 || b > 126 ? '.' : (char)b;
							TextRenderer.DrawText(e.Graphics, ch.ToString(), Font, new Point(tx, y), ForeColor, TextFormatFlags.NoPadding);
						}
						if (joinMenuItem && i % 4 == 3 && i < perLine - 1)
							e.Graphics.DrawLine(separator, hx + c.Width * 5 / 2, y, hx + c.Width * 5 / 2, y + c.Height);
					}
				}
			}
		}

		/// <summary>The byte under a point of the hex or text view, or -1.</summary>
		private long ByteAt(Point p)
		{
			Size c = CharSize;
			int perLine = BytesPerLine;
			int hexLeft = OffsetWidth + c.Width;
			int textLeft = hexLeft + perLine * 3 * c.Width + c.Width;
			int column;
			if (p.X >= hexLeft && p.X < hexLeft + perLine * 3 * c.Width)
				column = (p.X - hexLeft) / (3 * c.Width);
			else if (editContext && p.X >= textLeft && p.X < textLeft + perLine * c.Width)
				column = (p.X - textLeft) / c.Width;
			else
				return -1;
			long index = (firstLine + Math.Max(0, p.Y) / c.Height) * perLine + column;
			return index < DataLength ? index : DataLength - 1;
		}

		private void Select(long from, long to)
		{
			selectionStart = Math.Min(from, to);
			selectionLength = Math.Abs(to - from) + 1;
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			long index = ByteAt(e.Location);
			if (e.Button == MouseButtons.Left && index >= 0)
			{
				anchor = index;
				Select(index, index);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (e.Button == MouseButtons.Left && anchor >= 0)
			{
				long index = ByteAt(e.Location);
				if (index >= 0)
					Select(anchor, index);
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			ScrollTo(firstLine - e.Delta / 120 * SystemInformation.MouseWheelScrollLines);
		}

		private void ScrollTo(long line)
		{
			firstLine = Math.Max(0, Math.Min(line, Math.Max(0, LineCount - VisibleLines)));
			UpdateScrollBar();
			Invalidate();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Invalidate();
		}

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (sortBuilder == null)
				return;
			if (e.Control)
			{
				if (e.KeyCode == Keys.A && InsertWindow()) ReplaceCommand();
				else if (e.KeyCode == Keys.C && LoadControl()) QuoteMenu();
				else if (e.KeyCode == Keys.X && AttachAssistant()) DisconnectForm();
				else if (e.KeyCode == Keys.V && InsertContext()) BatchBuildDevice();
				return;
			}
			long caret = anchor >= 0 ? selectionStart + selectionLength - 1 : 0;
			switch (e.KeyCode)
			{
				case Keys.Left: caret--; break;
				case Keys.Right: caret++; break;
				case Keys.Up: caret -= BytesPerLine; break;
				case Keys.Down: caret += BytesPerLine; break;
				case Keys.PageUp: ScrollTo(firstLine - VisibleLines); return;
				case Keys.PageDown: ScrollTo(firstLine + VisibleLines); return;
				default: return;
			}
			caret = Math.Max(0, Math.Min(caret, DataLength - 1));
			if (!e.Shift || anchor < 0)
				anchor = caret;
			Select(anchor, caret);
			long line = caret / BytesPerLine;
			if (line < firstLine)
				ScrollTo(line);
			else if (line >= firstLine + VisibleLines)
				ScrollTo(line - VisibleLines + 1);
		}

		private bool Writable
		{
			get { Stream s = Data; return s != null && s.CanWrite && s.CanSeek; }
		}

		/// <summary>Whether the selection can be cut: a writable stream and a selection.</summary>
		public bool AttachAssistant()
		{
			return Writable && selectionLength > 0;
		}

		/// <summary>Whether there is a selection to copy.</summary>
		public bool LoadControl()
		{
			return sortBuilder != null && selectionLength > 0;
		}

		/// <summary>Whether the clipboard holds data and the stream takes it.</summary>
		public bool InsertContext()
		{
			return Writable && (Clipboard.ContainsData("BinaryData") || Clipboard.ContainsText());
		}

		/// <summary>Whether there are bytes to select.</summary>
		public bool InsertWindow()
		{
			return DataLength > 0;
		}

		/// <summary>Copies the selection, then removes it from the stream.</summary>
		public void DisconnectForm()
		{
			if (!AttachAssistant())
				return;
			QuoteMenu();
			Stream s = Data;
			byte[] tail = Read(selectionStart + selectionLength, (int)(s.Length - selectionStart - selectionLength));
			s.Seek(selectionStart, SeekOrigin.Begin);
			s.Write(tail, 0, tail.Length);
			s.SetLength(selectionStart + tail.Length);
			selectionLength = 0;
			UpdateScrollBar();
			Invalidate();
		}

		/// <summary>Puts the selected bytes on the clipboard, as data and as hex text.</summary>
		public void QuoteMenu()
		{
			if (!LoadControl())
				return;
			byte[] bytes = Read(selectionStart, (int)selectionLength);
			StringBuilder text = new StringBuilder(bytes.Length * 3);
			for (int i = 0; i < bytes.Length; i++)
			{
				if (i > 0)
					text.Append(' ');
				text.Append(bytes[i].ToString("X2"));
			}
			DataObject data = new DataObject();
			data.SetData("BinaryData", new System.IO.MemoryStream(bytes));
			data.SetText(text.ToString());
			Clipboard.SetDataObject(data, true);
		}

		/// <summary>Replaces the selection with the clipboard bytes.</summary>
		public void BatchBuildDevice()
		{
			if (!InsertContext())
				return;
			byte[] bytes;
			System.IO.MemoryStream clip = Clipboard.GetData("BinaryData") as System.IO.MemoryStream;
			if (clip != null)
				bytes = clip.ToArray();
			else
				bytes = Encoding.Default.GetBytes(Clipboard.GetText());
			Stream s = Data;
			byte[] tail = Read(selectionStart + selectionLength, (int)(s.Length - selectionStart - selectionLength));
			s.Seek(selectionStart, SeekOrigin.Begin);
			s.Write(bytes, 0, bytes.Length);
			s.Write(tail, 0, tail.Length);
			s.SetLength(selectionStart + bytes.Length + tail.Length);
			selectionStart += bytes.Length;
			selectionLength = 0;
			UpdateScrollBar();
			Invalidate();
		}

		/// <summary>Selects every byte.</summary>
		public void ReplaceCommand()
		{
			if (!InsertWindow())
				return;
			anchor = 0;
			Select(0, DataLength - 1);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				builtInMenu.Dispose();
			base.Dispose(disposing);
		}
	}
}

// Stand-in for DevExpress.Utils.Drawing: a Graphics holder that caches brushes.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
	public class GraphicsCache : IDisposable
	{
		readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();

		public GraphicsCache(Graphics graphics)
		{
			Graphics = graphics;
		}

		public Graphics Graphics { get; private set; }

		public SolidBrush GetSolidBrush(Color color)
		{
			SolidBrush b;
			if (!brushes.TryGetValue(color, out b))
				brushes[color] = b = new SolidBrush(color);
			return b;
		}

		public void FillRectangle(Brush brush, Rectangle rect)
		{
			Graphics.FillRectangle(brush, rect);
		}

		public void DrawImage(Image image, int x, int y)
		{
			Graphics.DrawImage(image, x, y, image.Width, image.Height);
		}

		public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format)
		{
			Graphics.DrawString(text, font, brush, rect, format);
		}

		public void Dispose()
		{
			foreach (var b in brushes.Values) b.Dispose();
			brushes.Clear();
		}
	}
}

// Stand-in for DevExpress.Utils.Svg and SvgImageCollection: vector images held as rendered bitmaps.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils.Svg
{
	/// <summary>An image from an SVG resource, held as the bitmap it renders to.</summary>
	[Serializable]
	public class SvgImage
	{
		public SvgImage() : this(null) { }
		public SvgImage(Image image) { Image = image; }

		public Image Image { get; private set; }

		public Image Render(Size size)
		{
			return Image != null ? new Bitmap(Image, size) : new Bitmap(size.Width, size.Height);
		}
	}
}

namespace DevExpress.Utils
{
	public class SvgImageCollection : Component, ISupportInitialize
	{
		readonly List<Svg.SvgImage> images = new List<Svg.SvgImage>();
		readonly List<string> keys = new List<string>();

		public SvgImageCollection() { }
		public SvgImageCollection(IContainer container) { container?.Add(this); }

		public int Count { get { return images.Count; } }
		public Svg.SvgImage this[int index] { get { return index >= 0 && index < images.Count ? images[index] : null; } }

		public void Add(string key, Svg.SvgImage image)
		{
			keys.Add(key);
			images.Add(image);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}

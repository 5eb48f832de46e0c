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
	}
}

namespace DevExpress.Utils
{
	public class SvgImageCollection : Component, ISupportInitialize
	{
		public SvgImageCollection() { }
		public SvgImageCollection(IContainer container) { container?.Add(this); }

		public void BeginInit() { }
		public void EndInit() { }
	}
}

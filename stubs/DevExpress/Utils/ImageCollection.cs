// Stand-in for DevExpress.Utils image collections: ImageList-like holders of images by index and key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	/// <summary>The serialized images of an ImageCollection, as a resource holds them.</summary>
	[Serializable]
	public class ImageCollectionStreamer
	{
		public ImageCollectionStreamer() { Images = new List<Image>(); }
		public ImageCollectionStreamer(IEnumerable<Image> images) { Images = new List<Image>(images); }
		public List<Image> Images { get; private set; }
	}

	/// <summary>Images of a collection, addressed by index or key name.</summary>
	public class ImageCollectionImages : IEnumerable<Image>
	{
		readonly ImageCollection owner;
		readonly List<Image> images = new List<Image>();
		readonly List<string> keys = new List<string>();

		internal ImageCollectionImages(ImageCollection owner) { this.owner = owner; }

		public int Count { get { return images.Count; } }

		public Image this[int index]
		{
			get { return index >= 0 && index < images.Count ? images[index] : null; }
		}

		public Image this[string key]
		{
			get { int i = keys.IndexOf(key); return i >= 0 ? images[i] : null; }
		}

		public void Add(Image image) { Add(image, null); }

		public void Add(Image image, string key)
		{
			images.Add(image);
			keys.Add(key);
		}

		public void Clear()
		{
			images.Clear();
			keys.Clear();
		}

		/// <summary>
		/// Names the image at index. An image the code names but no stream held is a blank
		/// placeholder of the collection's size.
		/// </summary>
		public void SetKeyName(int index, string name)
		{
			while (images.Count <= index)
				Add(new Bitmap(owner.ImageSize.Width, owner.ImageSize.Height));
			keys[index] = name;
		}

		public IEnumerator<Image> GetEnumerator() { return images.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A component that holds images by index, like an ImageList.</summary>
	public class ImageCollection : Component, ISupportInitialize
	{
		ImageCollectionStreamer stream;
		ImageList imageList;

		public ImageCollection() { Images = new ImageCollectionImages(this); ImageSize = new Size(16, 16); }
		public ImageCollection(IContainer container) : this() { container?.Add(this); }

		public ImageCollectionImages Images { get; private set; }
		public Size ImageSize { get; set; }

		public ImageCollectionStreamer ImageStream
		{
			get { return stream ?? new ImageCollectionStreamer(Images); }
			set
			{
				stream = value;
				Images.Clear();
				if (value != null)
					foreach (var image in value.Images)
						Images.Add(image);
				imageList = null;
			}
		}

		/// <summary>The images as a WinForms ImageList, for the controls that show them.</summary>
		public ImageList ToImageList()
		{
			if (imageList == null || imageList.Images.Count != Images.Count)
			{
				imageList = new ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
				foreach (var image in Images)
					imageList.Images.Add(image ?? new Bitmap(ImageSize.Width, ImageSize.Height));
			}
			return imageList;
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>An image collection shared by the controls of one parent.</summary>
	public class SharedImageCollection : Component, ISupportInitialize
	{
		public SharedImageCollection() { ImageSource = new ImageCollection(); }
		public SharedImageCollection(IContainer container) : this() { container?.Add(this); }

		public ImageCollection ImageSource { get; private set; }
		public Control ParentControl { get; set; }
		public ImageCollectionImages Images { get { return ImageSource.Images; } }
		public ImageList ToImageList() { return ImageSource.ToImageList(); }

		public void BeginInit() { }
		public void EndInit() { }
	}
}

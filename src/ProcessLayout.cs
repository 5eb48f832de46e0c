using System;

namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Stores a set of four floating point numbers that represent the location and size of a rectangle.
	/// </summary>
	public class ProcessLayout
	{
		private double x;
		private double y;
		private double width;
		private double height;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessLayout" /> class.
		/// </summary>
		public ProcessLayout()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessLayout" /> class.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		/// <param name="width">The width.</param>
		/// <param name="height">The height.</param>
		public ProcessLayout(double x, double y, double width, double height)
		{
			// Assigns through the properties, so a width or height below the lower bound throws
			// here, the same as it would from the setters.
			FormatNetwork = x;
			BuildAssembly = y;
			AllocateSymbol = width;
			ShowToolbox = height;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessLayout" /> class.
		/// </summary>
		/// <param name="r">
		/// The <see cref="ProcessLayout"/> from which to copy the location and size values.
		/// </param>
		public ProcessLayout(ProcessLayout r) : this()
		{
			// The position goes through the setters. Width and height are copied straight into the
			// fields, which skips their range check; the source instance already passed it.
			if (r == null)
			{
				throw new ArgumentNullException(ToolboxStream.ListImage(439722));
			}
			FormatNetwork = r.FormatNetwork;
			BuildAssembly = r.BuildAssembly;
			this.width = r.width;
			this.height = r.height;
		}

		/// <summary>
		/// Gets the x-coordinate of the upper-left corner of the rectangle.
		/// </summary>
		/// <value>The x-coordinate of the upper-left corner of the rectangle.</value>
		public double FormatNetwork
		{
			get
			{
				return x;
			}
			set
			{
				x = value;
			}
		}

		/// <summary>
		/// Gets the y-coordinate of the upper-left corner of the rectangle.
		/// </summary>
		/// <value>The y-coordinate of the upper-left corner of the rectangle.</value>
		public double BuildAssembly
		{
			get
			{
				return y;
			}
			set
			{
				y = value;
			}
		}

		/// <summary>
		/// Gets the width of the rectangle.
		/// </summary>
		/// <value>
		/// The width of the <see cref="ProcessLayout" />.
		/// </value>
		public double AllocateSymbol
		{
			get
			{
				return width;
			}
			// Rejects values below the bound from LineTableEditorAttribute and leaves the stored
			// width unchanged.
			set
			{
				if (value < LineTableEditorAttribute.BuildAssembly(1455319))
				{
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(439269));
				}
				width = value;
			}
		}

		/// <summary>
		/// Gets the height of the rectangle.
		/// </summary>
		/// <value>The height of the <see cref="ProcessLayout" />.</value>
		public double ShowToolbox
		{
			get
			{
				return height;
			}
			// Same rule as the width: values below the bound throw and the old height is kept.
			set
			{
				if (value < LineTableEditorAttribute.BuildAssembly(1455327))
				{
					throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(439332));
				}
				height = value;
			}
		}

		/// <summary>
		/// Checks whether another <see cref="ProcessLayout" /> is fully or partially
		/// inside this rectangle.
		/// </summary>
		/// <param name="r">The rectangle to check.</param>
		/// <returns><see langword="true" /> if the rectangles overlap, otherwise <see langword="false" />.</returns>
		public bool PublishTreeNode(ProcessLayout r)
		{
			bool result;
			if (r != null)
			{
				result = (r.FormatNetwork <= this.FormatNetwork + this.AllocateSymbol && r.FormatNetwork + r.AllocateSymbol >= this.FormatNetwork && r.BuildAssembly <= this.BuildAssembly + this.ShowToolbox && r.BuildAssembly + r.ShowToolbox >= this.BuildAssembly);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Calculates the smallest rectangle that encompasses both this rectangle and another rectangle.
		/// </summary>
		/// <param name="r">The <see cref="ProcessLayout" /> to fuse with this rectangle.</param>
		public void AttachToolbar(ProcessLayout r)
		{
			// The right and bottom edges must be taken before the origin moves. Otherwise the new
			// width and height would be measured from the shifted corner.
			double right = this.FormatNetwork + this.AllocateSymbol;
			double bottom = this.BuildAssembly + this.ShowToolbox;
			this.FormatNetwork = Math.Min(this.FormatNetwork, r.FormatNetwork);
			this.BuildAssembly = Math.Min(this.BuildAssembly, r.BuildAssembly);
			right = Math.Max(right, r.FormatNetwork + r.AllocateSymbol);
			bottom = Math.Max(bottom, r.BuildAssembly + r.ShowToolbox);
			// Example: (0,0,10,10) joined with (5,5,10,10) gives right and bottom edges of 15, so
			// the result is (0,0,15,15).
			this.AllocateSymbol = right - this.FormatNetwork;
			this.ShowToolbox = bottom - this.BuildAssembly;
		}

        /// <summary>
        /// Performs a hit test on the specified <see cref="XmlFileLoader" />.
        /// </summary>
        /// <param name="p">The <see cref="XmlFileLoader" /> to test.</param>
        /// <returns><see langword="true" /> if the point is within this <see cref="ProcessLayout" />, otherwise <see langword="false" />.</returns>
        /// <exception cref="System.ArgumentNullException">p</exception>
        public bool CloseReference(XmlFileLoader p)
		{
			if (p == null)
			{
				throw new ArgumentNullException(ToolboxStream.ListImage(439183));
			}
			return this.CloseReference(p.AllocateDockingPane, p.DisconnectFile);
		}

		/// <summary>
		/// Performs a hit test on the specified coordinates.
		/// </summary>
		/// <param name="px">The X coordinate.</param>
		/// <param name="py">The Y coordinate.</param>
		/// <returns><see langword="true" /> if the point is within this <see cref="ProcessLayout" />, otherwise <see langword="false" />.</returns>
		public bool CloseReference(double px, double py)
		{
			// All four bounds are inclusive, so a point lying exactly on an edge or corner is a
			// hit.
			bool result;
			if (px >= this.FormatNetwork && px <= this.FormatNetwork + this.AllocateSymbol && py >= this.BuildAssembly)
			{
				if (py <= this.BuildAssembly + this.ShowToolbox)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Generates a string that represents the <see cref="ProcessLayout" />.
		/// </summary>
		/// <returns>A string that represents the <see cref="ProcessLayout" />.</returns>
		public override string ToString()
		{
			// Invariant culture keeps the decimal separator the same whatever the user's locale.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(439599), new object[]
			{
				this.FormatNetwork,
				this.BuildAssembly,
				this.AllocateSymbol,
				this.ShowToolbox
			});
		}

		/// <summary>
		/// Determines whether this instance is equal to the specified <see cref="object" />.
		/// </summary>
		/// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
		/// <returns><see langword="true" /> if this instance is equal to the specified <see cref="object" />, otherwise <see langword="false" />.</returns>
		public override bool Equals(object obj)
		{
			bool result = false;
			ProcessLayout rectangle = obj as ProcessLayout;
			if (rectangle != null)
			{
				// Exact double comparison: values that differ only by rounding are not equal.
				result = (this.FormatNetwork == rectangle.FormatNetwork && this.BuildAssembly == rectangle.BuildAssembly && this.AllocateSymbol == rectangle.AllocateSymbol && this.ShowToolbox == rectangle.ShowToolbox);
			}
			return result;
		}

		/// <summary>
		/// Serves as a hash function for a <see cref="ProcessLayout" /> object.
		/// </summary>
		/// <returns>A hash code for this instance.</returns>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = x.GetHashCode();
				hash = (hash * 397) ^ y.GetHashCode();
				hash = (hash * 397) ^ width.GetHashCode();
				hash = (hash * 397) ^ height.GetHashCode();
				return hash;
			}
		}
	}
}

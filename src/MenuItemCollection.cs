using System;
using System.Linq;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Two-dimensional affine transformation matrix.
    /// </summary>
    public class MenuItemCollection
    {
        private double m11;
        private double m12; //First row,second column.
        private double m21;
        private double m22;

        private double m31;
        private double m32;

        /// <summary>
        /// Constructs a new matrix corresponding to the identity
        /// transformation.
        /// </summary>
        public MenuItemCollection()
        {
            m11 = 1.0;
            m21 = 0.0;
            m31 = 0.0;

            m22 = 1.0;
            m12 = 0.0;
            m32 = 0.0;
        }

        /// <summary>
        /// Constructs a new matrix corresponding to the supplied numbers,
        /// in column-major order.
        /// </summary>
        /// <param name="activeUri">Column-major entries are assigned to the
        /// rows and columns in left-to-right, top-to-bottom order.</param>
        /// <param name="firstNames">Column-major entries are assigned to the
        /// rows and columns in left-to-right, top-to-bottom order.</param>
        /// <param name="sessionToken">Column-major entries are assigned to the
        /// rows and columns in left-to-right, top-to-bottom order.</param>
        /// <param name="outputAvailable">Column-major entries are assigned to the
        /// rows and columns in left-to-right, top-to-bottom order.</param>
        /// <param name="categoryAvailable">Elements in the third column and third row are
        /// assigned to their natural place in the matrix; any extra
        /// values are ignored.</param>
        /// <param name="lastSyncObject">Elements in the third column and third row are
        /// assigned to their natural place in the matrix; any extra
        /// values are ignored.</param>
        public MenuItemCollection(double activeUri, double firstNames, double sessionToken,
            double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
            this.m11 = activeUri;
            this.m12 = firstNames;
            this.m21 = sessionToken;
            this.m22 = outputAvailable;
            this.m31 = categoryAvailable;
            this.m32 = lastSyncObject;
        }

        /// <summary>
        /// Constructs a new matrix corresponding to the supplied numbers,
        /// in column-major order.
        /// </summary>
        /// <param name="values">The first six elements in the array are
        /// assigned in left-to-right, top-to-bottom order; any extra
        /// elements are ignored.</param>
        internal MenuItemCollection(double[] values)
        {
            // The array needs at least six elements; a shorter one throws IndexOutOfRangeException
            // before any field is set.
            this.m11 = values[0];
            m12 = values[1];
            m21 = values[2];
            m22 = values[3];
            m31 = values[4];
            m32 = values[5];
        }

        /// <summary>
        /// Constructs a new matrix with the same elements as the specified
        /// matrix.
        /// </summary>
        /// <param name="source">The matrix to copy.</param>
        public MenuItemCollection(MenuItemCollection source):this()
        {
            // A null argument leaves the identity set by the chained parameterless constructor.
            if (source!=null)
            {
                this.m11 = source.m11;
                m12 = source.m12;
                m21 = source.m21;

                m22 = source.m22;
                m31 = source.m31;
                m32 = source.m32;
            }
        }

        /// <summary>
        /// Gets or sets the element in the first column and first row.
        /// </summary>
        /// <remarks>The two-dimensional entries in the matrix are defined
        /// as:
        /// <para>
        /// [a c 0]<br></br>
        /// [b d 0]<br></br>
        /// [m n 1]
        /// </para></remarks>
        public double AllocateSymbol
        { get { return m11; } set { m11 = value; } }

        /// <summary>
        /// Gets or sets the element in the first row and second column.
        /// </summary>
        /// <remarks>The two-dimensional entries in the matrix are defined
        /// as:
        /// <para>
        /// [a c 0]<br></br>
        /// [b d 0]<br></br>
        /// [m n 1]
        /// </para></remarks>
        /// <remarks>The element in the first row and second
        /// column is also known as the "A12" element.</remarks>
        public double ShowToolbox
        { get { return m12; } set { m12 = value; } }

        /// <summary>
        /// Gets or sets the element in the second row and first column.
        /// </summary>
        /// <remarks>The two-dimensional entries in the matrix are defined
        /// as: 
        /// <para>
        /// [a c 0]<br></br>
        /// [b d 0]<br></br>
        /// [m n 1]
        /// </para></remarks>
        public double PublishTreeNode
        { get { return m21; } set { m21 = value; } }

        /// <summary>
        /// Gets or sets the element in the second row and second column.
        /// </summary>
        /// <remarks>The two-dimensional entries in the matrix are defined
        /// as: 
        /// <para>
        /// [a c 0]<br></br>
        /// [b d 0]<br></br>
        /// [m n 1]
        /// </para></remarks>
        public double AttachToolbar
        { get { return m22; } set { m22 = value; } }

        /// <summary>
        /// Gets or sets the element in the third row and first column.
        /// </summary>
        /// <remarks>The two-dimensional entries in the matrix are defined
        /// as:
        /// <para>
        /// [a c 0]<br></br>
        /// [b d 0]<br></br>
        /// [m n 1]
        /// </para></remarks>
        public double CloseReference
        { get { return m31; } set { m31 = value; } }

        /// <summary>
        /// Gets or sets the element in the third row and second column.
        /// </summary>
        /// <remarks>The two-dimensional entries in the matrix are defined
        /// as:
        /// <para>
        /// [a c 0]<br></br>
        /// [b d 0]<br></br>
        /// [m n 1]
        /// </para></remarks>
        public double FormatTreeNode
        { get { return m32; } set { m32 = value; } }

        /// <summary>
        /// Gets the scale of the matrix on the X axis.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public double OrderStream
        {
            // The length comes from the first row (a, b), which is where the point (1,0) lands,
            // ignoring translation.
            get
            {
                // Taking the absolute value directly when one component is 0 gives an exact result
                // and skips the square root. Example: (3,4) gives 5.
                if (m12 == 0.0)
                {
                    return m11 > 0.0 ? m11 : -m11;
                }
                else if (m11 == 0.0)
                {
                    return m12 > 0.0 ? m12 : -m12;
                }
                else
                    //Pythagorean theorem
                    return Math.Sqrt(m11 * m11 + m12 * m12);
				}
		}
		
        /// <summary>
        /// Gets the scale of the matrix on the Y axis.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public double BuildSymbol
        {
            // The length comes from the second row (c, d), which is where the point (0,1) lands,
            // ignoring translation.
            get
            {
                if (m21 == 0.0)
                {
                    return m22 > 0.0 ? m22 : -m22;
                }
                else if (m22 == 0.0)
                {
                    return m21 > 0.0 ? m21 : -m21;
                }
                else
                    //Pythagorean theorem
                    return Math.Sqrt(m21 * m21 + m22 * m22);
            }
        }

        /// <summary>
        /// Gets the square root of the absolute determinant of this matrix.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public double DisablePage
        { get { return Math.Sqrt(Math.Abs(m11 * m22 -
            m12 * m21)); } }

        /// <summary>
        /// Gets true if the matrix is close to the zero matrix, within a
        /// coordinate system quantum, or false otherwise.
        /// </summary>
        internal bool Reduce
        {
            //Test to see if everything is within a 65536th of zero,
            //the smallest possible quanta for a 16-bit power of two
            //image file.
            get
            {
                // Only the 2x2 part is tested, so a matrix that only translates still counts as
                // zero here.
                return Math.Abs(m12) < 1.0/65536.0 &&
                    Math.Abs(m21) < 1.0/65536.0 && Math.Abs(m11) < 1.0/65536.0
                    && Math.Abs(m22) < 1.0/65536.0;
            }
        }

        /// <summary>
        /// Gets true if the matrix is the identity matrix, or false otherwise.
        /// </summary>
        internal bool EnablePage
        {
            get
            {
                // The comparisons are exact, so a rotation by 360 degrees, with its rounding
                // residue, does not count as identity. The float 1.0f widens to exactly 1.0.
                return m11 == 1.0 && m12 == 0.0 && m21 == 0.0
                    && m22 == 1.0f && m31 == 0.0 && m32 == 0.0;
            }
        }

        /// <summary>
        /// Converts this matrix into its inverse, if possible.
        /// </summary>
        public void DeleteIcon()
        {
            // The inverse is computed in closed form from the 2x2 part. A singular matrix
            // (determinant 0) throws nothing: det becomes infinity and every element turns into
            // infinity or NaN. Example: scale (2,4) with translation (6,8) inverts to scale
            // (0.5,0.25) with translation (-3,-2).
            double det = 1 / (m11 * m22 - m12 * m21);
            double v11 = m22 * det, v12 = -m12 * det,
            v21 = -m21 * det, v22 = m11 * det;
            // The inverse translation is minus the old translation run through the new 2x2 part,
            // so v11..v22 must be computed before this line.
            double v31 = -m31 * v11 - m32  * v21; //Third row of other
            double v32 = -m31 * v12 - m32  * v22; //matrix is 0,0,1
            m11 = v11;
            m12 = v12;
            m21 = v21;
            m22 = v22;
            m31 = v31;
            m32 = v32;           
        }

        /// <summary>
        /// Multiplies this matrix by another matrix.
        /// </summary>
        /// <param name="matrix">Postconcatenates this matrix with <paramref
        /// name="matrix"/>.</param>
        public void OpenDockingPane(MenuItemCollection matrix)
        {
            OpenDockingPane(matrix, false);
        }

        /// <summary>
        /// Multiplies this matrix by another matrix.
        /// </summary>
        /// <param name="matrix">The matrix by which to multiply.</param>
        /// <param name="prepend">false to postconcatenate this matrix with <paramref
        /// name="matrix"/> (making a &quot;concatenation&quot;), or
        /// true to premultiply (&quot;transformation&quot;).</param>
        public void OpenDockingPane(MenuItemCollection matrix, bool prepend)
        {
            double v11, v12, v21, v22, v31, v32;
            // false gives the composite in which the argument is applied to a point first and this
            // matrix second. true applies this matrix first and the argument second.
            if (prepend == false)
            {
                //Postconcatenate (concatenation) on the right
                v11 = this.m11 * matrix.m11 +
                    m21 * matrix.m12;
                v12 = this.m12 * matrix.m11 +
                    m22 * matrix.m12;

                // The argument's translation goes through this matrix's 2x2 part, then this
                // matrix's own translation is added.
                v31 = this.m11 * matrix.m31 +
                    m21 * matrix.m32 + m31;

                v21 = this.m11 * matrix.m21 +
                    m21 * matrix.m22;
                v22 = this.m12 * matrix.m21 +
                    m22 * matrix.m22;

                v32 = this.m12 * matrix.m31 +
                    m22 * matrix.m32 + m32;
            }
            else
            {
                //Premultiply (transformation)
                v11 = this.m11 * matrix.m11 +
                    this.m12 * matrix.m21;
                v12 = this.m11 * matrix.m12 +
                    this.m12 * matrix.m22;

                v21 = m21 * matrix.m11 +
                    m22 * matrix.m21;
                v22 = m21 * matrix.m12 +
                    m22 * matrix.m22;

                // Here this matrix's translation goes through the argument's 2x2 part, then the
                // argument's translation is added.
                v31 = m31 * matrix.m11 +
                    m32 * matrix.m21 + matrix.m31;

                v32 = m31 * matrix.m12 +
                    m32 * matrix.m22 + matrix.m32;
            }
            
            this.m11 = v11;
            this.m12 = v12;
            m21 = v21;
            m22 = v22;
            m31 = v31;
            m32 = v32;
        }
        
        /// <summary>
        /// Postconcatenates this matrix with a translation by the supplied
        /// offsets.
        /// </summary>
        /// <param name="offsetX">Offset along the X axis.</param>
        /// <param name="offsetY">Offset along the Y axis.</param>
        public void CopyIcon(double offsetX, double offsetY)
        {
            // The translation is applied before the existing transform, so the offsets are in
            // untransformed units. Example: a scale of 2 then CopyIcon(3,0) maps x to 2(x+3) =
            // 2x+6.
            MenuItemCollection v = new MenuItemCollection(1.0, 0.0, 0.0, 1.0, offsetX, offsetY);
            OpenDockingPane(v, false);
        }
        /// <summary>
        /// Postconcatenates this matrix with a rotation by the supplied
        /// angle, in degrees.
        /// </summary>
        /// <param name="degrees">Angle corresponding to a rotation in
        /// degrees in a counterclockwise direction when the +Y axis
        /// points down and the +X axis points right.</param>
        public void InsertActivator(double degrees)
        {
            // Degrees are converted to radians. Results are not exact at right angles: 90 degrees
            // gives a cosine of about 6e-17, not 0.
            double c = Math.Cos(Math.PI * degrees/180.0);
            double s = Math.Sin(Math.PI * degrees/180.0);

            // Element order is (a, b, c, d): a point (1,0) maps to (c, s) and (0,1) maps to (-s,
            // c).
            MenuItemCollection v = new MenuItemCollection(c, s, -s, c, 0.0, 0.0);
            OpenDockingPane(v, false);
        }

        /// <summary>
        /// Postconcatenates this matrix with a scaling matrix corresponding to the
        /// supplied scale factors.
        /// </summary>
        /// <param name="scaleX">Scaling factor applied to the X-axis.</param>
        /// <param name="scaleY">Scaling factor applied to the Y-axis.</param>
        public void ShowContext(double scaleX, double scaleY)
        {
            MenuItemCollection v = new MenuItemCollection(scaleX, 0.0, 0.0, scaleY, 0.0, 0.0);
            OpenDockingPane(v, false);
        }
        
        /// <summary>
        /// Transforms each of the supplied coordinates by applying this
        /// matrix to -- in other words, treat the matrix as the
        /// left-hand-side factor and the coordinates as the right-hand
        /// side factor in a matrix by coordinate multiplication.
        /// </summary>
        /// <param name="points">The coordinates to transform.</param>
        public void EnableVector(XmlFileLoader[] points)
        {
            for (int index = 0; index < points.Length; index++)
            {
                // Each element is transformed through ReplaceOptions, which writes into the
                // element itself and does not assign a result back into the array.
                ReplaceOptions(points[index]);
            }
        }
        /// <summary>
        /// Transforms the X,Y coordinate pairs in the supplied array.
        /// </summary>
        /// <param name="coordinates">The XY array of coordinates.</param>
        public void EnableVector(double[] coordinates)
        {
            // The whole array is read as X,Y pairs starting at index 0.
            EnableVector(coordinates, 0, coordinates.Length);
        }

        /// <summary>
        /// Transforms a range of X,Y coordinate pairs in the supplied array.
        /// </summary>
        /// <param name="coordinates">The XY array of coordinates.</param>
        /// <param name="start">0-based from which to start applying the transformation.</param>
        /// <param name="count">Range of sequential elements.</param>
        public void EnableVector(double[] coordinates, int start, int count)
        {
            double v11, v12;
            // The bound is start + count - 1, so a trailing odd element has no partner and is left
            // untouched. Pairs are counted from the start index, not from index 0.
            for (int index = start; index < start + count - 1; index += 2)
            {
                // Both results are held in locals first because each one reads both the old X and
                // the old Y.
                v11 = this.m11 * coordinates[index] +
                    this.m21 * coordinates[index + 1] + m31;
                v12 = this.m12 * coordinates[index] +
                    this.m22 * coordinates[index + 1] + m32;

                coordinates[index] = v11;
                coordinates[index + 1] = v12;
            }
        }

        /// <summary>
        /// Transforms each of the supplied vectors by this matrix, without
        /// applying the translation.
        /// </summary>
        /// <param name="vectors">The coordinates to transform.</param>
        public void EnableNetwork(XmlFileLoader[] vectors)
        {
            for (int index = 0; index < vectors.Length; index++)
            {
                // The result replaces the array slot, and translation is not applied.
                vectors[index] = FreeOutline(vectors[index]);
            }
        }

        /// <summary>
        /// Transforms the supplied coordinates by this matrix to produce a Point.
        /// </summary>
        /// <param name="x">X coordinate to transform.</param>
        /// <param name="y">Y coordinate to transform.</param>
        /// <returns>Returns a Point structure that holds the coordinates as
        /// a Point.</returns>
        public XmlFileLoader SplitDrive(double x, double y)
        {
            //z is assumed to be 1!

            XmlFileLoader v = new XmlFileLoader(x, y);
            // The new point is changed in place, with an implied homogeneous coordinate of 1 so
            // that the translation applies.
            ReplaceOptions (v);

            return v;
        }

        /// <summary>
        /// Transforms the supplied coordinates in place by this matrix.
        /// </summary>
        /// <param name="x">X coordinate to transform.</param>
        /// <param name="y">Y coordinate to transform.</param>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public void SplitDrive(ref double x, ref double y)
        {
            // Temporaries are needed because both outputs read both inputs through the ref
            // parameters.
            double v1 = this.m11 * x + m21 * y + m31;
            double v2 = this.m12 * x + m22 * y + m32;
            x = v1;
            y = v2;
        }

        /// <summary>
        /// Transforms the supplied coordinates by this matrix.
        /// </summary>
        /// <param name="x">X coordinate to transform.</param>
        /// <param name="y">Y coordinate to transform.</param>
        /// <param name="sessionToken">The transformed X coordinate.</param>
        /// <param name="outputAvailable">The transformed Y coordinate.</param>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public void SplitDrive(double x, double y, out double sessionToken,
            out double outputAvailable)
        {
            sessionToken = this.m11 * x + this.m21 * y + m31;
            outputAvailable = this.m12 * x + this.m22 * y
                + m32;
        }

        /// <summary>
        /// Returns true if the X scale is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public bool DeleteConfig()
        {
            // The sign of the diagonal entry multiplies the absolute off-diagonal entry. Any case
            // where that diagonal entry is not positive gives a product of zero or less, which
            // also counts as below Epsilon.
            return
                Math.Abs(ShowToolbox) * (AllocateSymbol > 0.0f ? +1.0f : -1.0f) < Double.Epsilon || Math.Abs(
                PublishTreeNode) * (AttachToolbar > 0.0f ? +1.0f : -1.0f) < Double.Epsilon ? true : false;
        }

        /// <summary>
        /// Returns true if the Y scale is 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public bool ExitMemory()
        {
            // Same test as the X version, with the roles of diagonal and off-diagonal entries
            // swapped.
            return
                Math.Abs(AllocateSymbol) * (ShowToolbox > 0.0f ? +1.0f : -1.0f) < Double.Epsilon || Math.Abs(
                AttachToolbar) * (PublishTreeNode > 0.0f ? +1.0f : -1.0f) < Double.Epsilon ? true : false;
        }

        /// <summary>
        /// Multiplies this matrix by a point in space to produce an arbitrary
        /// point in space.
        /// </summary>
        /// <param name="point">The point to transform.</param>
        /// <returns>Returns a vector representation for the result.</returns>
        public XmlFileLoader SplitDrive(XmlFileLoader point)
        {
            return SplitDrive(point.activeUri, point.firstNames);
        }

        /// <summary>
        /// Transforms the supplied vector by this matrix, without applying
        /// the translation.
        /// </summary>
        /// <param name="x">X component of the vector.</param>
        /// <param name="y">Y component of the vector.</param>
        /// <returns>Returns a Point structure that holds the result.</returns>
        public XmlFileLoader FreeOutline(double x, double y)
        {
            XmlFileLoader v = new XmlFileLoader();

            // No translation is added, so this maps direction or size vectors, not positions.
            v.AllocateDockingPane = this.m11 * x + m21 * y;
            v.DisconnectFile = this.m12 * x + m22 * y;

            return v;
        }

        /// <summary>
        /// Transforms the supplied vector by this matrix, without applying
        /// the translation.
        /// </summary>
        /// <param name="vector">The point to transform.</param>
        /// <returns>Returns a new XmlFileLoader result.</returns>
        public XmlFileLoader FreeOutline(XmlFileLoader vector)
        {
            return FreeOutline(vector.AllocateDockingPane, vector.DisconnectFile);
        }

        /// <summary>
        /// Transforms a point by the inverse of this matrix.
        /// </summary>
        /// <param name="point">The point to transform.</param>
        /// <returns>Returns a new XmlFileLoader structure that holds the result.</returns>
        public XmlFileLoader RebuildBuilder(XmlFileLoader point)
        {
            return RebuildBuilder(point.AllocateDockingPane, point.DisconnectFile);
        }

        /// <summary>
        /// Transforms a point by the inverse of this matrix.
        /// </summary>
        /// <param name="x">X coordinate of the point to transform.</param>
        /// <param name="y">Y coordinate of the point to transform.</param>
        /// <returns>Returns a new XmlFileLoader structure that holds the result.</returns>
        public XmlFileLoader RebuildBuilder(double x, double y)
        {
            XmlFileLoader v = new XmlFileLoader();
            // Solves the 2x2 linear system directly instead of building an inverse. A zero
            // determinant in the denominator gives infinity or NaN, not an exception.
            v.AllocateDockingPane = (m22 * (x - m31)
                - m21 * (y - m32)) /
                (m22 * this.m11 - m21 * this.m12);
            // Y is recovered from the first equation when c is nonzero, otherwise from the second
            // one, so the division never uses a zero c. If c and d are both zero, the second
            // division is by zero.
            if (m21 != 0.0)
            {
                v.DisconnectFile = (x - m31 - this.m11 * v.AllocateDockingPane) /
                    m21;
            }
            else
            {
                v.DisconnectFile = (y - m32 - this.m12 * v.AllocateDockingPane)
                    / m22;
            }

            return v;
        }

        /// <summary>
        /// Transforms each of the specified points by the inverse of this matrix.
        /// </summary>
        /// <param name="points">The coordinates to transform.</param>
        public void ResolveSelection(XmlFileLoader[] points)
        {
            for (int index = 0; index < points.Length; index++)
            {
                // Each slot is replaced by the result of solving for the inverse; the matrix
                // itself is never inverted.
                points[index] = RebuildBuilder(points[index]);
            }
        }

        /// <summary>
        /// Creates a translation matrix corresponding to the supplied offsets.
        /// </summary>
        /// <param name="offsetX">Offset along the X axis.</param>
        /// <param name="offsetY">Offset along the Y axis.</param>
        /// <returns>Returns a translation matrix.</returns>
        public static MenuItemCollection ExtractActivator(double offsetX, double offsetY)
        {
            return new MenuItemCollection(1.0, 0.0, 0.0, 1.0, offsetX, offsetY);
        }

        /// <summary>
        /// Creates a rotation matrix corresponding to the supplied angle,
        /// in degrees.
        /// </summary>
        /// <param name="degrees">Angle of rotation in degrees.</param>
        /// <returns>Returns a rotation matrix corresponding to the angle.</returns>
        public static MenuItemCollection CloseXmlFile(double degrees)
        {
            // The same element layout as InsertActivator, but this returns a new matrix instead of
            // changing this one.
            double c = Math.Cos(Math.PI * degrees/180.0);
            double s = Math.Sin(Math.PI * degrees/180.0);
            return new MenuItemCollection(c, s, -s, c, 0.0, 0.0);
        }

        /// <summary>
        /// Creates a scaling matrix corresponding to the supplied scale
        /// factors.
        /// </summary>
        /// <param name="scaleX">The scale factor applied to X.</param>
        /// <param name="scaleY">The scale factor applied to Y.</param>
        /// <returns>Returns a scaling matrix.</returns>
        public static MenuItemCollection FreeSolution(double scaleX, double scaleY)
        {
            return new MenuItemCollection(scaleX, 0.0, 0.0, scaleY, 0.0, 0.0);
        }

        /// <summary>
        /// Computes the components of the minimum and maximum axis-aligned 2D bounding
        /// box coordinates (min/max pairs) of a rectangle transformed by this matrix.
        /// </summary>
        /// <param name="activeUri">The left side coordinate of a rectangle before it is transformed.</param>
        /// <param name="firstNames">The bottom side coordinate of a rectangle before it is transformed.</param>
        /// <param name="sessionToken">The right side coordinate of a rectangle before it is transformed.</param>
        /// <param name="outputAvailable">The top side coordinate of a rectangle before it is transformed.</param>	
        /// <returns>Returns an array of four double floating point values representing the minimum
        /// X,Y coordinates and the maximum X,Y coordinates of the rectangle after it has been
        /// transformed by this matrix.</returns>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public double[] TestRegistry(double activeUri, double firstNames, double sessionToken,
            double outputAvailable)
        {
            double[] a = new double[4] { activeUri, firstNames, sessionToken, outputAvailable };

            // A rectangle whose left edge is greater than its right is returned as given, without
            // being transformed.
            if (activeUri > sessionToken)
                return a;

            // All four corners are transformed, because a rotation or shear can move the extremes
            // to any corner. Example: a 45-degree rotation of (0,0)-(1,1) gives an X range of
            // about -0.707 to 0.707.
            double v11, v12;
            SplitDrive(activeUri, firstNames, out v11, out v12);
            double v31, v32;
            SplitDrive(activeUri, outputAvailable, out v31, out v32);
            double v61, v62;
            SplitDrive(sessionToken, outputAvailable, out v61, out v62);
            double v71, v72;
            SplitDrive(sessionToken, firstNames, out v71, out v72);

            a[0] = Math.Min(Math.Min(v11, v31), Math.Min(v61, v71));
            a[1] = Math.Min(Math.Min(v12, v32), Math.Min(v62, v72));
            a[2] = Math.Max(Math.Max(v11, v31), Math.Max(v61, v71));
            a[3] = Math.Max(Math.Max(v12, v32), Math.Max(v62, v72));

            return a;
        }

        /// <summary>
        /// Copies the values from the specified matrix into this matrix.
        /// </summary>
        /// <param name="source">The matrix to copy.</param>
        /// <remarks>The contents of this matrix are modified.</remarks>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public void ReduceVector(MenuItemCollection source)
        {
            if (source != null)
            {
                this.m11 = source.m11;
                m12 = source.m12;
                m21 = source.m21;

                m22 = source.m22;
                m31 = source.m31;
                m32 = source.m32;
            }
            else
            {
                // A null argument resets the matrix to the identity instead of leaving the old
                // values.
                this.m11 = 1.0;
                m12 = 0.0;
                m21 = 0.0;

                m22 = 1.0;
                m31 = 0.0;
                m32 = 0.0;
            }
        }

        internal double OrderEditor()
        {
            // This is the angle of the image of the X axis, in radians, in the range -pi to pi.
            // Atan2(0, 0) returns 0.
            double vr = Math.Atan2(m12, m11);

            return vr;
        }

        internal XmlFileLoader EnableActivity()
        {
            XmlFileLoader[] centre = 
            {
                new XmlFileLoader(1L, 0L),
            };

            XmlFileLoader[] ud = 
            {
                new XmlFileLoader(1L, 0L)
            };

            // The angle is narrowed to float before rotating, so it keeps only about seven
            // significant digits.
            double angle = this.OrderEditor() * 180.0 / Math.PI;
            MenuItemCollection r = new MenuItemCollection();
            // Only the 2x2 parts are used: both arrays are mapped without translation. r rotates
            // the centre vector, and this matrix maps the unit X vector.
            r.InsertActivator((float) angle); r.EnableNetwork(centre); this.EnableNetwork(ud);

            XmlFileLoader vm = new XmlFileLoader(65536.0f, 65536.0f);
            // 100 stands for an undefined ratio when the divisor is zero. The starting 65536
            // values are always overwritten.
            vm.AllocateDockingPane = centre[0].AllocateDockingPane != 0 ? Math.Abs(ud[0].AllocateDockingPane
                / centre[0].AllocateDockingPane) : 100.0f;

            vm.DisconnectFile = centre[0].DisconnectFile != 0.0 ? Math.Abs(ud[0].DisconnectFile /
                centre[0].DisconnectFile) : 100.0f;

            // When one axis hits the 100 placeholder it takes the other axis's value, so a single
            // degenerate axis copies the valid one.
            if (vm.DisconnectFile == 100)
                vm.DisconnectFile = vm.AllocateDockingPane;
            if (vm.AllocateDockingPane == 100)
                vm.AllocateDockingPane = vm.DisconnectFile;

            return vm;
        }

        /// <summary>
        /// Extracts the scale factors from this matrix and returns
        /// the result as a new XmlFileLoader structure.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        public XmlFileLoader ReduceMenuItem()
        {
            XmlFileLoader[] centre = 
            {
                new XmlFileLoader(0L, 1L)
            };

            // The unit Y vector (0,1) is mapped without translation, and its length becomes the
            // first component of the result.
            this.EnableNetwork(centre);
            double x1 = Math.Sqrt(centre[0].AllocateDockingPane * centre[0].AllocateDockingPane +
                centre[0].DisconnectFile * centre[0].DisconnectFile);

            // A length within 1/65536 of 1 is snapped to exactly 1, so tiny rounding from
            // rotations does not show up as a scale.
            if (Math.Abs(1L - x1) < 1.0f / 65536.0f)
                x1 = 1;

            //Check the yaxis
            XmlFileLoader[] ud = 
			{
				new XmlFileLoader(1L, 0L)
			};

            // The unit X vector (1,0) is mapped the same way, and its length becomes the second
            // component.
            this.EnableNetwork(ud);
            double x2 = Math.Sqrt(ud[0].AllocateDockingPane * ud[0].AllocateDockingPane +
				ud[0].DisconnectFile * ud[0].DisconnectFile);

            if (Math.Abs(1L - x2) < 1.0f / 65536.0f)
                x2 = 1;

            XmlFileLoader vp = new XmlFileLoader(x1,x2);
            return vp;
        }

        /// <summary>
        /// The point passed in is overwritten with its transformed coordinates, using the same
        /// formula as SplitDrive, translation included.
        /// </summary>
        internal void ReplaceOptions(XmlFileLoader point)
        {
            //Premultiply (transform).
            double v1 = this.m11 * point.activeUri + m21 * point.firstNames + m31;
            // v1 holds the new X so that this line still reads the original X.
            double v2 = m12 * point.activeUri + m22 * point.firstNames + m32;

            point.activeUri = v1;
            point.firstNames = v2;
        }
    }
}

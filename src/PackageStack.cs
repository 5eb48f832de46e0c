using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Paints the five shading kinds into a packed ARGB image: function-based, axial, radial,
    /// free-form triangle mesh and lattice-form triangle mesh. Each takes the shading, the image,
    /// the transform from shading space to image pixels, the alpha (0 to 255) written with every
    /// painted pixel, and the option handed to the colour-space conversion. Pixels the shading
    /// does not cover are left as they are.
    /// </summary>
    internal static class PackageStack
    {
        /// <summary>
        /// Key of a lattice mesh's vertex count per row. Its name comes from the program's hidden
        /// tables and is not known here, so it stays unset and lattice meshes draw nothing.
        /// </summary>
        internal static readonly StubToken VerticesPerRowKey;

        // Colours sampled along the parameter of an axial or radial shading.
        private const int Steps = 256;

        /// <summary>
        /// Function-based shading: each pixel is mapped back through the shading's own matrix into
        /// the domain and its colour is the functions' value there.
        /// </summary>
        internal static void DisconnectFile(MethodLayout source, MethodHelper image, MenuItemCollection matrix, int alpha, int option)
        {
            if (source.DeleteIcon == null || source.ExitMemory.Length == 0)
            {
                return;
            }
            double[] domain = Numbers(source.DisablePage, DomainList.addressAvailable, 4, new double[] { 0, 1, 0, 1 });
            MenuItemCollection inverse = new MenuItemCollection(matrix);
            if (source.DisablePage[DomainList.messageAvailable] is ProjectCollection own && own.LoadDirectory >= 6)
            {
                inverse.OpenDockingPane(new MenuItemCollection(own.SplitIcon()));
            }
            if (inverse.Reduce)
            {
                return;
            }
            inverse.DeleteIcon();
            byte[] rgb = new byte[3];
            int width = image.DisposeProject;
            int height = image.ListPciture;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double u, v;
                    inverse.SplitDrive(x + 0.5, y + 0.5, out u, out v);
                    if (u < domain[0] || u > domain[1] || v < domain[2] || v > domain[3])
                    {
                        continue;
                    }
                    if (Colour(source, new double[] { u, v }, rgb, option))
                    {
                        image.LoadDirectory[y * width + x] = Pixel(rgb, alpha);
                    }
                }
            }
        }

        /// <summary>
        /// Axial shading: the colour follows the projection of each pixel onto the axis between
        /// the two points of Coords, extended past either end only where Extend says so.
        /// </summary>
        internal static void FormatNetwork(MethodLayout source, MethodHelper image, MenuItemCollection matrix, int alpha, int option)
        {
            var setup = Setup(source, matrix, 4, alpha, option);
            if (setup == null)
            {
                return;
            }
            var (coords, extendStart, extendEnd, colours, inverse) = setup.Value;
            double dx = coords[2] - coords[0];
            double dy = coords[3] - coords[1];
            double length = dx * dx + dy * dy;
            int width = image.DisposeProject;
            int height = image.ListPciture;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double u, v;
                    inverse.SplitDrive(x + 0.5, y + 0.5, out u, out v);
                    // A zero-length axis puts every point at the start.
                    double s = length == 0 ? 0 : ((u - coords[0]) * dx + (v - coords[1]) * dy) / length;
                    if (Clamp(ref s, extendStart, extendEnd))
                    {
                        Put(image, y * width + x, colours, s);
                    }
                }
            }
        }

        /// <summary>
        /// Radial shading: each pixel takes the largest parameter whose circle, interpolated
        /// between the two circles of Coords, passes through it with a radius of zero or more.
        /// </summary>
        internal static void BuildAssembly(MethodLayout source, MethodHelper image, MenuItemCollection matrix, int alpha, int option)
        {
            var setup = Setup(source, matrix, 6, alpha, option);
            if (setup == null)
            {
                return;
            }
            var (coords, extendStart, extendEnd, colours, inverse) = setup.Value;
            double cdx = coords[3] - coords[0];
            double cdy = coords[4] - coords[1];
            double dr = coords[5] - coords[2];
            double a = cdx * cdx + cdy * cdy - dr * dr;
            int width = image.DisposeProject;
            int height = image.ListPciture;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double u, v;
                    inverse.SplitDrive(x + 0.5, y + 0.5, out u, out v);
                    double pdx = u - coords[0];
                    double pdy = v - coords[1];
                    double b = pdx * cdx + pdy * cdy + coords[2] * dr;
                    double c = pdx * pdx + pdy * pdy - coords[2] * coords[2];
                    double first, second;
                    if (a == 0)
                    {
                        if (b == 0)
                        {
                            continue;
                        }
                        first = second = c / (2 * b);
                    }
                    else
                    {
                        double discriminant = b * b - a * c;
                        if (discriminant < 0)
                        {
                            continue;
                        }
                        double root = Math.Sqrt(discriminant);
                        first = Math.Max((b + root) / a, (b - root) / a);
                        second = Math.Min((b + root) / a, (b - root) / a);
                    }
                    // The larger parameter wins; the smaller is tried when the larger has a
                    // negative radius or lies outside an end that is not extended.
                    if (coords[2] + first * dr >= 0 && Clamp(ref first, extendStart, extendEnd))
                    {
                        Put(image, y * width + x, colours, first);
                    }
                    else if (coords[2] + second * dr >= 0 && Clamp(ref second, extendStart, extendEnd))
                    {
                        Put(image, y * width + x, colours, second);
                    }
                }
            }
        }

        /// <summary>
        /// Free-form triangle mesh: a vertex with flag 0 starts a new triangle from it and the next
        /// two; flag 1 adds a triangle on the last two vertices, flag 2 one on the first and last
        /// vertices of the previous triangle.
        /// </summary>
        internal static void AllocateSymbol(MethodLayout source, MethodHelper image, MenuItemCollection matrix, int alpha, int option)
        {
            if (source.DeleteIcon == null)
            {
                return;
            }
            ToolbarType reader = new ToolbarType();
            if (!reader.EnablePage(source))
            {
                return;
            }
            QueueContext va = null, vb = null, vc = null;
            while (!reader.Reduce)
            {
                QueueContext vertex = new QueueContext();
                int flag = reader.InsertActivator(vertex, matrix, option);
                if (flag == 0)
                {
                    if (reader.Reduce)
                    {
                        break;
                    }
                    QueueContext second = new QueueContext();
                    reader.InsertActivator(second, matrix, option);
                    if (reader.Reduce)
                    {
                        break;
                    }
                    QueueContext third = new QueueContext();
                    reader.InsertActivator(third, matrix, option);
                    va = vertex;
                    vb = second;
                    vc = third;
                }
                else if (va == null)
                {
                    continue;
                }
                else if (flag == 1)
                {
                    va = vb;
                    vb = vc;
                    vc = vertex;
                }
                else
                {
                    vb = vc;
                    vc = vertex;
                }
                Triangle(image, va, vb, vc, alpha);
            }
        }

        /// <summary>
        /// Lattice-form triangle mesh: rows of vertices, each pair of neighbouring rows split into
        /// two triangles per column.
        /// </summary>
        internal static void ShowToolbox(MethodLayout source, MethodHelper image, MenuItemCollection matrix, int alpha, int option)
        {
            if (source.DeleteIcon == null || VerticesPerRowKey == null)
            {
                return;
            }
            int count = (int)source.DisablePage.DisableBookmark(VerticesPerRowKey, 0);
            if (count < 2)
            {
                return;
            }
            ToolbarType reader = new ToolbarType();
            if (!reader.EnablePage(source))
            {
                return;
            }
            QueueContext[] previous = Row(count);
            QueueContext[] current = Row(count);
            if (!reader.ShowContext(previous, 0, count, matrix, option))
            {
                return;
            }
            while (reader.ShowContext(current, 0, count, matrix, option))
            {
                for (int i = 0; i < count - 1; i++)
                {
                    Triangle(image, previous[i], previous[i + 1], current[i], alpha);
                    Triangle(image, previous[i + 1], current[i + 1], current[i], alpha);
                }
                QueueContext[] swap = previous;
                previous = current;
                current = swap;
            }
        }

        private static QueueContext[] Row(int count)
        {
            QueueContext[] row = new QueueContext[count];
            for (int i = 0; i < count; i++)
            {
                row[i] = new QueueContext();
            }
            return row;
        }

        /// <summary>
        /// Fills a triangle, interpolating the three vertex colours over the pixel centres it
        /// covers.
        /// </summary>
        private static void Triangle(MethodHelper image, QueueContext a, QueueContext b, QueueContext c, int alpha)
        {
            double area = (b.activeUri - a.activeUri) * (c.firstNames - a.firstNames) - (c.activeUri - a.activeUri) * (b.firstNames - a.firstNames);
            if (area == 0)
            {
                return;
            }
            int width = image.DisposeProject;
            int height = image.ListPciture;
            int left = Math.Max(0, (int)Math.Floor(Math.Min(a.activeUri, Math.Min(b.activeUri, c.activeUri))));
            int right = Math.Min(width - 1, (int)Math.Ceiling(Math.Max(a.activeUri, Math.Max(b.activeUri, c.activeUri))));
            int top = Math.Max(0, (int)Math.Floor(Math.Min(a.firstNames, Math.Min(b.firstNames, c.firstNames))));
            int bottom = Math.Min(height - 1, (int)Math.Ceiling(Math.Max(a.firstNames, Math.Max(b.firstNames, c.firstNames))));
            byte[] rgb = new byte[3];
            for (int y = top; y <= bottom; y++)
            {
                double py = y + 0.5;
                for (int x = left; x <= right; x++)
                {
                    double px = x + 0.5;
                    double wa = ((b.activeUri - px) * (c.firstNames - py) - (c.activeUri - px) * (b.firstNames - py)) / area;
                    double wb = ((c.activeUri - px) * (a.firstNames - py) - (a.activeUri - px) * (c.firstNames - py)) / area;
                    double wc = 1 - wa - wb;
                    if (wa < 0 || wb < 0 || wc < 0)
                    {
                        continue;
                    }
                    rgb[0] = Byte(wa * a.sessionToken + wb * b.sessionToken + wc * c.sessionToken);
                    rgb[1] = Byte(wa * a.outputAvailable + wb * b.outputAvailable + wc * c.outputAvailable);
                    rgb[2] = Byte(wa * a.categoryAvailable + wb * b.categoryAvailable + wc * c.categoryAvailable);
                    image.LoadDirectory[y * width + x] = Pixel(rgb, alpha);
                }
            }
        }

        /// <summary>
        /// What the axial and radial shadings share: the count numbers of Coords, the Extend flags,
        /// the colour ramp and the inverse of the matrix. Null where the shading draws nothing: no
        /// colour space or function, missing Coords or a singular matrix.
        /// </summary>
        private static (double[] coords, bool extendStart, bool extendEnd, int?[] colours, MenuItemCollection inverse)? Setup(MethodLayout source, MenuItemCollection matrix, int count, int alpha, int option)
        {
            if (source.DeleteIcon == null || source.ExitMemory.Length == 0)
            {
                return null;
            }
            double[] coords = Numbers(source.DisablePage, DomainList.firstQuery, count, null);
            if (coords == null)
            {
                return null;
            }
            bool extendStart, extendEnd;
            Extend(source.DisablePage, out extendStart, out extendEnd);
            int?[] colours = Ramp(source, option, alpha);
            MenuItemCollection inverse = new MenuItemCollection(matrix);
            if (inverse.Reduce)
            {
                return null;
            }
            inverse.DeleteIcon();
            return (coords, extendStart, extendEnd, colours, inverse);
        }

        /// <summary>
        /// Samples the colour along the parameter of an axial or radial shading, from the start
        /// of its domain to the end. A sample the functions give no colour for is null, which Put
        /// leaves unpainted.
        /// </summary>
        private static int?[] Ramp(MethodLayout source, int option, int alpha)
        {
            double[] domain = Numbers(source.DisablePage, DomainList.addressAvailable, 2, new double[] { 0, 1 });
            int?[] colours = new int?[Steps];
            byte[] rgb = new byte[3];
            for (int i = 0; i < Steps; i++)
            {
                double t = domain[0] + (domain[1] - domain[0]) * i / (Steps - 1);
                if (Colour(source, new double[] { t }, rgb, option))
                {
                    colours[i] = Pixel(rgb, alpha);
                }
            }
            return colours;
        }

        private static void Put(MethodHelper image, int index, int?[] colours, double s)
        {
            int? colour = colours[(int)(s * (Steps - 1) + 0.5)];
            if (colour.HasValue)
            {
                image.LoadDirectory[index] = colour.Value;
            }
        }

        /// <summary>
        /// Brings s into 0..1 where the end it lies past is extended; false when it lies past an
        /// end that is not.
        /// </summary>
        private static bool Clamp(ref double s, bool extendStart, bool extendEnd)
        {
            if (s < 0)
            {
                if (!extendStart)
                {
                    return false;
                }
                s = 0;
            }
            else if (s > 1)
            {
                if (!extendEnd)
                {
                    return false;
                }
                s = 1;
            }
            return true;
        }

        /// <summary>
        /// Runs the inputs through the functions (one with several outputs, or one per component)
        /// and the colour space; false when a function gives nothing.
        /// </summary>
        private static bool Colour(MethodLayout source, double[] input, byte[] rgb, int option)
        {
            TreeNodeSerializer[] functions = source.ExitMemory;
            double[] components;
            if (functions.Length == 1)
            {
                components = functions[0] == null ? null : functions[0].AllocateSymbol(input);
            }
            else
            {
                components = new double[functions.Length];
                for (int i = 0; i < functions.Length; i++)
                {
                    double[] output = functions[i] == null ? null : functions[i].AllocateSymbol(input);
                    if (output == null || output.Length == 0)
                    {
                        return false;
                    }
                    components[i] = output[0];
                }
            }
            if (components == null || components.Length == 0)
            {
                return false;
            }
            source.DeleteIcon.EnableVector(components, 0, rgb, 0, option);
            return true;
        }

        private static void Extend(PaneScope dictionary, out bool start, out bool end)
        {
            start = end = false;
            if (dictionary[DomainList.previousCancel] is ProjectCollection flags && flags.LoadDirectory >= 2)
            {
                start = flags[0] is FormOptions first && first.ExitPciture;
                end = flags[1] is FormOptions second && second.ExitPciture;
            }
        }

        /// <summary>
        /// The number array under key when it holds at least count numbers, else fallback.
        /// </summary>
        private static double[] Numbers(PaneScope dictionary, StubToken key, int count, double[] fallback)
        {
            if (dictionary[key] is ProjectCollection array && array.LoadDirectory >= count)
            {
                return array.SplitIcon();
            }
            return fallback;
        }

        private static int Pixel(byte[] rgb, int alpha)
        {
            alpha = Math.Max(0, Math.Min(255, alpha));
            return (alpha << 24) | (rgb[0] << 16) | (rgb[1] << 8) | rgb[2];
        }

        private static byte Byte(double value)
        {
            return (byte)Math.Max(0, Math.Min(255, (int)(value * 255 + 0.5)));
        }
    }
}

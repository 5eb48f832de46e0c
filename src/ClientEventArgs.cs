/*
 * Computes page geometry and writes drawing commands into a Stream. Points are rotated with
 * ConnectPage, and BuildAssembly clips a polygon against four limits by chaining AllocateSymbol,
 * ShowToolbox, PublishTreeNode and AttachToolbar. BuildSymbol, TogglePackage and
 * UnregisterActivity split an elliptic sweep into cubic segments. Output goes through IconFactory:
 * numbers via AllocateDockingPane and strings via ListImage, with each operator string fetched
 * from ToolboxStream.ListImage by a fixed key. The class has no fields, so all state travels in
 * arguments and the stream, and the order of calls is the order of the written text.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// The constructor is empty and every other member is static, so an instance carries no data.
    /// </summary>
    internal class ClientEventArgs
    {
        public ClientEventArgs()
        {
        }

        /// <summary>
        /// Rotates the point (x, y) about the centre (centreX,
        /// centreY) by adding angle to its current angle, and keeps its distance
        /// from the centre. The angle is measured with the second axis flipped: Atan2 takes centre
        /// minus point on that axis, and the result subtracts the sine term. If the point equals
        /// the centre, the radius is 0 and Atan2(0, 0) is 0, so the centre comes back unchanged.
        /// Several callers rely on this by passing the rotation centre itself as a corner.
        /// </summary>
        internal static void ConnectPage(double centreX, double centreY, double x, double y, double angle, out double newX, out double newY)
        {
            // Out parameters must be assigned before return, and these first copies are
            // overwritten below. x and y arrive by value, so a caller may pass the same array
            // slots as input and as out target, as TogglePackage does, and these early writes
            // cannot disturb the inputs.
            newX = x;
            newY = y;

            // Distance to the centre, which the rotation keeps. For the point (3, 4) about (0, 0)
            // it is 5.
            double radius = Math.Sqrt((x - centreX) * (x - centreX)
                + (y - centreY) * (y - centreY));
            // The angle from Atan2 is scaled by a ratio of two looked-up constants, then offset by
            // angle. Lines 28 and 29 scale it back with their own pair before Cos and
            // Sin, so both pairs must stay consistent or the rotated point drifts off the circle.
            double theta = Math.Atan2(centreY - y, x - centreX)
                * LineTableEditorAttribute.BuildAssembly(82702) / LineTableEditorAttribute.BuildAssembly(82710);
            // angle is added between the two scalings, in the scaled unit, and not to the raw
            // radians that Atan2 returns.
            theta += angle;

            // The radius is scaled onto the unit circle and the centre is added back. When angle
            // is 0 and the two constant pairs undo each other, the point returns to itself up to
            // rounding.
            newX = centreX + radius * Math.Cos(theta * LineTableEditorAttribute.BuildAssembly(82718) / LineTableEditorAttribute.BuildAssembly(82726));
            // Example: centre (0, 0), point (1, 0), and a turn whose scaled value is a quarter
            // circle in radians. cos is 0 and sin is 1, giving (0, -1), so the point moves toward
            // smaller second-axis values.
            newY = centreY - radius * Math.Sin(theta * LineTableEditorAttribute.BuildAssembly(82734) / LineTableEditorAttribute.BuildAssembly(82742));
        }

        /// <summary>
        /// Wraps values in a MenuItemCollection and returns its OrderEditor result. The value
        /// itself is computed by that type.
        /// </summary>
        internal static double ListImage(double[] values)
        {
            MenuItemCollection collection = new MenuItemCollection(values);

            return collection.OrderEditor();
        }

        /// <summary>
        /// Builds a four-element array: two looked-up constants, then two entries of activeUri
        /// picked by looked-up indexes. Case 0 negates both entries, case 1 only the second, case 2
        /// neither, and case 3 only the first. Any firstNames outside 0 to 3 matches no case, so
        /// the method returns null and callers must handle that.
        /// </summary>
        internal static double[] AllocateDockingPane(double[] activeUri, int firstNames)
        {
            double[] coordinateTransformations = null;

            switch (firstNames)
            {
                case 0:
                    coordinateTransformations = new double[]
					{
						LineTableEditorAttribute.BuildAssembly(82774), LineTableEditorAttribute.BuildAssembly(82786),
						-activeUri[LineTableEditorAttribute.AllocateDockingPane(82798)], -activeUri[LineTableEditorAttribute.AllocateDockingPane(82806)]
					};
                    break;
                case 1:
                    coordinateTransformations = new double[]
					{
						LineTableEditorAttribute.BuildAssembly(82818), LineTableEditorAttribute.BuildAssembly(82830),
						activeUri[LineTableEditorAttribute.AllocateDockingPane(82842)], -activeUri[LineTableEditorAttribute.AllocateDockingPane(82850)]
					};
                    break;
                case 2:
                    coordinateTransformations = new double[]
					{
						LineTableEditorAttribute.BuildAssembly(82862), LineTableEditorAttribute.BuildAssembly(82874),
						activeUri[LineTableEditorAttribute.AllocateDockingPane(82886)], activeUri[LineTableEditorAttribute.AllocateDockingPane(82894)]
					};
                    break;
                case 3:
                    coordinateTransformations = new double[]
					{
						LineTableEditorAttribute.BuildAssembly(82906), LineTableEditorAttribute.BuildAssembly(82918),
						-activeUri[LineTableEditorAttribute.AllocateDockingPane(82930)], activeUri[LineTableEditorAttribute.AllocateDockingPane(82938)]
					};
                    break;
            }

            return coordinateTransformations;
        }

        /// <summary>
        /// Runs activeUri.DisablePage over the point array. Reports whether the returned array has
        /// more entries than a looked-up count, so only the number of points matters, not their
        /// values.
        /// </summary>
        internal static bool FormatNetwork(FileEditor activeUri, XmlFileLoader[] firstNames)
        {
            XmlFileLoader[] xmlFilenameLoaders = activeUri.DisablePage(firstNames);

            return xmlFilenameLoaders.Length > LineTableEditorAttribute.AllocateDockingPane(82958);
        }

        /// <summary>
        /// Clips the polygon firstNames through four stages in a fixed order, each stage taking the
        /// previous stage's list. The limits are an upper bound on DisconnectFile, an upper bound
        /// on AllocateDockingPane, a lower bound on DisconnectFile, then a lower bound on
        /// AllocateDockingPane. Each limit comes from the activeUri entry at a looked-up index.
        /// </summary>
        internal static XmlFileLoader[] BuildAssembly(XmlFileLoader[] activeUri, XmlFileLoader[] firstNames)
        {
            // The stages only read existing entries and add new ones, so the caller's array and
            // its entries are left unchanged.
            List<XmlFileLoader> boundaryXPoints = ClientEventArgs.AllocateSymbol(activeUri[LineTableEditorAttribute.AllocateDockingPane(82962)].DisconnectFile, new List<XmlFileLoader>(firstNames));

            boundaryXPoints = ClientEventArgs.ShowToolbox(activeUri[LineTableEditorAttribute.AllocateDockingPane(82966)].AllocateDockingPane, boundaryXPoints);
            boundaryXPoints = ClientEventArgs.PublishTreeNode(activeUri[LineTableEditorAttribute.AllocateDockingPane(82970)].DisconnectFile, boundaryXPoints);
            boundaryXPoints = ClientEventArgs.AttachToolbar(activeUri[LineTableEditorAttribute.AllocateDockingPane(82974)].AllocateDockingPane, boundaryXPoints);

            return boundaryXPoints.ToArray();
        }

        /// <summary>
        /// One clipping stage. It walks the entries with a looked-up start and step and pairs each
        /// with the next. It keeps an entry whose DisconnectFile is at most the limit, and adds a
        /// crossing point when the pair lies strictly on opposite sides of the limit. A point
        /// exactly on the limit is kept but never counts as a crossing, so an edge that touches the
        /// limit adds no extra point.
        /// </summary>
        private static List<XmlFileLoader> AllocateSymbol(double activeUri, List<XmlFileLoader> firstNames)
        {
            List<XmlFileLoader> boundaryXRightPoints = new List<XmlFileLoader>();

            // Finding all points on the right border of the boundary
            for (int i = LineTableEditorAttribute.AllocateDockingPane(82978); i < firstNames.Count; i += LineTableEditorAttribute.AllocateDockingPane(83006))
            {
                XmlFileLoader previousPointEntry = firstNames[i];
                // At the last index the next entry comes from a looked-up index instead of running
                // past the end of the list.
                XmlFileLoader nextPointEntry = i == firstNames.Count - LineTableEditorAttribute.AllocateDockingPane(82982) ? firstNames[LineTableEditorAttribute.AllocateDockingPane(82990)] : firstNames[i + LineTableEditorAttribute.AllocateDockingPane(82986)];

                // The test is inclusive, so a point lying on the limit survives this stage.
                if (previousPointEntry.DisconnectFile <= activeUri)
                {
                    boundaryXRightPoints.Add(previousPointEntry);
                }

                // If the intersection "belongs" to the right-hand-boundary
                if ((previousPointEntry.DisconnectFile < activeUri && nextPointEntry.DisconnectFile > activeUri) ||
                    (previousPointEntry.DisconnectFile > activeUri && nextPointEntry.DisconnectFile < activeUri))
                {
                    // Equal AllocateDockingPane values would make OrderStream divide by zero. So
                    // the crossing is built directly from that shared value and the limit, passed
                    // to the two-argument constructor.
                    if (previousPointEntry.AllocateDockingPane == nextPointEntry.AllocateDockingPane)
                    {
                        boundaryXRightPoints.Add(new XmlFileLoader(previousPointEntry.AllocateDockingPane, activeUri));
                    }
                    else
                    {
                        // Otherwise the crossing lies on the line through the two entries, and
                        // FormatTreeNode solves it where DisconnectFile equals the limit. Example:
                        // entries (A 0, D 0) and (A 2, D 4) with limit 3 give A 1.5, D 3.
                        XmlFileLoader xmlFilenameLoader = ClientEventArgs.FormatTreeNode(activeUri, previousPointEntry, nextPointEntry);
                        boundaryXRightPoints.Add(xmlFilenameLoader);
                    }
                }
            }

            return boundaryXRightPoints;
        }

        /// <summary>
        /// Same walk as AllocateSymbol with the two coordinates swapped. Entries with
        /// AllocateDockingPane at most the limit are kept, and a strict crossing of that limit adds
        /// a point.
        /// </summary>
        private static List<XmlFileLoader> ShowToolbox(double activeUri, List<XmlFileLoader> firstNames)
        {
            List<XmlFileLoader> boundaryYUpPoints = new List<XmlFileLoader>();

            // Finding all points on the top border of the boundary
            for (int i = LineTableEditorAttribute.AllocateDockingPane(83010); i < firstNames.Count; i += LineTableEditorAttribute.AllocateDockingPane(83038))
            {
                XmlFileLoader previousPointEntry = firstNames[i];
                XmlFileLoader nextPointEntry = i == firstNames.Count - LineTableEditorAttribute.AllocateDockingPane(83014) ? firstNames[LineTableEditorAttribute.AllocateDockingPane(83022)] : firstNames[i + LineTableEditorAttribute.AllocateDockingPane(83018)];

                if (previousPointEntry.AllocateDockingPane <= activeUri)
                {
                    boundaryYUpPoints.Add(previousPointEntry);
                }

                // If the intersection "belongs" to the top boundary
                if ((previousPointEntry.AllocateDockingPane < activeUri && nextPointEntry.AllocateDockingPane > activeUri) ||
                    (previousPointEntry.AllocateDockingPane > activeUri && nextPointEntry.AllocateDockingPane < activeUri))
                {
                    // The crossing test already puts the two AllocateDockingPane values on
                    // opposite sides, so OrderStream's divisor is nonzero on this path. Equal
                    // DisconnectFile values simply give the crossing that same value.
                    if (previousPointEntry.DisconnectFile == nextPointEntry.DisconnectFile)
                    {
                        boundaryYUpPoints.Add(new XmlFileLoader(activeUri, previousPointEntry.DisconnectFile));
                    }
                    else
                    {
                        // Example: entries (A 0, D 0) and (A 2, D 4) with limit 1 give A 1, D 2.
                        XmlFileLoader xmlFilenameLoader = ClientEventArgs.CloseReference(activeUri, previousPointEntry, nextPointEntry);
                        boundaryYUpPoints.Add(xmlFilenameLoader);
                    }
                }
            }

            return boundaryYUpPoints;
        }

        /// <summary>
        /// Lower-bound counterpart of AllocateSymbol: keeps entries whose DisconnectFile is at
        /// least the limit. The crossing test and both ways of building the crossing are the same.
        /// </summary>
        private static List<XmlFileLoader> PublishTreeNode(double activeUri, List<XmlFileLoader> firstNames)
        {
            List<XmlFileLoader> boundaryXLeftPoints = new List<XmlFileLoader>();

            // Finding all points on the left border of the boundary
            for (int i = LineTableEditorAttribute.AllocateDockingPane(83042); i < firstNames.Count; i += LineTableEditorAttribute.AllocateDockingPane(83070))
            {
                XmlFileLoader previousPointEntry = firstNames[i];
                XmlFileLoader nextPointEntry = i == firstNames.Count - LineTableEditorAttribute.AllocateDockingPane(83046) ? firstNames[LineTableEditorAttribute.AllocateDockingPane(83054)] : firstNames[i + LineTableEditorAttribute.AllocateDockingPane(83050)];

                // Inclusive, so a point lying on the limit survives both this stage and
                // AllocateSymbol.
                if (previousPointEntry.DisconnectFile >= activeUri)
                {
                    boundaryXLeftPoints.Add(previousPointEntry);
                }

                // If the intersection "belongs" to the left-hand-boundary
                if ((previousPointEntry.DisconnectFile > activeUri && nextPointEntry.DisconnectFile < activeUri) ||
                    (previousPointEntry.DisconnectFile < activeUri && nextPointEntry.DisconnectFile > activeUri))
                {
                    // As in AllocateSymbol, equal AllocateDockingPane values are handled directly
                    // so that OrderStream never divides by zero.
                    if (previousPointEntry.AllocateDockingPane == nextPointEntry.AllocateDockingPane)
                    {
                        boundaryXLeftPoints.Add(new XmlFileLoader(previousPointEntry.AllocateDockingPane, activeUri));
                    }
                    else
                    {
                        XmlFileLoader xmlFilenameLoader = ClientEventArgs.FormatTreeNode(activeUri, previousPointEntry, nextPointEntry);
                        boundaryXLeftPoints.Add(xmlFilenameLoader);
                    }
                }
            }

            return boundaryXLeftPoints;
        }

        /// <summary>
        /// Lower-bound counterpart of ShowToolbox on AllocateDockingPane, and the last stage
        /// BuildAssembly runs.
        /// </summary>
        private static List<XmlFileLoader> AttachToolbar(double activeUri, List<XmlFileLoader> firstNames)
        {
            List<XmlFileLoader> boundaryYDownPoints = new List<XmlFileLoader>();

            // Finding all points on the bottom border of the boundary
            for (int i = LineTableEditorAttribute.AllocateDockingPane(83074); i < firstNames.Count; i += LineTableEditorAttribute.AllocateDockingPane(83102))
            {
                XmlFileLoader previousPointEntry = firstNames[i];
                XmlFileLoader nextPointEntry = i == firstNames.Count - LineTableEditorAttribute.AllocateDockingPane(83078) ? firstNames[LineTableEditorAttribute.AllocateDockingPane(83086)] : firstNames[i + LineTableEditorAttribute.AllocateDockingPane(83082)];

                if (previousPointEntry.AllocateDockingPane >= activeUri)
                {
                    boundaryYDownPoints.Add(previousPointEntry);
                }

                // If the intersection "belongs" to the bottom boundary
                if ((previousPointEntry.AllocateDockingPane < activeUri && nextPointEntry.AllocateDockingPane > activeUri) ||
                    (previousPointEntry.AllocateDockingPane > activeUri && nextPointEntry.AllocateDockingPane < activeUri))
                {
                    // Equal DisconnectFile values give the crossing that shared value; otherwise
                    // CloseReference evaluates the connecting line.
                    if (previousPointEntry.DisconnectFile == nextPointEntry.DisconnectFile)
                    {
                        boundaryYDownPoints.Add(new XmlFileLoader(activeUri, previousPointEntry.DisconnectFile));
                    }
                    else
                    {
                        XmlFileLoader xmlFilenameLoader = ClientEventArgs.CloseReference(activeUri, previousPointEntry, nextPointEntry);
                        boundaryYDownPoints.Add(xmlFilenameLoader);
                    }
                }
            }

            return boundaryYDownPoints;
        }

        /// <summary>
        /// Returns the point on the line through firstNames and sessionToken where
        /// AllocateDockingPane equals activeUri. DisconnectFile is slope × activeUri + intercept,
        /// taken from OrderStream. Callers reach it only when the two entries' AllocateDockingPane
        /// values differ.
        /// </summary>
        private static XmlFileLoader CloseReference(double activeUri, XmlFileLoader firstNames, XmlFileLoader sessionToken)
        {
            double outputAvailable, categoryAvailable;

            ClientEventArgs.OrderStream(firstNames, sessionToken, out outputAvailable, out categoryAvailable);

            XmlFileLoader xmlFilenameLoader = new XmlFileLoader();

            xmlFilenameLoader.AllocateDockingPane = activeUri;
            xmlFilenameLoader.DisconnectFile = outputAvailable * activeUri + categoryAvailable;

            return xmlFilenameLoader;
        }

        /// <summary>
        /// Inverse of CloseReference: fixes DisconnectFile at activeUri and solves for
        /// AllocateDockingPane as (activeUri − intercept) / slope. On its call paths the slope is
        /// nonzero, because the crossing test puts the two DisconnectFile values strictly on
        /// opposite sides of the limit.
        /// </summary>
        private static XmlFileLoader FormatTreeNode(double activeUri, XmlFileLoader firstNames, XmlFileLoader sessionToken)
        {
            double outputAvailable, categoryAvailable;

            ClientEventArgs.OrderStream(firstNames, sessionToken, out outputAvailable, out categoryAvailable);

            XmlFileLoader xmlFilenameLoader = new XmlFileLoader();

            xmlFilenameLoader.AllocateDockingPane = (activeUri - categoryAvailable) / outputAvailable;
            xmlFilenameLoader.DisconnectFile = activeUri;

            return xmlFilenameLoader;
        }

        /// <summary>
        /// Gives the slope (in sessionToken) and intercept (in outputAvailable) of the line
        /// DisconnectFile = slope × AllocateDockingPane + intercept through both entries. Example:
        /// (A 1, D 3) and (A 3, D 7) give slope 4 / 2 = 2 and intercept (3·3 − 7·1) / 2 = 1, so at
        /// A 1 the line gives 3. Equal AllocateDockingPane values make both divisors zero.
        /// </summary>
        private static void OrderStream(XmlFileLoader activeUri, XmlFileLoader firstNames, out double sessionToken, out double outputAvailable)
        {
            sessionToken = (firstNames.DisconnectFile - activeUri.DisconnectFile) / (firstNames.AllocateDockingPane - activeUri.AllocateDockingPane);
            // The intercept is the line's value at AllocateDockingPane 0, written as one fraction
            // over the same divisor.
            outputAvailable = (activeUri.DisconnectFile * firstNames.AllocateDockingPane -
                firstNames.DisconnectFile * activeUri.AllocateDockingPane) / (firstNames.AllocateDockingPane - activeUri.AllocateDockingPane);
        }

        /// <summary>
        /// Splits an elliptic sweep into segments and returns their points flat in one array. The
        /// centre is (activeUri, firstNames) shifted by sessionToken and outputAvailable over
        /// looked-up divisors, and those scaled sizes are the radii. categoryAvailable is the start
        /// angle and lastSyncObject the sweep. Each segment stores a start point, two control
        /// points and an end point.
        /// </summary>
        internal static double[] BuildSymbol(double activeUri, double firstNames, double sessionToken,
            double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
            double userDataSet;
            int minorPitch;

            // A sweep no larger in magnitude than the looked-up limit is kept whole, with a
            // looked-up segment count.
            if (Math.Abs(lastSyncObject) <= LineTableEditorAttribute.BuildAssembly(83106))
            {
                userDataSet = lastSyncObject;
                minorPitch = LineTableEditorAttribute.AllocateDockingPane(83118);
            }
            else
            {
                // Larger sweeps are cut into equal pieces no larger than the limit. Example: a
                // sweep 2.5 times the limit gives Ceiling(2.5) = 3 segments, each a third of the
                // sweep with its sign kept.
                minorPitch = (int)Math.Ceiling(Math.Abs(lastSyncObject) / LineTableEditorAttribute.BuildAssembly(83122));
                userDataSet = lastSyncObject / minorPitch;
            }
            // Room for every segment. Segment addressHandle writes at a looked-up stride times its
            // index plus looked-up offsets.
            double[] coordinateTransformations = new double[minorPitch * LineTableEditorAttribute.AllocateDockingPane(83130)];
            double parentColor = sessionToken / LineTableEditorAttribute.BuildAssembly(83134);
            double urlAvailable = outputAvailable / LineTableEditorAttribute.BuildAssembly(83142);
            // Per-segment angle converted to the unit Cos and Sin take, using a pair of looked-up
            // constants.
            double ellipseRatio = userDataSet * LineTableEditorAttribute.BuildAssembly(83150) / LineTableEditorAttribute.BuildAssembly(83158);
            // Tangent length factor for one segment. Abs makes it positive, so the sweep's
            // direction is handled by the two branches below and not by this sign.
            double childContainer = Math.Abs(LineTableEditorAttribute.BuildAssembly(83166) * (LineTableEditorAttribute.BuildAssembly(83174) - Math.Cos(ellipseRatio)) / Math.Sin(ellipseRatio));

            for (int addressHandle = LineTableEditorAttribute.AllocateDockingPane(83182); addressHandle < minorPitch; addressHandle += LineTableEditorAttribute.AllocateDockingPane(83366))
            {
                // The centre is recomputed on each pass from the corner and the scaled sizes; it
                // is the same for every segment.
                double namesAvailable = activeUri + sessionToken / LineTableEditorAttribute.BuildAssembly(83186);
                double userData = firstNames + outputAvailable / LineTableEditorAttribute.BuildAssembly(83194);

                // Start and end angles of segment addressHandle. One segment's end angle equals
                // the next one's start, so adjacent segments meet.
                double theta1 = (categoryAvailable + addressHandle * userDataSet) * LineTableEditorAttribute.BuildAssembly(83202) / LineTableEditorAttribute.BuildAssembly(83210);
                double theta2 = (categoryAvailable + (addressHandle + LineTableEditorAttribute.AllocateDockingPane(83218)) * userDataSet) * LineTableEditorAttribute.BuildAssembly(83222) / LineTableEditorAttribute.BuildAssembly(83230);

                double cosTheta1 = Math.Cos(theta1);
                double cosTheta2 = Math.Cos(theta2);
                double sinTheta1 = Math.Sin(theta1);
                double sinTheta2 = Math.Sin(theta2);

                // Calculating the control polygon for a single segment
                // situated between θ₁ and θ₂ on the ellipse

                if (userDataSet > LineTableEditorAttribute.BuildAssembly(83238))
                {
                    // First ctrl pt. = start pt + ellipse gradient
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83246) * addressHandle] = namesAvailable + parentColor * cosTheta1;
                    // Second-axis values subtract the sine term, matching the flipped axis
                    // ConnectPage uses.
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83250) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83254)] = userData - urlAvailable * sinTheta1;

                    // Second ctrl point = first ctrl point + delta * ellipse gradient per unit
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83258) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83262)] = namesAvailable + parentColor * (cosTheta1 - childContainer * sinTheta1);
                    // Example: at a scaled start angle of 0 (cos 1, sin 0), the start point is
                    // (centre + parentColor, centre) and this control point is (centre +
                    // parentColor, centre − urlAvailable × factor). The other branch puts it at
                    // centre + urlAvailable × factor, so the controls lean along the direction of
                    // the sweep.
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83266) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83270)] = userData - urlAvailable * (sinTheta1 + childContainer * cosTheta1);

                    // Third ctrl point = second ctrl point translated 180º
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83274) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83278)] = namesAvailable + parentColor * (cosTheta2 + childContainer * sinTheta2);
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83282) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83286)] = userData - urlAvailable * (sinTheta2 - childContainer * cosTheta2);

                    // Fourth pt. = start pt of 2nd segment (= end pt. of current segment)
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83290) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83294)] = namesAvailable + parentColor * cosTheta2;
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83298) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83302)] = userData - urlAvailable * sinTheta2;
                }
                else
                {
                    // First ctrl pt. = start pt + ellipse gradient
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83306) * addressHandle] = namesAvailable + parentColor * cosTheta1;
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83310) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83314)] = userData - urlAvailable * sinTheta1;

                    // Second ctrl point = first ctrl point + delta * ellipse gradient per unit
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83318) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83322)] = namesAvailable + parentColor * (cosTheta1 + childContainer * sinTheta1);
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83326) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83330)] = userData - urlAvailable * (sinTheta1 - childContainer * cosTheta1);

                    // Third ctrl point = second ctrl point translated 180º
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83334) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83338)] = namesAvailable + parentColor * (cosTheta2 - childContainer * sinTheta2);
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83342) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83346)] = userData - urlAvailable * (sinTheta2 + childContainer * cosTheta2);

                    // Fourth pt. = start pt of 2nd segment (= end pt. of current segment)
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83350) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83354)] = namesAvailable + parentColor * cosTheta2;
                    coordinateTransformations[LineTableEditorAttribute.AllocateDockingPane(83358) * addressHandle + LineTableEditorAttribute.AllocateDockingPane(83362)] = userData - urlAvailable * sinTheta2;
                }
            }

            return coordinateTransformations;
        }

        /// <summary>
        /// Writes one of four fixed sequences chosen by lastSyncObject. Each starts with a shared
        /// string, then a pair of values, then the string that also follows value lists in
        /// InsertActivator and EnableConnection. The pairs combine firstNames or outputAvailable
        /// with categoryAvailable or sessionToken, one combination per case. Any other value writes
        /// nothing.
        /// </summary>
        internal static void DisablePage(Stream output, double firstNames, double sessionToken,
            double outputAvailable, double categoryAvailable, int lastSyncObject)
        {
            switch (lastSyncObject)
            {
                case 0:
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371773));

                    IconFactory.AllocateDockingPane(output, new double[]
					{
						firstNames, categoryAvailable
					});

                    // Case 0 adds only the closing string; cases 1 and 3 put their own string
                    // before that closing string, and case 2 ends with its own string instead.
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371790));
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371797));
                    break;
                case 1:
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371773));

                    IconFactory.AllocateDockingPane(output, new double[]
					{
						firstNames, sessionToken
					});

                    IconFactory.ListImage(output, ToolboxStream.ListImage(371790));
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371830));
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371797));
                    break;
                case 2:
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371773));

                    IconFactory.AllocateDockingPane(output, new double[]
					{
						outputAvailable, sessionToken
					});

                    IconFactory.ListImage(output, ToolboxStream.ListImage(371790));
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371863));
                    break;
                case 3:
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371773));

                    IconFactory.AllocateDockingPane(output, new double[]
					{
						outputAvailable, categoryAvailable
					});

                    IconFactory.ListImage(output, ToolboxStream.ListImage(371790));
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371896));
                    IconFactory.ListImage(output, ToolboxStream.ListImage(371797));
                    break;
            }
        }

        /// <summary>
        /// Single-value writers wrap the number in a one-element array, because
        /// IconFactory.AllocateDockingPane takes an array, and then write their own operator
        /// string.
        /// </summary>
        internal static void Reduce(Stream output, double value)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				value
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(53841));
        }

        internal static void EnablePage(Stream output, double value)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				value
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(371929));
        }


        /// <summary>
        /// The int is widened to double by the array initialiser, so it is written through the same
        /// numeric path as the double writers.
        /// </summary>
        internal static void DeleteIcon(Stream output, int value)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				value
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(371934));
        }

        internal static void OpenDockingPane(Stream output, int value)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				value
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(371939));
        }

        /// <summary>
        /// A null array writes just one string. Otherwise it writes an opening string, the whole
        /// array, a separating string, sessionToken and a closing string. An empty non-null array
        /// still takes the long form.
        /// </summary>
        internal static void CopyIcon(Stream output, double[] firstNames, double sessionToken)
        {
            if (firstNames == null)
            {
                IconFactory.ListImage(output, ToolboxStream.ListImage(371944));
            }
            else
            {
                IconFactory.ListImage(output, ToolboxStream.ListImage(4945));
                IconFactory.AllocateDockingPane(output, firstNames);
                IconFactory.ListImage(output, ToolboxStream.ListImage(371959));

                IconFactory.AllocateDockingPane(output, new double[]
				{
					sessionToken
				});

                IconFactory.ListImage(output, ToolboxStream.ListImage(371964));
            }
        }

        /// <summary>
        /// Writes six numbers in argument order, followed by the same string DisablePage and
        /// EnableConnection write after their value lists.
        /// </summary>
        internal static void InsertActivator(Stream output, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				firstNames, sessionToken, outputAvailable,
				categoryAvailable,
				lastSyncObject, userDataSet
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(371790));
        }

        /// <summary>
        /// name is written exactly as given, then an operator string. ExitMemory, FreeOutline and
        /// ReplaceOptions share this shape with their own operators, so callers supply any prefix
        /// the name needs.
        /// </summary>
        internal static void ShowContext(Stream output, string name)
        {
            IconFactory.ListImage(output, name);
            IconFactory.ListImage(output, ToolboxStream.ListImage(371969));
        }


        /// <summary>
        /// Writes the same string EnableConnection writes first.
        /// </summary>
        internal static void EnableVector(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(55899));
        }


        internal static void EnableNetwork(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(55922));
        }

        /// <summary>
        /// Like the writers around it, this takes no values and emits one fixed string.
        /// </summary>
        internal static void SplitDrive(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(371978));
        }


        internal static void DeleteConfig(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(371987));
        }

        internal static void ExitMemory(Stream output, string name)
        {
            IconFactory.ListImage(output, name);
            IconFactory.ListImage(output, ToolboxStream.ListImage(371998));
        }

        internal static void FreeOutline(Stream output, string name)
        {
            IconFactory.ListImage(output, name);
            IconFactory.ListImage(output, ToolboxStream.ListImage(372007));
        }

        /// <summary>
        /// The text after the array comes from TestRegistry on colorSpace, so colorSpace must not
        /// be null.
        /// </summary>
        internal static void RebuildBuilder(Stream output, DockingPaneInfo colorSpace,
            double[] components, int offset, int count)
        {
            IconFactory.AllocateDockingPane(output, components, offset, count);

            IconFactory.ListImage(output, colorSpace.TestRegistry + ToolboxStream.ListImage(12794));
        }

        /// <summary>
        /// Both parts are optional: a null components skips the numbers, and a null name skips the
        /// name and its suffix. With both null, only the final operator is written.
        /// </summary>
        internal static void ResolveSelection(Stream output, DockingPaneInfo colorSpace, string name, double[] components, int offset, int count)
        {
            if (components != null)
            {
                IconFactory.AllocateDockingPane(output, components, offset, count);
            }

            if (name != null)
            {
                // The suffix appended to the name here is the one SplitDomain, CloseXmlFile and
                // EditStream also put after names.
                IconFactory.ListImage(output, name + ToolboxStream.ListImage(1317));
            }

            IconFactory.ListImage(output, ToolboxStream.ListImage(372016));
        }

        /// <summary>
        /// Same as RebuildBuilder, except the text before the suffix comes from
        /// colorSpace.ReduceVector, so colorSpace must not be null here either.
        /// </summary>
        internal static void ExtractActivator(Stream output, DockingPaneInfo colorSpace, double[] components, int offset, int count)
        {
            IconFactory.AllocateDockingPane(output, components, offset, count);

            IconFactory.ListImage(output, colorSpace.ReduceVector + ToolboxStream.ListImage(12794));
        }

        /// <summary>
        /// Same optional layout as ResolveSelection, ending with a different operator string.
        /// </summary>
        internal static void CloseXmlFile(Stream output, DockingPaneInfo colorSpace, string name, double[] components, int offset, int count)
        {
            if (components != null)
            {
                IconFactory.AllocateDockingPane(output, components, offset, count);
            }

            if (name != null)
            {
                IconFactory.ListImage(output, name + ToolboxStream.ListImage(1317));
            }

            IconFactory.ListImage(output, ToolboxStream.ListImage(372025));
        }

        internal static void FreeSolution(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(372034));
        }


        internal static void TestRegistry(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(372039));
        }

        internal static void ReduceVector(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(372044));
        }


        internal static void OrderEditor(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(372051));
        }


        internal static void EnableActivity(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(372056));
        }


        internal static void ReduceMenuItem(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(372063));
        }

        internal static void ReplaceOptions(Stream output, string name)
        {
            IconFactory.ListImage(output, name);
            IconFactory.ListImage(output, ToolboxStream.ListImage(372068));
        }


        /// <summary>
        /// Closing operator. OpenConnection, EditStub and ListPciture end with it, and
        /// TogglePackage does in some modes.
        /// </summary>
        internal static void SearchToolbox(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(372077));
        }

        /// <summary>
        /// Move: two numbers, then its operator. Most shape writers here open with this call before
        /// any DisableFunction, SelectServer or ExitNetwork.
        /// </summary>
        internal static void SaveBuilder(Stream output, double x, double y)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				x, y
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372082));
        }


        /// <summary>
        /// Line: two numbers, then its operator. It continues from the last point written by the
        /// previous call.
        /// </summary>
        internal static void DisableFunction(Stream output, double x, double y)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				x, y
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372087));
        }


        /// <summary>
        /// Writes six numbers, two control points then an end point, and its operator. It starts
        /// from the end point of the previous call, as the shape writers use it.
        /// </summary>
        internal static void ExitNetwork(Stream output, double x1, double y1,
            double x2, double y2, double x3, double y3)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				x1,
				y1, x2, y2, x3,
				y3
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372092));
        }

        /// <summary>
        /// Four numbers and its own operator, distinct from the one SelectServer writes.
        /// </summary>
        internal static void EditIcon(Stream output, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				firstNames,
				sessionToken, outputAvailable, categoryAvailable
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372097));
        }

        /// <summary>
        /// Four numbers, one control point and an end point. SortFile uses it with the box corner
        /// as the control point.
        /// </summary>
        internal static void SelectServer(Stream output, double x2, double y2, double x3, double y3)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				x2,
				y2, x3, y3
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372102));
        }

        /// <summary>
        /// Writes one move and one line: a single segment from (x1, y1) to
        /// (x2, y2).
        /// </summary>
        internal static void DisposeProject(Stream output, double x1, double y1,
            double x2, double y2)
        {
            ClientEventArgs.SaveBuilder(output, x1, y1);
            ClientEventArgs.DisableFunction(output, x2, y2);
        }

        /// <summary>
        /// Closed four-sided outline of a box rotated by angle about its own origin
        /// corner. That corner is the rotation centre, so it is written unrotated, and the other
        /// three corners are rotated before writing.
        /// </summary>
        internal static void ListPciture(Stream output, double x, double y,
            double width, double height, double angle)
        {
            // The origin corner is the centre of rotation and would map to itself, so only the
            // other three corners go through ConnectPage.
            ClientEventArgs.ConnectPage(x, y, x + width, y,
                angle, out double x1TopNew, out double y1TopNew);

            ClientEventArgs.ConnectPage(x, y, x + width, y + height,
                angle, out double x2TopNew, out double y2TopNew);

            ClientEventArgs.ConnectPage(x, y, x, y + height,
                angle, out double x3TopNew, out double y3TopNew);

            // Path order: origin, width corner, opposite corner, height corner, then the closing
            // operator.
            ClientEventArgs.SaveBuilder(output, x, y);
            ClientEventArgs.DisableFunction(output, x1TopNew, y1TopNew);
            ClientEventArgs.DisableFunction(output, x2TopNew, y2TopNew);
            ClientEventArgs.DisableFunction(output, x3TopNew, y3TopNew);

            ClientEventArgs.SearchToolbox(output);
        }

        /// <summary>
        /// Rounded box: each corner is replaced by a curve whose control point is that original
        /// corner. The end points are inset along the edges by fractions of cornerWidth and
        /// cornerHeight.
        /// </summary>
        internal static void SortFile(Stream output, double x, double y,
            double width, double height, double cornerWidth, double cornerHeight, double angle)
        {
            double
                x1 = x,
                y1 = y,
                x2 = x + width,
                y2 = y,
                x3 = x + width,
                y3 = y + height,
                x4 = x,
                y4 = y + height;

            // Insets are taken from the unrotated corners. They must stay before the rotations
            // below, which overwrite x2 to y4 in place.
            double x1Inside = x1 + cornerWidth / LineTableEditorAttribute.BuildAssembly(83602), y1Inside = y1;
            double x2Inside = x2 - cornerWidth / LineTableEditorAttribute.BuildAssembly(83610), y2Inside = y2;
            double x3Inside = x2, y3Inside = y2 + cornerHeight / LineTableEditorAttribute.BuildAssembly(83618);
            double x4Inside = x3, y4Inside = y3 - cornerHeight / LineTableEditorAttribute.BuildAssembly(83626);
            double x5Inside = x3 - cornerWidth / LineTableEditorAttribute.BuildAssembly(83634), y5Inside = y3;
            double x6Inside = x4 + cornerWidth / LineTableEditorAttribute.BuildAssembly(83642), y6Inside = y4;
            double x7Inside = x4, y7Inside = y4 - cornerHeight / LineTableEditorAttribute.BuildAssembly(83650);
            // Example with x = y = 0, width 10 and height 6, where d and e are cornerWidth and
            // cornerHeight over their divisors. The insets are (d, 0), (10 − d, 0), (10, e), (10,
            // 6 − e), (10 − d, 6), (d, 6), (0, 6 − e), (0, e).
            double x8Inside = x1, y8Inside = y1 + cornerHeight / LineTableEditorAttribute.BuildAssembly(83658);

            // Rotating all sections about the centroid
            ClientEventArgs.ConnectPage(x, y, x2, y2, angle, out x2, out y2);
            // x1 and y1 are not rotated because they equal the centre (x, y), which ConnectPage
            // would return unchanged.
            ClientEventArgs.ConnectPage(x, y, x3, y3, angle, out x3, out y3);
            ClientEventArgs.ConnectPage(x, y, x4, y4, angle, out x4, out y4);
            ClientEventArgs.ConnectPage(x, y, x1Inside, y1Inside, angle, out x1Inside, out y1Inside);
            ClientEventArgs.ConnectPage(x, y, x2Inside, y2Inside, angle, out x2Inside, out y2Inside);
            ClientEventArgs.ConnectPage(x, y, x3Inside, y3Inside, angle, out x3Inside, out y3Inside);
            ClientEventArgs.ConnectPage(x, y, x4Inside, y4Inside, angle, out x4Inside, out y4Inside);
            ClientEventArgs.ConnectPage(x, y, x5Inside, y5Inside, angle, out x5Inside, out y5Inside);
            ClientEventArgs.ConnectPage(x, y, x6Inside, y6Inside, angle, out x6Inside, out y6Inside);
            ClientEventArgs.ConnectPage(x, y, x7Inside, y7Inside, angle, out x7Inside, out y7Inside);
            ClientEventArgs.ConnectPage(x, y, x8Inside, y8Inside, angle, out x8Inside, out y8Inside);

            // The path alternates a straight run along an edge with a curve round a corner, using
            // the corner as control point. In the example it goes (d, 0), then a line to (10 − d,
            // 0), a curve via (10, 0) to (10, e), a line to (10, 6 − e), and so on.
            ClientEventArgs.SaveBuilder(output, x1Inside, y1Inside);
            ClientEventArgs.DisableFunction(output, x2Inside, y2Inside);
            ClientEventArgs.SelectServer(output, x2, y2, x3Inside, y3Inside);

            ClientEventArgs.DisableFunction(output, x4Inside, y4Inside);
            ClientEventArgs.SelectServer(output, x3, y3, x5Inside, y5Inside);

            ClientEventArgs.DisableFunction(output, x6Inside, y6Inside);
            ClientEventArgs.SelectServer(output, x4, y4, x7Inside, y7Inside);

            ClientEventArgs.DisableFunction(output, x8Inside, y8Inside);
            // The last curve uses the origin corner as control and ends at the first inset, so the
            // outline returns to its start; no closing operator is written.
            ClientEventArgs.SelectServer(output, x1, y1, x1Inside, y1Inside);
        }

        /// <summary>
        /// Rounded box drawn with cubic curves. Each corner is cut back by cutX and cutY along its
        /// two edges. Both control points of a corner sit c times the cut length from their cut end
        /// toward the corner, so c 0 puts them on the cut ends and c 1 puts both on the corner.
        /// </summary>
        internal static void RegisterToolbar(Stream output, double x,
            double y, double width, double height, double cornerWidth, double cornerHeight, double angle)
        {
            // c is one looked-up factor shared by all eight control points.
            double c = LineTableEditorAttribute.BuildAssembly(83666);
            // Cut lengths on each axis are the corner sizes divided by looked-up constants.
            double cutX = cornerWidth / LineTableEditorAttribute.BuildAssembly(83674), cutY = cornerHeight / LineTableEditorAttribute.BuildAssembly(83682);

            double
                x01 = x + cutX,
                y01 = y;

            double
                x02 = x + width - cutX,
                y02 = y;

            // Example with x = 0, width 10 and cutX 2: x02 = 8 and x03 = 8 + 2c. The control point
            // lies between the cut end and the corner at 10 for any c from 0 to 1.
            double
                x03 = x02 + c * cutX,
                y03 = y;

            double
                x04 = x + width,
                y04 = y + cutY - c * cutY;

            double
                x05 = x + width,
                y05 = y + cutY;

            double
                x06 = x + width,
                y06 = y + height - cutY;

            double
                x07 = x + width,
                y07 = y06 + c * cutY;

            double
                x08 = x + width - cutX + c * cutX,
                y08 = y + height;

            double
                x09 = x + width - cutX,
                y09 = y + height;

            double
                x10 = x + cutX,
                y10 = y + height;

            double
                x11 = x10 - c * cutX,
                y11 = y + height;

            double
                x12 = x,
                y12 = y + height - cutY + c * cutY;

            double
                x13 = x,
                y13 = y + height - cutY;

            double
                x14 = x,
                y14 = y + cutY;

            double
                x15 = x,
                y15 = y + cutY - c * cutY;

            double
                x16 = x + cutX - c * cutX,
                y16 = y;

            // Saving the original points
            double
                x01o = x01,
                y01o = y01;

            // Rotating all points about the centroid
            ClientEventArgs.ConnectPage(x, y, x01, y01, angle, out x01, out y01);
            ClientEventArgs.ConnectPage(x, y, x02, y02, angle, out x02, out y02);
            ClientEventArgs.ConnectPage(x, y, x03, y03, angle, out x03, out y03);
            ClientEventArgs.ConnectPage(x, y, x04, y04, angle, out x04, out y04);
            ClientEventArgs.ConnectPage(x, y, x05, y05, angle, out x05, out y05);
            ClientEventArgs.ConnectPage(x, y, x06, y06, angle, out x06, out y06);
            ClientEventArgs.ConnectPage(x, y, x07, y07, angle, out x07, out y07);
            ClientEventArgs.ConnectPage(x, y, x08, y08, angle, out x08, out y08);
            ClientEventArgs.ConnectPage(x, y, x09, y09, angle, out x09, out y09);
            ClientEventArgs.ConnectPage(x, y, x10, y10, angle, out x10, out y10);
            ClientEventArgs.ConnectPage(x, y, x11, y11, angle, out x11, out y11);
            ClientEventArgs.ConnectPage(x, y, x12, y12, angle, out x12, out y12);
            ClientEventArgs.ConnectPage(x, y, x13, y13, angle, out x13, out y13);
            ClientEventArgs.ConnectPage(x, y, x14, y14, angle, out x14, out y14);
            ClientEventArgs.ConnectPage(x, y, x15, y15, angle, out x15, out y15);
            ClientEventArgs.ConnectPage(x, y, x16, y16, angle, out x16, out y16);
            // The saved copy of the start point gets the same rotation, so it equals the rotated
            // x01, y01 and the left-edge curve can end on it.
            ClientEventArgs.ConnectPage(x, y, x01o, y01o, angle, out x01o, out y01o);

            // Top edge
            ClientEventArgs.SaveBuilder(output, x01, y01);
            // Each edge is a straight run between its two cut ends, followed by one ExitNetwork
            // round the next corner, in the order top, right, bottom, left.
            ClientEventArgs.DisableFunction(output, x02, y02);
            ClientEventArgs.ExitNetwork(output, x03, y03, x04, y04, x05, y05);

            // Right edge
            ClientEventArgs.DisableFunction(output, x06, y06);
            ClientEventArgs.ExitNetwork(output, x07, y07, x08, y08, x09, y09);

            // Bottom edge
            ClientEventArgs.DisableFunction(output, x10, y10);
            ClientEventArgs.ExitNetwork(output, x11, y11, x12, y12, x13, y13);

            // Left edge
            ClientEventArgs.DisableFunction(output, x14, y14);
            // Ends on x01o, the rotated copy of the start point; no closing operator follows.
            ClientEventArgs.ExitNetwork(output, x15, y15, x16, y16, x01o, y01o);
        }

        /// <summary>
        /// Polyline from alternating coordinate values: a move to the first pair, a line to each
        /// later pair at looked-up indexes and stride, then the closing operator. coordinates must
        /// be long enough for the indexes read, or indexing throws.
        /// </summary>
        internal static void OpenConnection(Stream output, double[] coordinates)
        {
            ClientEventArgs.SaveBuilder(output, coordinates[LineTableEditorAttribute.AllocateDockingPane(83690)],
                coordinates[LineTableEditorAttribute.AllocateDockingPane(83694)]);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(83698); i < coordinates.Length; i += LineTableEditorAttribute.AllocateDockingPane(83706))
            {
                ClientEventArgs.DisableFunction(output, coordinates[i], coordinates[i + LineTableEditorAttribute.AllocateDockingPane(83702)]);
            }

            ClientEventArgs.SearchToolbox(output);
        }

        /// <summary>
        /// Writes each sub-array as its own closed polyline through OpenConnection, in array order,
        /// using a looked-up start and step.
        /// </summary>
        internal static void ViewContext(Stream output, double[][] subpaths)
        {
            for (int i = LineTableEditorAttribute.AllocateDockingPane(83710); i < subpaths.Length; i += LineTableEditorAttribute.AllocateDockingPane(83714))
            {
                ClientEventArgs.OpenConnection(output, subpaths[i]);
            }
        }

        /// <summary>
        /// Ellipse-like outline inside the box at (firstNames, sessionToken) with sizes
        /// outputAvailable and categoryAvailable, built from four cubic curves and rotated by
        /// lastSyncObject about that corner. x and y are the sizes over looked-up divisors. Each
        /// end point lies on one edge of the box, and c sets how far its control points sit from it
        /// along that edge.
        /// </summary>
        internal static void UncheckTextFile(Stream output, double firstNames, double sessionToken,
            double outputAvailable, double categoryAvailable, double lastSyncObject)
        {
            double c = LineTableEditorAttribute.BuildAssembly(83718);
            double x = outputAvailable / LineTableEditorAttribute.BuildAssembly(83726);
            double y = categoryAvailable / LineTableEditorAttribute.BuildAssembly(83734);

            // The start point is on the edge at firstNames + outputAvailable. x13 and y13 below
            // repeat it, so the last curve ends where the path began.
            double
                x01 = firstNames + outputAvailable,
                y01 = sessionToken + y;

            // Points 02 and 12 sit c × y on either side of the start along the same edge, and the
            // other joints are built the same way. The two control points at every joint lie on
            // one line through it.
            double
                x02 = firstNames + outputAvailable,
                y02 = sessionToken + y + c * y;

            double
                x03 = firstNames + x + c * x,
                y03 = sessionToken + categoryAvailable;

            double
                x04 = firstNames + x,
                y04 = sessionToken + categoryAvailable;

            double
                x05 = firstNames + x - c * x,
                y05 = sessionToken + categoryAvailable;

            double
                x06 = firstNames,
                y06 = sessionToken + y + c * y;

            double
                x07 = firstNames,
                y07 = sessionToken + y;

            double
                x08 = firstNames,
                y08 = sessionToken + y - c * y;

            double
                x09 = firstNames + x - c * x,
                y09 = sessionToken;

            double
                x10 = firstNames + x,
                y10 = sessionToken;

            double
                x11 = firstNames + x + c * x,
                y11 = sessionToken;

            double
                x12 = firstNames + outputAvailable,
                y12 = sessionToken + y - c * y;

            double
                x13 = firstNames + outputAvailable,
                y13 = sessionToken + y;

            // Rotating all points about the centroid
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x01, y01, lastSyncObject, out x01, out y01);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x02, y02, lastSyncObject, out x02, out y02);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x03, y03, lastSyncObject, out x03, out y03);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x04, y04, lastSyncObject, out x04, out y04);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x05, y05, lastSyncObject, out x05, out y05);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x06, y06, lastSyncObject, out x06, out y06);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x07, y07, lastSyncObject, out x07, out y07);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x08, y08, lastSyncObject, out x08, out y08);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x09, y09, lastSyncObject, out x09, out y09);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x10, y10, lastSyncObject, out x10, out y10);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x11, y11, lastSyncObject, out x11, out y11);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x12, y12, lastSyncObject, out x12, out y12);
            ClientEventArgs.ConnectPage(firstNames, sessionToken, x13, y13, lastSyncObject, out x13, out y13);

            // Move to 01, then curves ending at 04, 07, 10 and 13. The ends lie in turn on the
            // edges at sessionToken + categoryAvailable, firstNames, sessionToken and back at
            // firstNames + outputAvailable. No closing operator is written.
            ClientEventArgs.SaveBuilder(output, x01, y01);
            ClientEventArgs.ExitNetwork(output, x02, y02, x03, y03, x04, y04);
            ClientEventArgs.ExitNetwork(output, x05, y05, x06, y06, x07, y07);
            ClientEventArgs.ExitNetwork(output, x08, y08, x09, y09, x10, y10);
            ClientEventArgs.ExitNetwork(output, x11, y11, x12, y12, x13, y13);
        }

        /// <summary>
        /// Elliptic arc using BuildSymbol's segment split, rotated by parentColor about
        /// (firstNames, sessionToken) and written directly to output. urlAvailable chooses how the
        /// first segment is entered and whether the path is closed. Each segment writes one
        /// ExitNetwork.
        /// </summary>
        internal static void TogglePackage(Stream output, double firstNames, double sessionToken,
            double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, double parentColor,
            int urlAvailable, bool childContainer)
        {
            double minorPitch;
            int segmentCount;

            // Same split as BuildSymbol: a sweep beyond the limit becomes Ceiling(|sweep| / limit)
            // equal pieces, each with the sweep's sign.
            if (Math.Abs(userDataSet) <= LineTableEditorAttribute.BuildAssembly(83742))
            {
                minorPitch = userDataSet;
                segmentCount = LineTableEditorAttribute.AllocateDockingPane(83754);
            }
            else
            {
                segmentCount = (int)Math.Ceiling(Math.Abs(userDataSet) / LineTableEditorAttribute.BuildAssembly(83758));
                minorPitch = userDataSet / segmentCount;
            }

            double parentColorRatio = outputAvailable / LineTableEditorAttribute.BuildAssembly(83766);
            double urlAvailableRatio = categoryAvailable / LineTableEditorAttribute.BuildAssembly(83774);

            double ellipseRatio = minorPitch * LineTableEditorAttribute.BuildAssembly(83782) / LineTableEditorAttribute.BuildAssembly(83790);
            // Positive tangent factor; the branches below decide which way the control points
            // lean.
            double childContainer2 = Math.Abs(LineTableEditorAttribute.BuildAssembly(83798) * (LineTableEditorAttribute.BuildAssembly(83806) - Math.Cos(ellipseRatio)) / Math.Sin(ellipseRatio));

            // Flag for the one-time entry into the path. It starts from a looked-up value and is
            // cleared as soon as the first segment uses it.
            bool sectionAllocationPass1 = LineTableEditorAttribute.AllocateDockingPane(83814) != 0;
            double[] coordTransListForRotation = null;

            for (int addressHandle = LineTableEditorAttribute.AllocateDockingPane(83818); addressHandle < segmentCount; addressHandle += LineTableEditorAttribute.AllocateDockingPane(84074))
            {
                double namesAvailable = firstNames + outputAvailable / LineTableEditorAttribute.BuildAssembly(83822);
                double userData = sessionToken + categoryAvailable / LineTableEditorAttribute.BuildAssembly(83830);

                double theta1 = (lastSyncObject + addressHandle * minorPitch) * LineTableEditorAttribute.BuildAssembly(83838) / LineTableEditorAttribute.BuildAssembly(83846);
                double theta2 = (lastSyncObject + (addressHandle + LineTableEditorAttribute.AllocateDockingPane(83854)) * minorPitch) * LineTableEditorAttribute.BuildAssembly(83858) / LineTableEditorAttribute.BuildAssembly(83866);

                double cosTheta1 = Math.Cos(theta1);
                double cosTheta2 = Math.Cos(theta2);
                double sinTheta1 = Math.Sin(theta1);
                double sinTheta2 = Math.Sin(theta2);

                // The two point orders differ only in the sign of the tangent offset, matching the
                // sweep's direction. The start and end points are the same in both.
                if (minorPitch > LineTableEditorAttribute.BuildAssembly(83874))
                {
                    // Original order
                    coordTransListForRotation = new double[]
					{
						namesAvailable + parentColorRatio * cosTheta1, userData - urlAvailableRatio * sinTheta1,
						namesAvailable + parentColorRatio * (cosTheta1 - childContainer2 * sinTheta1), userData - urlAvailableRatio * (sinTheta1 + childContainer2 * cosTheta1),
						namesAvailable + parentColorRatio * (cosTheta2 + childContainer2 * sinTheta2), userData - urlAvailableRatio * (sinTheta2 - childContainer2 * cosTheta2),
						namesAvailable + parentColorRatio * cosTheta2, userData - urlAvailableRatio * sinTheta2
					};
                }
                else
                {
                    // Reversed order
                    coordTransListForRotation = new double[]
					{
						namesAvailable + parentColorRatio * cosTheta1, userData - urlAvailableRatio * sinTheta1,
						namesAvailable + parentColorRatio * (cosTheta1 + childContainer2 * sinTheta1), userData - urlAvailableRatio * (sinTheta1 - childContainer2 * cosTheta1),
						namesAvailable + parentColorRatio * (cosTheta2 - childContainer2 * sinTheta2), userData - urlAvailableRatio * (sinTheta2 + childContainer2 * cosTheta2),
						namesAvailable + parentColorRatio * cosTheta2, userData - urlAvailableRatio * sinTheta2
					};
                }

                // Rotating the points CCW about the centroid
                ClientEventArgs.ConnectPage(firstNames, sessionToken, namesAvailable, userData, parentColor, out namesAvailable, out userData);

                // Rotates the four segment points in place, pair by pair. The centre was turned
                // just above for the wedge entry of case 1.
                ClientEventArgs.ConnectPage(firstNames, sessionToken, coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83954)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83958)], parentColor,
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83962)],
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83966)]);

                ClientEventArgs.ConnectPage(firstNames, sessionToken, coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83970)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83974)], parentColor,
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83978)],
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83982)]);

                ClientEventArgs.ConnectPage(firstNames, sessionToken, coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83986)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83990)], parentColor,
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83994)],
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(83998)]);

                ClientEventArgs.ConnectPage(firstNames, sessionToken, coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84002)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84006)], parentColor,
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84010)],
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84014)]);

                // The entry is written once, before the first curve. Later segments continue from
                // the previous curve's end, which equals their start.
                if (sectionAllocationPass1)
                {
                    switch (urlAvailable)
                    {
                        case 0:
                        case 2:
                        case 3:
                            // When urlAvailable equals a looked-up value and childContainer is
                            // true, a line joins the arc start to the caller's current point
                            // instead of a move.
                            if (urlAvailable == LineTableEditorAttribute.AllocateDockingPane(84018) && childContainer)
                            {
                                DisableFunction(output,
                            coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84022)],
                            coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84026)]);
                            }
                            else
                            {
                                SaveBuilder(output,
                            coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84030)],
                            coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84034)]);
                            }
                            break;
                        case 1:
                            // Wedge entry: move to the rotated centre, then draw a line to the arc
                            // start.
                            SaveBuilder(output, namesAvailable, userData);
                            DisableFunction(output,
                            coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84038)],
                            coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84042)]);
                            break;
                    }
                    // Cleared even when urlAvailable matches no case, so later segments never
                    // write an entry.
                    sectionAllocationPass1 = false;
                }

                // Curve through both control points to this segment's end, reading the rotated
                // array at looked-up indexes.
                ClientEventArgs.ExitNetwork(output,
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84050)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84054)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84058)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84062)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84066)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84070)]);
            }

            // The closing operator is written for two looked-up modes always, and for a third only
            // when childContainer is true. Other modes leave the path open for the caller.
            if (urlAvailable == LineTableEditorAttribute.AllocateDockingPane(84078) || urlAvailable == LineTableEditorAttribute.AllocateDockingPane(84082) ||
                (urlAvailable == LineTableEditorAttribute.AllocateDockingPane(84086) && childContainer))
            {
                ClientEventArgs.SearchToolbox(output);
            }
        }

        /// <summary>
        /// Same arc and rotation as TogglePackage, but the points are gathered into a list and
        /// written in reverse, from the end of the sweep back to its start. When urlAvailable is
        /// true, a looked-up number of trailing values is dropped first. A looked-up comparison
        /// with urlAvailable decides whether a move opens the output.
        /// </summary>
        internal static void UnregisterActivity(Stream output, double firstNames, double sessionToken,
            double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, double parentColor, bool urlAvailable)
        {
            double minorPitch;
            int segmentCount;

            // Same segment split as TogglePackage and BuildSymbol.
            if (Math.Abs(userDataSet) <= LineTableEditorAttribute.BuildAssembly(84094))
            {
                minorPitch = userDataSet;
                segmentCount = LineTableEditorAttribute.AllocateDockingPane(84106);
            }
            else
            {
                segmentCount = (int)Math.Ceiling(Math.Abs(userDataSet) / LineTableEditorAttribute.BuildAssembly(84110));
                minorPitch = userDataSet / segmentCount;
            }

            double parentColorRatio = outputAvailable / LineTableEditorAttribute.BuildAssembly(84118);
            double urlAvailableRatio = categoryAvailable / LineTableEditorAttribute.BuildAssembly(84126);

            double ellipseRatio = minorPitch * LineTableEditorAttribute.BuildAssembly(84134) / LineTableEditorAttribute.BuildAssembly(84142);
            double childContainer = Math.Abs(LineTableEditorAttribute.BuildAssembly(84150) * (LineTableEditorAttribute.BuildAssembly(84158) - Math.Cos(ellipseRatio)) / Math.Sin(ellipseRatio));

            // Flat list of alternating coordinates: the first segment's start pair, then the
            // control and end values of every segment.
            List<double> coordTransListTMP = new List<double>();
            bool sectionAllocationPass1 = LineTableEditorAttribute.AllocateDockingPane(84166) != 0;

            double[] coordTransListForRotation = null;

            for (int addressHandle = LineTableEditorAttribute.AllocateDockingPane(84170); addressHandle < segmentCount; addressHandle += LineTableEditorAttribute.AllocateDockingPane(84406))
            {
                double namesAvailable = firstNames + outputAvailable / LineTableEditorAttribute.BuildAssembly(84174);
                double userData = sessionToken + categoryAvailable / LineTableEditorAttribute.BuildAssembly(84182);

                double theta1 = (lastSyncObject + addressHandle * minorPitch) * LineTableEditorAttribute.BuildAssembly(84190) / LineTableEditorAttribute.BuildAssembly(84198);
                double theta2 = (lastSyncObject + (addressHandle + LineTableEditorAttribute.AllocateDockingPane(84206)) * minorPitch) * LineTableEditorAttribute.BuildAssembly(84210) / LineTableEditorAttribute.BuildAssembly(84218);

                double cosTheta1 = Math.Cos(theta1);
                double cosTheta2 = Math.Cos(theta2);
                double sinTheta1 = Math.Sin(theta1);
                double sinTheta2 = Math.Sin(theta2);

                // As in TogglePackage, the branches differ only in which way the control points
                // lean.
                if (minorPitch > LineTableEditorAttribute.BuildAssembly(84226))
                {
                    // Original order
                    coordTransListForRotation = new double[]
					{
						namesAvailable + parentColorRatio * cosTheta1, userData - urlAvailableRatio * sinTheta1,
						namesAvailable + parentColorRatio * (cosTheta1 - childContainer * sinTheta1), userData - urlAvailableRatio * (sinTheta1 + childContainer * cosTheta1),
						namesAvailable + parentColorRatio * (cosTheta2 + childContainer * sinTheta2), userData - urlAvailableRatio * (sinTheta2 - childContainer * cosTheta2),
						namesAvailable + parentColorRatio * cosTheta2, userData - urlAvailableRatio * sinTheta2
					};
                }
                else
                {
                    // Reversed order
                    coordTransListForRotation = new double[]
					{
						namesAvailable + parentColorRatio * cosTheta1, userData - urlAvailableRatio * sinTheta1,
						namesAvailable + parentColorRatio * (cosTheta1 + childContainer * sinTheta1), userData - urlAvailableRatio * (sinTheta1 - childContainer * cosTheta1),
						namesAvailable + parentColorRatio * (cosTheta2 - childContainer * sinTheta2), userData - urlAvailableRatio * (sinTheta2 + childContainer * cosTheta2),
						namesAvailable + parentColorRatio * cosTheta2, userData - urlAvailableRatio * sinTheta2
					};
                }

                // Rotating the points CCW about the centroid
                ClientEventArgs.ConnectPage(firstNames, sessionToken, namesAvailable, userData, parentColor, out namesAvailable, out userData);

                ClientEventArgs.ConnectPage(firstNames, sessionToken, coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84306)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84310)], parentColor,
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84314)],
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84318)]);

                ClientEventArgs.ConnectPage(firstNames, sessionToken, coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84322)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84326)], parentColor,
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84330)],
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84334)]);

                ClientEventArgs.ConnectPage(firstNames, sessionToken, coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84338)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84342)], parentColor,
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84346)],
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84350)]);

                ClientEventArgs.ConnectPage(firstNames, sessionToken, coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84354)],
                    coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84358)], parentColor,
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84362)],
                    out coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84366)]);

                if (sectionAllocationPass1)
                {
                    // Only the very first start point is stored. Each later start equals the
                    // previous segment's end, which is already in the list.
                    coordTransListTMP.Add(coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84370)]);
                    coordTransListTMP.Add(coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84374)]);
                    sectionAllocationPass1 = false;
                }

                coordTransListTMP.Add(coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84382)]);
                coordTransListTMP.Add(coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84386)]);
                coordTransListTMP.Add(coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84390)]);
                coordTransListTMP.Add(coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84394)]);
                coordTransListTMP.Add(coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84398)]);
                coordTransListTMP.Add(coordTransListForRotation[LineTableEditorAttribute.AllocateDockingPane(84402)]);
            }
            if (urlAvailable)
            {
                // Drops a looked-up count of values from the end, before reversal, so the arc's
                // final values are removed and never written first.
                coordTransListTMP.RemoveRange(coordTransListTMP.Count - LineTableEditorAttribute.AllocateDockingPane(84410), LineTableEditorAttribute.AllocateDockingPane(84414));
            }

            // Reverses the list in place pair by pair, so the first points written come from the former end.
            coordTransListTMP.Reverse();
            // Example: [x1, y1, x2, y2] reverses to [y2, x2, y1, x1], and the swaps give [x2, y2,
            // x1, y1]. Reversing the whole list also swaps each segment's two control points,
            // which a curve traced backwards needs.
            for (int j = 0; j + 1 < coordTransListTMP.Count; j += 2)
            {
                double pairValue = coordTransListTMP[j];
                coordTransListTMP[j] = coordTransListTMP[j + 1];
                coordTransListTMP[j + 1] = pairValue;
            }

            int i = LineTableEditorAttribute.AllocateDockingPane(84418);

            // The move is written only when the flag, as 0 or 1, equals a looked-up value.
            // Otherwise the first curve continues from the caller's current point.
            if ((urlAvailable ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(84422))
            {
                ClientEventArgs.SaveBuilder(output, coordTransListTMP[i++], coordTransListTMP[i++]);
            }

            // Values from i onward are read in groups at looked-up offsets and stride, one
            // ExitNetwork per group.
            for (; i < coordTransListTMP.Count; i += LineTableEditorAttribute.AllocateDockingPane(84454))
            {
                ClientEventArgs.ExitNetwork(output,
                    coordTransListTMP[i], coordTransListTMP[i + LineTableEditorAttribute.AllocateDockingPane(84434)],
                    coordTransListTMP[i + LineTableEditorAttribute.AllocateDockingPane(84438)], coordTransListTMP[i + LineTableEditorAttribute.AllocateDockingPane(84442)],
                    coordTransListTMP[i + LineTableEditorAttribute.AllocateDockingPane(84446)], coordTransListTMP[i + LineTableEditorAttribute.AllocateDockingPane(84450)]);
            }
        }

        /// <summary>
        /// One standalone curve: a move to (firstNames, sessionToken), then one ExitNetwork with
        /// the remaining six values.
        /// </summary>
        internal static void SaveDevice(Stream output, double firstNames, double sessionToken,
            double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, double parentColor, double urlAvailable)
        {
            ClientEventArgs.SaveBuilder(output, firstNames, sessionToken);
            ClientEventArgs.ExitNetwork(output, outputAvailable, categoryAvailable, lastSyncObject, userDataSet, parentColor, urlAvailable);
        }

        /// <summary>
        /// Curved counterpart of OpenConnection: a move to the first pair, one ExitNetwork per
        /// group of values, then the closing operator.
        /// </summary>
        internal static void EditStub(Stream output, double[] coordinates)
        {
            ClientEventArgs.SaveBuilder(output, coordinates[LineTableEditorAttribute.AllocateDockingPane(84458)],
                coordinates[LineTableEditorAttribute.AllocateDockingPane(84462)]);

            for (int i = LineTableEditorAttribute.AllocateDockingPane(84466); i < coordinates.Length; i += LineTableEditorAttribute.AllocateDockingPane(84490))
            {
                ClientEventArgs.ExitNetwork(output, coordinates[i], coordinates[i + LineTableEditorAttribute.AllocateDockingPane(84470)],
                    coordinates[i + LineTableEditorAttribute.AllocateDockingPane(84474)], coordinates[i + LineTableEditorAttribute.AllocateDockingPane(84478)],
                    coordinates[i + LineTableEditorAttribute.AllocateDockingPane(84482)], coordinates[i + LineTableEditorAttribute.AllocateDockingPane(84486)]);
            }

            ClientEventArgs.SearchToolbox(output);
        }

        /// <summary>
        /// Writes a fixed sequence ending with the string firstNames. It opens with a fixed string
        /// and optional settings, then writes a six-number matrix built from the negated angle, a
        /// two-number shift, and firstNames with its operator. The last two matrix numbers,
        /// normalDist and normalPitch, depend on how childContainer and addressHandle compare with
        /// looked-up values.
        /// </summary>
        internal static void EnableConnection(Stream output, string firstNames, double sessionToken,
            double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet, double parentColor,
            double urlAvailable, int childContainer, int addressHandle, bool namesAvailable)
        {
            // Negated once here, so later −userDataSet is the caller's original angle, while
            // sinTheta and cosTheta use the negated one.
            userDataSet = -userDataSet;
            double sinTheta = Math.Sin(LineTableEditorAttribute.BuildAssembly(84494) * userDataSet / LineTableEditorAttribute.BuildAssembly(84502));
            double cosTheta = Math.Cos(LineTableEditorAttribute.BuildAssembly(84510) * userDataSet / LineTableEditorAttribute.BuildAssembly(84518));

            // Default offset: the point lastSyncObject away from (sessionToken, outputAvailable)
            // along the turned second axis. With angle 0, sin is 0 and cos 1, giving
            // (sessionToken, outputAvailable + lastSyncObject).
            double normalDist = sessionToken - lastSyncObject * sinTheta;
            double normalPitch = outputAvailable + lastSyncObject * cosTheta;

            if (childContainer == LineTableEditorAttribute.AllocateDockingPane(84526) && addressHandle == LineTableEditorAttribute.AllocateDockingPane(84530))
            {
                // In this case the offset is the point categoryAvailable along the first axis,
                // turned about (sessionToken, outputAvailable) by the caller's original angle.
                ClientEventArgs.ConnectPage(sessionToken, outputAvailable, sessionToken + categoryAvailable, outputAvailable, -userDataSet, out normalDist, out normalPitch);
            }
            else
            {
                if (childContainer == LineTableEditorAttribute.AllocateDockingPane(84538))
                {
                    // In this case the offset is the given point itself, with no turn.
                    normalDist = sessionToken;
                    normalPitch = outputAvailable;
                }
                else
                {
                    if (addressHandle == LineTableEditorAttribute.AllocateDockingPane(84542))
                    {
                        // Like the first case, but the point is also shifted by lastSyncObject on
                        // the second axis before turning. If no case matches, the default offset
                        // stays.
                        ClientEventArgs.ConnectPage(sessionToken, outputAvailable, sessionToken + categoryAvailable, outputAvailable + lastSyncObject,
                        -userDataSet, out normalDist, out normalPitch);
                    }
                }
            }

            IconFactory.ListImage(output, ToolboxStream.ListImage(55899));

            if (namesAvailable)
            {
                ClientEventArgs.FreeOutline(output, ToolboxStream.ListImage(39884));
                // Written only when namesAvailable is true. Each call gets a fresh DomainLayout
                // and a new array of looked-up length, so every component written is 0, around the
                // same name string.
                ClientEventArgs.ExtractActivator(output, new DomainLayout(), new double[LineTableEditorAttribute.AllocateDockingPane(84546)], LineTableEditorAttribute.AllocateDockingPane(84550),
                    LineTableEditorAttribute.AllocateDockingPane(84554));
                ClientEventArgs.ExitMemory(output, ToolboxStream.ListImage(39884));
                ClientEventArgs.RebuildBuilder(output, new DomainLayout(), new double[LineTableEditorAttribute.AllocateDockingPane(84558)], LineTableEditorAttribute.AllocateDockingPane(84562),
                    LineTableEditorAttribute.AllocateDockingPane(84566));
            }

            // cos, sin, −sin, cos is the pattern of a rotation. With angle 0 it becomes 1, 0, 0,
            // 1, followed by the offset.
            IconFactory.AllocateDockingPane(output, new double[]
			{
				cosTheta, sinTheta, -sinTheta, cosTheta, normalDist, normalPitch
			});
            IconFactory.ListImage(output, ToolboxStream.ListImage(371790));

            // Second shift: parentColor times addressHandle on the first axis, and minus
            // urlAvailable times childContainer on the second. Both are 0 when the ints are 0.
            IconFactory.AllocateDockingPane(output, new double[]
			{
				parentColor * addressHandle,
				-urlAvailable * childContainer
			});
            IconFactory.ListImage(output, ToolboxStream.ListImage(371790));

            IconFactory.ListImage(output, firstNames + ToolboxStream.ListImage(372107));
        }

        /// <summary>
        /// Writes in a fixed order: RebuildCondition, then SplitDomain with sessionToken and
        /// outputAvailable, then the raw bytes through ToggleReference, then the string
        /// UnregisterPane writes. firstNames must not be null, since ToggleReference reads its
        /// Length.
        /// </summary>
        internal static void LoadDirectory(Stream output, byte[] firstNames, string sessionToken,
            double outputAvailable, int categoryAvailable, double lastSyncObject, double userDataSet, double parentColor,
            double urlAvailable, double childContainer)
        {
            ClientEventArgs.RebuildCondition(output, categoryAvailable, lastSyncObject, userDataSet,
                parentColor, urlAvailable, childContainer);

            ClientEventArgs.SplitDomain(output, sessionToken, outputAvailable);
            ClientEventArgs.ToggleReference(output, firstNames);
            ClientEventArgs.UnregisterPane(output);
        }

        /// <summary>
        /// Writes an opening string, then a six-number matrix cos, sin, sin, −cos with offset
        /// (categoryAvailable, lastSyncObject). That matrix has determinant −1, so it mirrors as
        /// well as turns. An operator follows, then the int firstNames with its own operator, then
        /// sessionToken through PrintServer and outputAvailable through EditMethod.
        /// </summary>
        internal static void RebuildCondition(Stream output, int firstNames,
            double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject, double userDataSet)
        {
            // Negated before use, as in EnableConnection.
            userDataSet = -userDataSet;
            double sinTheta = Math.Sin(LineTableEditorAttribute.BuildAssembly(84610) * userDataSet / LineTableEditorAttribute.BuildAssembly(84618));
            double cosTheta = Math.Cos(LineTableEditorAttribute.BuildAssembly(84626) * userDataSet / LineTableEditorAttribute.BuildAssembly(84634));

            IconFactory.ListImage(output, ToolboxStream.ListImage(55527));

            IconFactory.AllocateDockingPane(output, new double[]
			{
				cosTheta, sinTheta, sinTheta, -cosTheta, categoryAvailable, lastSyncObject
			});
            IconFactory.ListImage(output, ToolboxStream.ListImage(372120));
            IconFactory.ListImage(output, firstNames.ToString() + ToolboxStream.ListImage(372127));

            ClientEventArgs.PrintServer(output, sessionToken);
            ClientEventArgs.EditMethod(output, outputAvailable);
        }

        /// <summary>
        /// Writes the int through IconFactory.DisconnectFile as a one-element long array, separate
        /// from the double writers, then its operator.
        /// </summary>
        internal static void ConnectFunction(Stream output, int firstNames)
        {
            IconFactory.DisconnectFile(output, new long[]
			{
				firstNames
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372136));
        }

        /// <summary>
        /// Whole-array form. It reads Length, so a null array throws NullReferenceException here.
        /// </summary>
        internal static void ToggleReference(Stream output, byte[] firstNames)
        {
            ClientEventArgs.ToggleReference(output, firstNames, firstNames.Length);
        }

        /// <summary>
        /// Writes one lead byte, then sessionToken bytes of firstNames from a looked-up offset,
        /// then a closing string. The bytes go straight to the Stream through WriteByte and Write,
        /// not through IconFactory.
        /// </summary>
        internal static void ToggleReference(Stream output, byte[] firstNames, int sessionToken)
        {
            output.WriteByte((byte)LineTableEditorAttribute.AllocateDockingPane(84678));
            output.Write(firstNames, LineTableEditorAttribute.AllocateDockingPane(84682), sessionToken);
            IconFactory.ListImage(output, ToolboxStream.ListImage(372143));
        }

        internal static void RebuildPlugin(Stream output, double firstNames)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				firstNames
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372154));
        }

        /// <summary>
        /// Two numbers in argument order, then its operator.
        /// </summary>
        internal static void DisableEmulator(Stream output, double firstNames, double sessionToken)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				firstNames,
				sessionToken
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(52742));
        }

        /// <summary>
        /// The name is joined to the suffix used after names elsewhere here, then one number and an
        /// operator follow.
        /// </summary>
        internal static void SplitDomain(Stream output, string firstNames, double sessionToken)
        {
            IconFactory.ListImage(output, firstNames + ToolboxStream.ListImage(1317));

            IconFactory.AllocateDockingPane(output, new double[]
			{
				sessionToken
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372161));
        }

        internal static void UnregisterPane(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(55892));
        }

        /// <summary>
        /// RebuildCondition writes this after its matrix, with its sessionToken argument;
        /// EditMethod follows with the next value.
        /// </summary>
        internal static void PrintServer(Stream output, double firstNames)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				firstNames
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372168));
        }

        internal static void EditMethod(Stream output, double firstNames)
        {
            IconFactory.AllocateDockingPane(output, new double[]
			{
				firstNames
			});

            IconFactory.ListImage(output, ToolboxStream.ListImage(372175));
        }

        /// <summary>
        /// The name goes through PaneLoader.BuildAssembly, which is told whether it already starts
        /// with a looked-up prefix. The result is written with an operator appended. A null name
        /// throws on StartsWith.
        /// </summary>
        internal static void EditStream(Stream output, string firstNames)
        {
            string firstConnector = PaneLoader.BuildAssembly(firstNames, firstNames.StartsWith(ToolboxStream.ListImage(5137)));
            IconFactory.ListImage(output, firstConnector + ToolboxStream.ListImage(372182));
        }

        /// <summary>
        /// Same name handling as the one-argument form, followed by the suffix used after names.
        /// sessionToken is then handed a BuilderFactory built over output and a new MemoryList, and
        /// a closing string shared with Resolve ends the sequence.
        /// </summary>
        internal static void EditStream(Stream output, string firstNames, PaneScope sessionToken)
        {
            string firstConnector = PaneLoader.BuildAssembly(firstNames, firstNames.StartsWith(ToolboxStream.ListImage(5137)));
            IconFactory.ListImage(output, firstConnector + ToolboxStream.ListImage(1317));
            BuilderFactory pipeline = new BuilderFactory(LineTableEditorAttribute.AllocateDockingPane(84730), output, new MemoryList(), LineTableEditorAttribute.AllocateDockingPane(84734) != 0);
            // Runs between the two ListImage calls, so anything it sends to output lands between
            // the name and the closing string.
            sessionToken.ViewContext(pipeline, LineTableEditorAttribute.AllocateDockingPane(84738));
            IconFactory.ListImage(output, ToolboxStream.ListImage(372193));
        }

        internal static void Resolve(Stream output, string firstNames)
        {
            // Prefix, name and the closing string EditStream also uses, joined into one ListImage
            // call.
            IconFactory.ListImage(output, ToolboxStream.ListImage(372204) + firstNames + ToolboxStream.ListImage(372193));
        }

        internal static void EnableTemplate(Stream output)
        {
            IconFactory.ListImage(output, ToolboxStream.ListImage(372213));
        }
    }
}

/*
 * Keeps a growable list of coordinate values plus one type byte per entry, stored in two arrays
 * with a movable start offset and a count each: generatorMap holds doubles from activeFilter for
 * nodeToken values, and namesAvailable holds bytes from fontCollection for messageID bytes.
 * Methods that append call EnableNetwork first to make room, then write at the end of the used
 * range and advance the counts. SplitDrive and DeleteConfig move the start offsets instead, to
 * drop or prepend an entry without copying. The relative methods take their base from the last
 * stored coordinates through CopyIcon and InsertActivator. ReduceMenuItem hands the arrays and
 * bounds to a new SolutionConverter, and BitmapSet is a preset filled from eight given
 * coordinates.
 */
using System;
using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// EditorBrowsableState.Never keeps the type out of editor completion lists. It works only on
    /// the arrays and offsets declared in SolutionConverter, so every method here must keep start
    /// plus count within each array's length.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class StreamService : SolutionConverter
    {
        /// <summary>
        /// Six byte codes numbered consecutively from zero.
        /// </summary>
        public const byte activeUri = 0;
        public const byte firstNames = 1;
        public const byte sessionToken = 2;
        public const byte outputAvailable = 3;
        public const byte categoryAvailable = 4;
        public const byte lastSyncObject = 5;

        /// <summary>
        /// A pending reference point. ExitMemory sets it, ResolveSelection adds it to its output
        /// and then resets it, and ShowContext and the protected constructor reset it too.
        /// </summary>
        private double referenceX;
        private double referenceY;

        /// <summary>
        /// The glyph matrix entries (a, b, c, d, e, f) that DeviceType hands on with each outline.
        /// They start as the identity, so only the source's scale is applied.
        /// </summary>
        internal double ToolboxStream { get; set; } = 1.0;
        internal double QueueAssembly { get; set; }
        internal double Dirtyflag { get; set; }
        internal double LineHandle { get; set; } = 1.0;
        internal double TextMetrics { get; set; }
        internal double AppearanceOriginId { get; set; }

        public StreamService()
        {
            // Both arrays must exist before EnableVector runs, because ShowContext(byte) zeroes
            // part of generatorMap and writes a type byte into namesAvailable.
            generatorMap = new double[LineTableEditorAttribute.AllocateDockingPane(100194)];
            namesAvailable = new byte[LineTableEditorAttribute.AllocateDockingPane(100198)];
            EnableVector();
        }

        protected StreamService(int capacity)
        {
            // Sizes both arrays to the same capacity and sets the offsets from table values
            // without writing any type byte, so a derived type such as BitmapSet must fill the
            // contents itself.
            generatorMap = new double[capacity];
            nodeToken = LineTableEditorAttribute.AllocateDockingPane(100202);
            activeFilter = LineTableEditorAttribute.AllocateDockingPane(100206);
            namesAvailable = new byte[capacity];
            messageID = LineTableEditorAttribute.AllocateDockingPane(100210);
            fontCollection = LineTableEditorAttribute.AllocateDockingPane(100214);
            referenceX = referenceY = LineTableEditorAttribute.BuildAssembly(100218);
        }

        internal StreamService(SolutionConverter source)
            : this()
        {
            // Overrides the counts that EnableVector set through this(), so that DeleteIcon
            // appends the source's data after a known used range.
            nodeToken = LineTableEditorAttribute.AllocateDockingPane(100226);
            messageID = LineTableEditorAttribute.AllocateDockingPane(100230);
            DeleteIcon(source);
        }

        /// <summary>
        /// Reads a coordinate a fixed distance back from the end of the used range. CloseXmlFile,
        /// OrderEditor and EnableActivity use it as the x base and InsertActivator as the y base.
        /// </summary>
        private double CopyIcon
        {
            get { return generatorMap[activeFilter + nodeToken - LineTableEditorAttribute.AllocateDockingPane(99758)]; }
        }

        private double InsertActivator
        {
            get { return generatorMap[activeFilter + nodeToken - LineTableEditorAttribute.AllocateDockingPane(99762)]; }
        }

        /// <summary>
        /// Resets only the reference point and the four offsets. The array contents are left as
        /// they are, because the offsets alone decide what counts as stored.
        /// </summary>
        internal void ShowContext()
        {
            referenceX = LineTableEditorAttribute.BuildAssembly(99766);
            referenceY = LineTableEditorAttribute.BuildAssembly(99774);
            nodeToken = LineTableEditorAttribute.AllocateDockingPane(99782);
            activeFilter = LineTableEditorAttribute.AllocateDockingPane(99786);
            messageID = LineTableEditorAttribute.AllocateDockingPane(99790);
            fontCollection = LineTableEditorAttribute.AllocateDockingPane(99794);
        }

        internal void ShowContext(byte kind)
        {
            referenceX = LineTableEditorAttribute.BuildAssembly(99798);
            referenceY = LineTableEditorAttribute.BuildAssembly(99806);
            nodeToken = LineTableEditorAttribute.AllocateDockingPane(99814);
            activeFilter = LineTableEditorAttribute.AllocateDockingPane(99818);
            // The comparison of kind becomes 1 or 0 and is tested against a table value. When they
            // match, addressHandle gives the coordinate count for this kind, and that many values
            // are zeroed so the starting entry has coordinates to read. A kind outside
            // addressHandle throws here.
            if ((kind > LineTableEditorAttribute.AllocateDockingPane(99822) ? (byte)1 : (byte)0) == LineTableEditorAttribute.AllocateDockingPane(99826))
            {
                nodeToken = SolutionConverter.addressHandle[kind];
                System.Array.Clear(generatorMap, LineTableEditorAttribute.AllocateDockingPane(99830), nodeToken);
            }
            // The kind is recorded as a type byte whichever branch was taken.
            namesAvailable[LineTableEditorAttribute.AllocateDockingPane(99834)] = kind;
            messageID = LineTableEditorAttribute.AllocateDockingPane(99838);
            fontCollection = LineTableEditorAttribute.AllocateDockingPane(99842);
        }

        internal void EnableVector()
        {
            // Starts a fresh list with a kind taken from the table. Both the default constructor
            // and callers use it.
            ShowContext((byte) LineTableEditorAttribute.AllocateDockingPane(99846));
        }

        /// <summary>
        /// Makes sure coordinateCount more values and kindCount more bytes fit after the used
        /// ranges. Each array is checked and grown separately.
        /// </summary>
        private void EnableNetwork(int coordinateCount, int kindCount)
        {
            if ((activeFilter + nodeToken) + coordinateCount > generatorMap.Length)
            {
                // The new length is the old length plus a table margin plus the requested count.
                // Only the used range is copied, to a table offset, so any slack before the old
                // start is dropped. Buffer.BlockCopy counts in bytes, so the double offsets and
                // counts are scaled by a table value.
                double[] grownValues = new double[generatorMap.Length + LineTableEditorAttribute.AllocateDockingPane(99850) + coordinateCount];
                System.Buffer.BlockCopy(generatorMap, activeFilter * LineTableEditorAttribute.AllocateDockingPane(99854), grownValues,
                                        LineTableEditorAttribute.AllocateDockingPane(99858),
                                        nodeToken * LineTableEditorAttribute.AllocateDockingPane(99862));
                generatorMap = grownValues;
                activeFilter = LineTableEditorAttribute.AllocateDockingPane(99866);
            }
            // The same growth for the type bytes. Here no scaling is needed, because BlockCopy's
            // byte counts already match the element count of a byte array.
            if ((fontCollection + messageID) + kindCount > namesAvailable.Length)
            {
                byte[] grownTypes = new byte[namesAvailable.Length + LineTableEditorAttribute.AllocateDockingPane(99870) + kindCount];
                System.Buffer.BlockCopy(namesAvailable, fontCollection, grownTypes, LineTableEditorAttribute.AllocateDockingPane(99874),
                                        messageID);
                namesAvailable = grownTypes;
                fontCollection = LineTableEditorAttribute.AllocateDockingPane(99878);
            }
        }

        /// <summary>
        /// Appends another SolutionConverter's data: its DisableFunction values from ExitNetwork
        /// for EditIcon entries, and its ReplaceOptions bytes from SearchToolbox for SaveBuilder
        /// entries.
        /// </summary>
        internal override void DeleteIcon(SolutionConverter activeUri)
        {
            EnableNetwork(activeUri.EditIcon, activeUri.SaveBuilder);
            System.Buffer.BlockCopy(activeUri.DisableFunction, activeUri.ExitNetwork*LineTableEditorAttribute.AllocateDockingPane(99882),
                                    generatorMap, (activeFilter + nodeToken)*LineTableEditorAttribute.AllocateDockingPane(99886),
                                    activeUri.EditIcon*LineTableEditorAttribute.AllocateDockingPane(99890));
            // The count is advanced only after the copy, because the copy's destination is
            // computed from the old end of the range.
            nodeToken += activeUri.EditIcon;
            System.Buffer.BlockCopy(activeUri.ReplaceOptions, activeUri.SearchToolbox, namesAvailable,
                                    fontCollection + messageID, activeUri.SaveBuilder);
            messageID += activeUri.SaveBuilder;
        }

        /// <summary>
        /// Removes the first entry from the front by moving the start offsets forward. Nothing is
        /// copied, and the freed slots stay in place as slack that DeleteConfig can reuse.
        /// </summary>
        internal void SplitDrive()
        {
            if (nodeToken > LineTableEditorAttribute.AllocateDockingPane(99894))
            {
                // Both lines read the type byte at fontCollection before that offset advances.
                // Moving the advance earlier would take the coordinate count from the next entry
                // instead.
                activeFilter += SolutionConverter.addressHandle[namesAvailable[fontCollection]];
                nodeToken -= SolutionConverter.addressHandle[namesAvailable[fontCollection]];
                fontCollection += LineTableEditorAttribute.AllocateDockingPane(99898);
                messageID -= LineTableEditorAttribute.AllocateDockingPane(99902);
            }
        }

        /// <summary>
        /// Prepends a point and a type byte by moving both start offsets back. No growth is done
        /// here, so the caller must make sure activeFilter and fontCollection leave room before the
        /// used ranges.
        /// </summary>
        internal void DeleteConfig(double x, double y)
        {
            activeFilter -= LineTableEditorAttribute.AllocateDockingPane(99906);
            generatorMap[activeFilter] = x;
            generatorMap[activeFilter + LineTableEditorAttribute.AllocateDockingPane(99910)] = y;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(99914);
            fontCollection -= LineTableEditorAttribute.AllocateDockingPane(99918);
            namesAvailable[fontCollection] = (byte) LineTableEditorAttribute.AllocateDockingPane(99922);
            messageID += LineTableEditorAttribute.AllocateDockingPane(99926);
        }

        /// <summary>
        /// Appends only a type byte, with no coordinates of its own.
        /// </summary>
        internal override void OpenDockingPane()
        {
            EnableNetwork(LineTableEditorAttribute.AllocateDockingPane(99930), LineTableEditorAttribute.AllocateDockingPane(99934));
            namesAvailable[fontCollection + messageID] = (byte) LineTableEditorAttribute.AllocateDockingPane(99942);
            messageID += LineTableEditorAttribute.AllocateDockingPane(99938);
        }

        /// <summary>
        /// Only stores the point; nothing is appended until ResolveSelection uses it.
        /// </summary>
        internal void ExitMemory(double x, double y)
        {
            referenceX = x;
            referenceY = y;
        }

        /// <summary>
        /// Appends one point and its type byte. x goes into the first free slot, the count
        /// advances, and y then goes into the new first free slot.
        /// </summary>
        internal void FreeOutline(double x, double y)
        {
            EnableNetwork(LineTableEditorAttribute.AllocateDockingPane(99946), LineTableEditorAttribute.AllocateDockingPane(99950));
            generatorMap[activeFilter + nodeToken] = x;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(99954);
            generatorMap[activeFilter + nodeToken] = y;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(99958);
            namesAvailable[fontCollection + messageID] = (byte) LineTableEditorAttribute.AllocateDockingPane(99966);
            messageID += LineTableEditorAttribute.AllocateDockingPane(99962);
        }

        internal void RebuildBuilder(double x, double y)
        {
            // By operator precedence this reads count <= limit ? tableValue : (lastType == code ?
            // 1 : 0). With few types the table value alone decides. Otherwise the call checks
            // whether the last recorded type matches.
            if ((byte) (messageID <= LineTableEditorAttribute.AllocateDockingPane(99970) ? LineTableEditorAttribute.AllocateDockingPane(99982) : namesAvailable[fontCollection + messageID - LineTableEditorAttribute.AllocateDockingPane(99974)] == LineTableEditorAttribute.AllocateDockingPane(99978) ? (byte) 1 : (byte) 0) != 0)
            {
                // When it matches, the previous point is overwritten in place, so repeated calls
                // update one entry instead of adding new ones.
                generatorMap[activeFilter + nodeToken - LineTableEditorAttribute.AllocateDockingPane(99986)] = x;
                generatorMap[activeFilter + nodeToken - LineTableEditorAttribute.AllocateDockingPane(99990)] = y;
            }
            else
            {
                FreeOutline(x, y);
            }
        }

        /// <summary>
        /// The appended point is the sum of the pending reference point, the last stored
        /// coordinates and the given offset.
        /// </summary>
        internal void ResolveSelection(double dx, double dy)
        {
            FreeOutline(referenceX + CopyIcon + dx, referenceY + InsertActivator + dy);
            // The reset keeps the reference point from being added again by a later call.
            referenceX = referenceY = LineTableEditorAttribute.BuildAssembly(99994);
        }

        /// <summary>
        /// Has the same layout as FreeOutline, but its type byte comes from a different table
        /// entry.
        /// </summary>
        internal void ExtractActivator(double x, double y)
        {
            EnableNetwork(LineTableEditorAttribute.AllocateDockingPane(100002), LineTableEditorAttribute.AllocateDockingPane(100006));
            generatorMap[activeFilter + nodeToken] = x;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100010);
            generatorMap[activeFilter + nodeToken] = y;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100014);
            namesAvailable[fontCollection + messageID] = (byte) LineTableEditorAttribute.AllocateDockingPane(100022);
            messageID += LineTableEditorAttribute.AllocateDockingPane(100018);
        }

        /// <summary>
        /// Turns the offset into absolute coordinates relative to the last stored point before
        /// appending.
        /// </summary>
        internal void CloseXmlFile(double dx, double dy)
        {
            ExtractActivator(CopyIcon + dx, InsertActivator + dy);
        }

        /// <summary>
        /// Appends three points, six values in all, under a single type byte.
        /// </summary>
        internal void FreeSolution(double x1, double y1, double x2, double y2,
                                   double x3, double y3)
        {
            EnableNetwork(LineTableEditorAttribute.AllocateDockingPane(100026), LineTableEditorAttribute.AllocateDockingPane(100030));
            generatorMap[activeFilter + nodeToken] = x1;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100034);
            generatorMap[activeFilter + nodeToken] = y1;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100038);
            generatorMap[activeFilter + nodeToken] = x2;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100042);
            generatorMap[activeFilter + nodeToken] = y2;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100046);
            generatorMap[activeFilter + nodeToken] = x3;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100050);
            generatorMap[activeFilter + nodeToken] = y3;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100054);
            namesAvailable[fontCollection + messageID] = (byte) LineTableEditorAttribute.AllocateDockingPane(100062);
            messageID += LineTableEditorAttribute.AllocateDockingPane(100058);
        }

        /// <summary>
        /// Appends two points under one type byte.
        /// </summary>
        internal void TestRegistry(double x1, double y1, double x2, double y2)
        {
            EnableNetwork(LineTableEditorAttribute.AllocateDockingPane(100066), LineTableEditorAttribute.AllocateDockingPane(100070));
            generatorMap[activeFilter + nodeToken] = x1;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100074);
            generatorMap[activeFilter + nodeToken] = y1;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100078);
            generatorMap[activeFilter + nodeToken] = x2;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100082);
            generatorMap[activeFilter + nodeToken] = y2;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100086);
            namesAvailable[fontCollection + messageID] = (byte) LineTableEditorAttribute.AllocateDockingPane(100094);
            messageID += LineTableEditorAttribute.AllocateDockingPane(100090);
        }

        /// <summary>
        /// Has the same layout as TestRegistry, with its counts and type byte taken from other
        /// table entries.
        /// </summary>
        internal void ReduceVector(double x1, double y1, double x2, double y2)
        {
            EnableNetwork(LineTableEditorAttribute.AllocateDockingPane(100098), LineTableEditorAttribute.AllocateDockingPane(100102));
            generatorMap[activeFilter + nodeToken] = x1;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100106);
            generatorMap[activeFilter + nodeToken] = y1;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100110);
            generatorMap[activeFilter + nodeToken] = x2;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100114);
            generatorMap[activeFilter + nodeToken] = y2;
            nodeToken += LineTableEditorAttribute.AllocateDockingPane(100118);
            namesAvailable[fontCollection + messageID] = (byte) LineTableEditorAttribute.AllocateDockingPane(100126);
            messageID += LineTableEditorAttribute.AllocateDockingPane(100122);
        }

        /// <summary>
        /// All arguments are worked out before FreeSolution appends anything, so each point builds
        /// on the same base and on the earlier offsets. For example, a base of (10,20) with offsets
        /// (1,2), (3,4) and (5,6) gives (11,22), (14,26) and (19,32).
        /// </summary>
        internal void OrderEditor(double dx1, double dy1, double dx2, double dy2,
                                  double dx3, double dy3)
        {
            FreeSolution(CopyIcon + dx1, InsertActivator + dy1, CopyIcon + dx1 + dx2,
                         InsertActivator + dy1 + dy2,
                         CopyIcon + dx1 + dx2 + dx3,
                         InsertActivator + dy1 + dy2 + dy3);
        }

        /// <summary>
        /// Turns one control point and an end point into two intermediate points plus the end
        /// point, then appends all three as one FreeSolution entry.
        /// </summary>
        internal void EnableActivity(double controlX, double controlY, double endX,
                                         double endY)
        {
            // Each intermediate point is a weighted sum of one anchor (the last stored point for
            // the first, the end point for the second) and the control point, divided by a table
            // constant.
            double firstX = (CopyIcon + controlX*LineTableEditorAttribute.BuildAssembly(100130))/
                           LineTableEditorAttribute.BuildAssembly(100138);
            double firstY = (InsertActivator + controlY*LineTableEditorAttribute.BuildAssembly(100146))/
                           LineTableEditorAttribute.BuildAssembly(100154);
            double secondX = (endX + controlX*LineTableEditorAttribute.BuildAssembly(100162))/
                           LineTableEditorAttribute.BuildAssembly(100170);
            double secondY = (endY + controlY*LineTableEditorAttribute.BuildAssembly(100178))/
                           LineTableEditorAttribute.BuildAssembly(100186);
            // The end point is passed through unchanged as the third point.
            FreeSolution(firstX, firstY, secondX, secondY, endX, endY);
        }

        /// <summary>
        /// Passes the arrays together with both start offsets and counts to the SolutionConverter
        /// constructor.
        /// </summary>
        internal SolutionConverter ReduceMenuItem()
        {
            SolutionConverter result = new SolutionConverter(generatorMap, activeFilter, nodeToken, namesAvailable, fontCollection,
                                         messageID);
            return result;
        }
    }

    /// <summary>
    /// A preset that starts from eight given coordinates and five type bytes instead of an empty
    /// list.
    /// </summary>
    internal class BitmapSet : StreamService
    {
        internal BitmapSet(double[] coordinates)
            : base(LineTableEditorAttribute.AllocateDockingPane(100234))
        {
            // The values are copied into fixed slots from fixed indices of coordinates, so that
            // array must be long enough for every index read.
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(100238)] = coordinates[LineTableEditorAttribute.AllocateDockingPane(100242)];
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(100246)] = coordinates[LineTableEditorAttribute.AllocateDockingPane(100250)];
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(100254)] = coordinates[LineTableEditorAttribute.AllocateDockingPane(100258)];
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(100262)] = coordinates[LineTableEditorAttribute.AllocateDockingPane(100266)];
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(100270)] = coordinates[LineTableEditorAttribute.AllocateDockingPane(100274)];
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(100278)] = coordinates[LineTableEditorAttribute.AllocateDockingPane(100282)];
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(100286)] = coordinates[LineTableEditorAttribute.AllocateDockingPane(100290)];
            generatorMap[LineTableEditorAttribute.AllocateDockingPane(100294)] = coordinates[LineTableEditorAttribute.AllocateDockingPane(100298)];
            // Every slot counts as used, since the base constructor sized the array to exactly the
            // table capacity.
            nodeToken = generatorMap.Length;
            activeFilter = LineTableEditorAttribute.AllocateDockingPane(100302);
            // Writes five fixed type bytes to fixed positions, and the next two lines give the
            // matching count and start.
            namesAvailable[LineTableEditorAttribute.AllocateDockingPane(100306)] = (byte) LineTableEditorAttribute.AllocateDockingPane(100310);
            namesAvailable[LineTableEditorAttribute.AllocateDockingPane(100314)] = (byte) LineTableEditorAttribute.AllocateDockingPane(100318);
            namesAvailable[LineTableEditorAttribute.AllocateDockingPane(100322)] = (byte) LineTableEditorAttribute.AllocateDockingPane(100326);
            namesAvailable[LineTableEditorAttribute.AllocateDockingPane(100330)] = (byte) LineTableEditorAttribute.AllocateDockingPane(100334);
            namesAvailable[LineTableEditorAttribute.AllocateDockingPane(100338)] = (byte) LineTableEditorAttribute.AllocateDockingPane(100342);
            messageID = LineTableEditorAttribute.AllocateDockingPane(100346);
            fontCollection = LineTableEditorAttribute.AllocateDockingPane(100350);
        }

        /// <summary>
        /// Left empty, so calls made through this type append nothing.
        /// </summary>
        internal override void OpenDockingPane()
        {
        }
    }
}

/*
 * Decodes packed vector outlines from an indexed binary store and replays them into a
 * StreamService builder, producing one Client per requested index. AllocateDockingPane finds an
 * entry through an offset table. An entry holds either one packed outline, which ReadPackedChunk
 * expands into points and BuildOutline turns into move, line and curve calls, or a tree of child
 * entries. ReadChunkList walks that tree depth first with an explicit stack, and ReadChunkLevel
 * parses each level's child records and their rectangles. Every read passes the shared buffer
 * field to the Vector helpers.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    class MemoryManager
    {
        /// <summary>
        /// Scratch buffer handed to every Vector read helper; allocated once per instance and
        /// reused by all calls.
        /// </summary>
        private byte[] buffer;
        /// <summary>
        /// Supplies the offset table, the data bytes, the per-index header and the AttachAssistant
        /// divisor read in AllocateDockingPane.
        /// </summary>
        private SolutionEventArgs solution;

        internal MemoryManager(SolutionEventArgs solution)
        {
            this.solution = solution;
            this.buffer = new byte[256 * 256 * 2 * 6]; // 786432
        }

        /// <summary>
        /// Builds the Client for one store index: reads offset table item 252 and data item 251,
        /// checks the entry, then dispatches on its leading Int16, where a positive value means a
        /// single packed outline and anything else a tree of child entries. Each produced image is
        /// then given maxVals. Any exception is swallowed, so a bad entry yields a Client holding
        /// whatever images were added before the failure, possibly none.
        /// </summary>
        internal Client AllocateDockingPane(int index, bool skipHeaderScale, double scale, StreamService builder)
        {
            Client result = new Client();
            try
            {
                DeploymentType dt = this.solution.ToggleImage.EditIcon(252) as DeploymentType;
                UInt32[] offTab = dt.AddStore;
                // Offsets in the table are byte positions in this data stream.
                StoreLayout dtSTG = this.solution.ToggleImage.EditIcon(251) as StoreLayout;
                var stream = new System.IO.MemoryStream(dtSTG.DisposeQueue);
                // Valid indices run from 0 to Length-2, since each entry ends where the next
                // begins; an out-of-range index or a null table returns the empty Client.
                if (index >= 0 && offTab != null && index < offTab.Length - 1)
                {
                    UInt32 beginTab = offTab[index];
                    UInt32 endTab = offTab[index + 1];

                    // The entry must span more than 2 bytes and start inside the stream, otherwise
                    // nothing is read.
                    if ((endTab - beginTab > 2) && (long)beginTab < stream.Length)
                    {
                        long position = stream.Seek(offTab[index], SeekOrigin.Begin);
                        Int16 numChunks = Vector.ShowToolbox(stream, this.buffer);

                        // Default limits handed to every produced image; the first and fourth
                        // values depend on AttachAssistant.
                        MenuItemCollection maxVals = new MenuItemCollection(360.0 / this.solution.AttachAssistant, 90.0, 150, 360.0 / this.solution.AttachAssistant, 180.0, 256);

                        // get scale from header
                        if (!skipHeaderScale && scale > 0)
                        {
                            var header = this.solution.ToggleImage.ExitMemory;
                            // A null header or an index past FormatActivity keeps the defaults.
                            if (header != null && index < header.FormatActivity.Length)
                            {
                                int zoomlevel_S57 = header.FormatActivity[index];
                                // A level of zero or below keeps the defaults. Below the requested
                                // scale, the difference divided by AttachAssistant goes into
                                // CloseReference; at or above it, AllocateSymbol is multiplied by
                                // scale/level, so scale 10 with level 20 halves it.
                                if (zoomlevel_S57 > 0)
                                {
                                    if (zoomlevel_S57 < scale)
                                        maxVals.CloseReference = (scale - zoomlevel_S57) / this.solution.AttachAssistant;
                                    else
                                        maxVals.AllocateSymbol = (maxVals.AllocateSymbol * scale) / zoomlevel_S57;
                                }
                            }
                        }

                        if (numChunks > 0)
                        {
                            // Steps back over the count so the stream sits at the entry start
                            // again; EnableVector prepares the builder before ReadPackedChunk,
                            // which seeks and reads the count itself.
                            long position_off = stream.Seek(-2, SeekOrigin.Current);
                            builder.EnableVector();

                            this.ReadPackedChunk(stream, offTab, index, result, null, builder);
                        }
                        else
                        {
                            // The stream sits just past the count, where the first level of child
                            // records begins; the root gets no bounds.
                            ReadChunkList(stream, offTab, result, null, builder);
                        }

                        // Applied after reading so images from nested entries receive the same
                        // limits.
                        for (int i = 0; i < result.ListImage.Count; i++)
                            result.ListImage[i].DisposeProject(maxVals);
                    }
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Decodes one packed outline at entry node and appends the builder's result to
        /// data.ListImage. It reads an Int16 contour count, four Int16 values, one UInt16 end index
        /// per contour, then a UInt16 offset to the point data: flag bytes, then latitude deltas,
        /// then longitude deltas. Read errors propagate to the caller; errors while building the
        /// outline are swallowed.
        /// </summary>
        private void ReadPackedChunk(Stream cache, UInt32[] memory, Int32 node, Client data, MenuItemCollection bounds, StreamService builder)
        {
            if (node < 0 || node >= memory.Length - 1)
                return;

            UInt32 begin = memory[node];
            UInt32 end = memory[node + 1];
            // An entry of two bytes or fewer holds no outline.
            if (end - begin <= 2)
                return;

            cache.Seek(memory[node], SeekOrigin.Begin);

            Int16 numChunks = Vector.ShowToolbox(cache, buffer);
            // Counts outside 1..50 are not treated as a packed outline and the entry is skipped.
            if (numChunks <= 0 || numChunks > 50)
                return;

            Int16 maxLat = Vector.ShowToolbox(cache, buffer);
            Int16 maxLong = Vector.ShowToolbox(cache, buffer);
            Int16 minLat = Vector.ShowToolbox(cache, buffer);
            Int16 minLong = Vector.ShowToolbox(cache, buffer);

            // Four fresh helper points; only the last two are appended after the decoded points.
            XmlFileLoader[] v2s = new XmlFileLoader[4];

            v2s[0] = new XmlFileLoader();
            v2s[1] = new XmlFileLoader();
            v2s[2] = new XmlFileLoader();
            v2s[3] = new XmlFileLoader();

            // Each value is the index of a contour's last point, so contour i runs from the
            // previous end plus one up to v2sPos[i].
            UInt16[] v2sPos = new UInt16[numChunks];

            for (int i = 0; i < numChunks; i++)
                v2sPos[i] = Vector.AllocateSymbol(cache, buffer);

            // Offset of the point data, measured from the stream start, not from the entry.
            Int32 cur = Vector.AllocateSymbol(cache, buffer);

            cache.Seek(cur, SeekOrigin.Begin);
            // Point count is three more than the last contour end index; for example, ends {4, 9}
            // give 12 points.
            Int32 packEnd = v2sPos[v2sPos.Length - 1] + 3;

            // Requires at least packEnd bytes past the data offset, one per point; otherwise the
            // entry is skipped.
            if (cache.Length - cache.Position >= packEnd)
            {
                // Room for every point plus the two appended helper points; type keeps one flag
                // byte per point.
                XmlFileLoader[] tempVect = new XmlFileLoader[packEnd + 4 + 2];
                byte[] type = new byte[packEnd + 3];

                int p = 0;
                while (p < packEnd)
                {
                    byte typeIn = (byte)Vector.ConnectPage(cache);
                    type[p] = typeIn;

                    tempVect[p] = new XmlFileLoader();
                    // When both low bits are set, the next byte repeats this flag for that many
                    // following points, clipped at packEnd. For example, flag 0x07 with count 2
                    // gives 0x07 to points p, p+1 and p+2, and p then lands one past them.
                    if ((type[p] & 3) == 3)
                    {
                        for (byte repeat = (byte)Vector.ConnectPage(cache); repeat > 0; repeat--)
                        {
                            p++;
                            if (p < packEnd)
                            {
                                type[p] = typeIn;
                                tempVect[p] = new XmlFileLoader();
                            }
                        }
                    }
                    p++;
                }

                Int32 tempLat, tempLon;
                Int32 curSum = 0;

                // Latitude pass. Bit 0x04 reads an unsigned byte, negated when 0x08 is also set;
                // 0x08 alone reads a signed Int16; with neither, the delta is zero and the
                // previous value repeats. Deltas accumulate, so a byte 5, then a byte 3 under
                // 0x0C, then nothing give 5, 2, 2.
                for (int i = 0; i < packEnd; i++)
                {
                    tempLat = 0;
                    if ((type[i] & 4) != 0)
                    {
                        tempLat = Vector.ConnectPage(cache);
                        if ((type[i] & 12) == 12)
                            tempLat = -tempLat;
                    }
                    else if ((type[i] & 8) == 8)
                        tempLat = Vector.ShowToolbox(cache, buffer);

                    curSum += tempLat;
                    tempVect[i].AllocateDockingPane = curSum;
                    // Clearing the latitude bits leaves the longitude bits and the low tag for
                    // later passes.
                    type[i] = (byte)(type[i] & 0xF3);
                }

                tempLon = 0;
                curSum = 0;

                // Longitude pass, same scheme: 0x10 reads a byte, 0x30 a negated byte, 0x20 alone
                // an Int16.
                for (int i = 0; i < packEnd; i++)
                {
                    tempLon = 0;
                    if ((type[i] & 16) != 0)
                    {
                        tempLon = Vector.ConnectPage(cache);
                        if ((type[i] & 48) == 48)
                            tempLon = -tempLon;
                    }
                    else if ((type[i] & 32) == 32)
                        tempLon = Vector.ShowToolbox(cache, buffer);

                    curSum += tempLon;
                    tempVect[i].DisconnectFile = curSum;
                    // After both passes only the low two tag bits and bits 0x40 and 0x80 remain;
                    // BuildOutline reads only the tag bits.
                    type[i] = (byte)(type[i] & 0xCF);
                }

                // Appends the last two helper points after the decoded points, and packEnd grows
                // by 2 so the shift below covers them.
                Array.Copy(v2s, 2, tempVect, packEnd, v2s.Length - 2);
                packEnd += v2s.Length - 2;

                // When the first appended helper has a non-zero latitude value, every point is
                // shifted so that this value becomes zero.
                if (v2s[2].AllocateDockingPane != 0)
                {
                    double tile_x_start = v2s[2].AllocateDockingPane;
                    for (int i = 0; i < packEnd; i++)
                        tempVect[i].AllocateDockingPane = tempVect[i].AllocateDockingPane - tile_x_start;
                }
                // Only tree-walk calls pass bounds; the direct call from AllocateDockingPane
                // passes null.
                if (bounds != null)
                    bounds.EnableVector(tempVect);
                try
                {
                    // BuildOutline returns true on every path, so the result is added whenever
                    // building does not throw.
                    if (this.BuildOutline(v2sPos, tempVect, type, builder))
                    {
                        data.ListImage.Add(builder.ReduceMenuItem());
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Walks a tree of entries depth first without recursion. Each stack item is a node index
        /// with its rectangle; a null rectangle is an end marker placed beneath a node's children.
        /// openNodes holds the nodes whose subtree is still being walked, and a child equal to one
        /// of them is skipped, so a cycle in the offsets cannot loop forever.
        /// </summary>
        private void ReadChunkList(Stream cache, UInt32[] memory, Client data, MenuItemCollection bounds, StreamService builder)
        {
            Stack<Tuple<Int32, MenuItemCollection>> pending = new Stack<Tuple<Int32, MenuItemCollection>>();
            HashSet<Int32> openNodes = new HashSet<Int32>();

            this.ReadChunkLevel(cache, pending, bounds);

            while (pending.Count > 0)
            {
                Tuple<Int32, MenuItemCollection> next = pending.Pop();
                Int32 node = next.Item1;
                MenuItemCollection rect = next.Item2;

                // End marker: all children of this node have been popped.
                if (rect == null)
                {
                    openNodes.Remove(node);
                    continue;
                }

                // Nodes outside the table, or still open on the current path, are ignored.
                if (node >= 0 && node < memory.Length - 1 && !openNodes.Contains(node))
                {
                    UInt32 begin = memory[node];
                    UInt32 end = memory[node + 1];

                    // A node needs more than three bytes, starting inside the stream.
                    if (end > (UInt32)(begin + 3) && (long)begin < cache.Length)
                    {
                        cache.Seek((long)memory[node], SeekOrigin.Begin);
                        Int16 numChunks = Vector.ShowToolbox(cache, buffer);

                        // A positive count means a packed outline, drawn with this node's
                        // rectangle as bounds.
                        if (numChunks > 0)
                        {
                            long position_test = cache.Seek(-2, SeekOrigin.Current);
                            builder.EnableVector();

                            this.ReadPackedChunk(cache, memory, node, data, rect, builder);
                        }
                        else
                        {
                            // The marker goes on first, so it sits beneath the children that
                            // ReadChunkLevel pushes and pops only after them.
                            openNodes.Add(node);
                            pending.Push(Tuple.Create(node, (MenuItemCollection)null));
                            this.ReadChunkLevel(cache, pending, rect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses one level of child records at the current position and pushes each child's node
        /// index and rectangle onto pending. Four Int16 header values come first, then records
        /// until one has no bit of 0xFC00 set. Each record holds a UInt16 flag, a UInt16 node
        /// index, a start pair and zero to four bound values chosen by the flag.
        /// </summary>
        private void ReadChunkLevel(Stream cache, Stack<Tuple<Int32, MenuItemCollection>> pending, MenuItemCollection bounds)
        {
            RegistryInvoker newChunk = null;
            UInt16 chunkFlag = 0;

            List<RegistryInvoker> ChunkList = new List<RegistryInvoker>();

            Int16 numChunks = Vector.ShowToolbox(cache, this.buffer);

            Int16 maxLat = Vector.ShowToolbox(cache, this.buffer);
            Int16 tempMaxLat = maxLat;
            Int16 maxLong = Vector.ShowToolbox(cache, this.buffer);
            Int16 tempMaxLong = maxLong;

            Int16 minLat = Vector.ShowToolbox(cache, this.buffer);
            Int16 tempMinLat = minLat;

            do
            {
                newChunk = new RegistryInvoker();
                {
                    ChunkList.Add(newChunk);

                    chunkFlag = Vector.AllocateSymbol(cache, this.buffer);
                    newChunk.activeUri = chunkFlag;

                    newChunk.firstNames = Vector.AllocateSymbol(cache, this.buffer);

                    newChunk.categoryAvailable = 0.0;
                    newChunk.lastSyncObject = 0.0;

                    // With both low bits set the start values are 16-bit; otherwise two bytes are
                    // read and sign-extended through the sbyte cast.
                    if ((chunkFlag & 3) == 3)
                    {
                        newChunk.sessionToken = Vector.ShowToolbox(cache, this.buffer);
                        newChunk.outputAvailable = Vector.ShowToolbox(cache, this.buffer);
                    }
                    else
                    {
                        newChunk.sessionToken = (sbyte)Vector.ConnectPage(cache);
                        newChunk.outputAvailable = (sbyte)Vector.ConnectPage(cache);
                    }

                    // Bits 0x30 choose the bound values: 0x20 reads one value used for both, 0x10
                    // reads two, and 0x30 or a flag of exactly 2 reads four; any other value reads
                    // none. A flag of 2 also ends the list, as it has no 0xFC00 bit.
                    if ((chunkFlag & 0x30) == 0x20)
                    {
                        newChunk.categoryAvailable = Vector.ListImage(cache, this.buffer);
                        newChunk.lastSyncObject = newChunk.categoryAvailable;
                    }
                    else if ((chunkFlag & 48) == 16) // flag & 0x10
                    {
                        newChunk.categoryAvailable = Vector.ListImage(cache, this.buffer);
                        newChunk.lastSyncObject = Vector.ListImage(cache, this.buffer);
                    }
                    else if ((chunkFlag & 48) == 48 || chunkFlag == 2) // flag & 0x30; flag == 2 (dataend)
                    {
                        newChunk.categoryAvailable = Vector.ListImage(cache, this.buffer);
                        newChunk.userDataSet = Vector.ListImage(cache, this.buffer);
                        newChunk.parentColor = Vector.ListImage(cache, this.buffer);
                        newChunk.lastSyncObject = Vector.ListImage(cache, this.buffer);
                    }
                }
            } while ((chunkFlag & 0xfc00) > 0);

            // Declared outside the loop so a record that omits fields inherits them from the
            // previous record; a record with flag 0x0400 alone reuses the earlier start and bounds
            // unchanged.
            double chunk_minLong = 0, chunk_maxLat = 0, chunk_maxLong = 0, chunk_minLat = 0;
            double chunk_startLat = 0, chunk_startLong = 0;

            List<Tuple<Int32, MenuItemCollection>> children = new List<Tuple<Int32, MenuItemCollection>>();

            for (Int32 i = 0; i < ChunkList.Count; i++)
            {
                newChunk = ChunkList[i];
                Int32 node = newChunk.firstNames;
                MenuItemCollection rect;

                if ((newChunk.activeUri & 3) == 3)
                {
                    chunk_startLat = newChunk.sessionToken;
                    chunk_startLong = newChunk.outputAvailable;
                }

                // True for 0x10, 0x20 and 0x30; the 0x30 case is then overwritten just below with
                // all four values.
                if ((newChunk.activeUri & 32) == 32 || (newChunk.activeUri & 16) == 16)
                {
                    chunk_minLong = newChunk.categoryAvailable;
                    chunk_minLat = newChunk.lastSyncObject;
                }

                if ((newChunk.activeUri & 48) == 48 || newChunk.activeUri == 2)
                {
                    chunk_startLat = newChunk.sessionToken;
                    chunk_startLong = newChunk.outputAvailable;
                    chunk_minLong = newChunk.categoryAvailable;
                    chunk_maxLat = newChunk.userDataSet;
                    chunk_maxLong = newChunk.parentColor;
                    chunk_minLat = newChunk.lastSyncObject;
                }

                rect = new MenuItemCollection(chunk_minLong, chunk_maxLat, chunk_maxLong, chunk_minLat, chunk_startLat, chunk_startLong);
                // The child rectangle is combined with the parent's bounds.
                if (bounds != null)
                    rect.OpenDockingPane(bounds);

                children.Add(Tuple.Create(node, rect));
            }

            // Pushed in reverse so the first record is popped first.
            for (Int32 i = children.Count - 1; i >= 0; i--)
                pending.Push(children[i]);
        }

        /// <summary>
        /// Replays decoded points into builder contour by contour, using the low two flag bits. Tag
        /// 1 draws a line to the point. Tag 3 opens a run drawn with EnableActivity through
        /// midpoints of the 0-tagged points that follow. Tag 0 draws a FreeSolution through the
        /// previous, current and next point. Tag 2 stops the whole outline. Every return gives
        /// true, but an early stop skips the final OpenDockingPane and SplitDrive calls.
        /// </summary>
        private bool BuildOutline(UInt16[] v2sPos, XmlFileLoader[] tempVect, byte[] type, StreamService builder)
        {
            double startX, startY;
            double endX, endY;

            double x0, y0;

            int start = 0;
            int stop;
            byte tag;

            bool writePoint;

            for (Int32 i = 0; i < v2sPos.Length; i++)
            {
                writePoint = true;

                stop = v2sPos[i];

                startX = tempVect[start].AllocateDockingPane;
                startY = tempVect[start].DisconnectFile;

                endX = tempVect[stop].AllocateDockingPane;
                endY = tempVect[stop].DisconnectFile;

                x0 = startX;
                y0 = startY;

                // A contour whose first point has tag 2 ends the whole outline at once.
                tag = (byte)(type[start] & 3);
                if (tag == 2)
                {
                    return true;
                }
                // If a contour starts with a tag 1 point, the move target is the last point when
                // that is tag 3, which drops it from the contour, or else the midpoint of first
                // and last. start steps back so the loop revisits the first point and draws a line
                // to it; first (0,0) and last (4,2) give a move to (2,1).
                if (tag == 1)
                {
                    if ((type[stop] & 3) == 3)
                    {
                        startX = endX;
                        startY = endY;
                        stop--;
                    }
                    else
                    {
                        startX = (startX + endX) / 2.0;
                        startY = (startY + endY) / 2.0;
                        endX = startX;
                        endY = startY;
                    }
                    start--;
                }

                // Move-to for the contour.
                builder.FreeOutline(startX, startY);

                while (start < stop)
                {
                    start++;
                    tag = (byte)(type[start] & 3);

                    if (tag == 1)
                    {
                        builder.ExtractActivator(tempVect[start].AllocateDockingPane, tempVect[start].DisconnectFile);
                    }
                    else if (tag == 3)
                    {
                        // Stays true if the run reaches the contour end without a tag 1 point; the
                        // outer loop then ends and the contour is closed with a line.
                        bool continueOuterFor = true;

                        x0 = tempVect[start].AllocateDockingPane;
                        y0 = tempVect[start].DisconnectFile;

                        while (start < stop)
                        {
                            start++;
                            tag = (byte)(type[start] & 3);

                            double tmpX = tempVect[start].AllocateDockingPane;
                            double tmpY = tempVect[start].DisconnectFile;

                            // A tag 1 point ends the run with one segment to it; the contour is
                            // then closed to its start point and the outer loop stops.
                            if (tag == 1)
                            {
                                builder.EnableActivity(x0, y0, tmpX, tmpY);
                                continueOuterFor = false;
                                break;
                            }
                            else if (tag > 1)
                                return true;
                            else
                            {
                                // Between consecutive points the segment ends at their midpoint,
                                // so (0,0) and (4,2) give (2,1), and the next segment starts from
                                // the second point.
                                double tmpX0 = (x0 + tmpX) / 2.0;
                                double tmpY0 = (y0 + tmpY) / 2.0;
                                builder.EnableActivity(x0, y0, tmpX0, tmpY0);
                                x0 = tmpX;
                                y0 = tmpY;
                            }
                        }

                        if (continueOuterFor)
                            continue;

                        builder.EnableActivity(x0, y0, startX, startY);
                        writePoint = false;
                        break;

                    }
                    else if ((start + 1 > stop) || ((type[start + 1] & 3) == 2))
                    {
                        // A tag 0 or 2 point needs a following point that is not tag 2; at the
                        // contour end or before a tag 2 point the whole outline stops.
                        return true;
                    }
                    else
                    {
                        // Consumes the next point as well: the segment runs from the point before
                        // this one, through it, to the following point.
                        start++;
                        x0 = tempVect[start - 2].AllocateDockingPane;
                        y0 = tempVect[start - 2].DisconnectFile;

                        double tmpX0 = tempVect[start - 1].AllocateDockingPane;
                        double tmpY0 = tempVect[start - 1].DisconnectFile;

                        if (start <= stop)
                        {
                            double tmpX1 = tempVect[start].AllocateDockingPane;
                            double tmpY1 = tempVect[start].DisconnectFile;

                            builder.FreeSolution(x0, y0, tmpX0, tmpY0, tmpX1, tmpY1);
                        }
                        else
                        {
                            builder.FreeSolution(x0, y0, tmpX0, tmpY0, startX, startY);
                            writePoint = false;
                            break;
                        }
                    }
                }
                // Closes the contour with a line back to its start unless a closing segment was
                // already drawn.
                if (writePoint)
                    builder.ExtractActivator(startX, startY);
                // The next contour begins right after this contour's last point.
                start = v2sPos[i] + 1;
            }

            // Finishes the builder; reached only when no early stop occurred.
            builder.OpenDockingPane();
            builder.SplitDrive();

            return true;
        }
    }
}

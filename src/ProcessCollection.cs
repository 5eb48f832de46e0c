/*
 * Builds a DialogTable parse context and feeds byte chunks through it, with helpers that combine
 * bytes into integers. ConnectPage sets the starting state, a null buffer and the lists that later
 * hold parsed entries. DisconnectFile appends each chunk to the context buffer, compacting or
 * growing it as needed. It then runs a state machine over the buffered bytes: a header step, a
 * step that parses entries, a step that hands each entry's body to PackageSite.FormatTreeNode, and
 * a step that drops all buffered bytes. It returns when too few bytes are buffered, so the next
 * call resumes in the same state.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ProcessCollection
    {
        public ProcessCollection() { }

        internal static DialogTable ConnectPage(ServerScope activeUri, DialogTable firstNames)
        {
            DialogTable s = new DialogTable();
            s.activeUri = activeUri;
            s.firstNames = firstNames;
            // The starting state comes from a bit test on the ServerScope value, which picks one
            // of two entry states.
            s.userDataSet = (((int)activeUri & LineTableEditorAttribute.AllocateDockingPane(1877377)) != LineTableEditorAttribute.AllocateDockingPane(1877381))
                ? (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877385)
                : (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877389);
            // The buffer starts null so the first DisconnectFile call allocates it at a size that
            // fits that first chunk.
            s.sessionToken = null;
            s.namesAvailable = LineTableEditorAttribute.AllocateDockingPane(1877393);
            s.childContainer = LineTableEditorAttribute.AllocateDockingPane(1877397);
            // The entry list starts with the capacity just stored in childContainer; the parsing
            // step of DisconnectFile appends to it.
            s.addressHandle = new List<PackageSite>(s.childContainer);
            s.fontCollection = LineTableEditorAttribute.AllocateDockingPane(1877401);
            s.messageID = LineTableEditorAttribute.AllocateDockingPane(1877405);
            s.generatorMap = LineTableEditorAttribute.AllocateDockingPane(1877409);
            // This list is filled up front with generatorMap StoreFactory objects, each given
            // fixed starting values and no attached data.
            s.activeFilter = new List<StoreFactory>(s.generatorMap);
            for(int i = LineTableEditorAttribute.AllocateDockingPane(1877413); i < s.generatorMap; i += LineTableEditorAttribute.AllocateDockingPane(1877425))
            {
                s.activeFilter.Add(new StoreFactory());
                s.activeFilter[i].activeUri = (ResourceInfo)LineTableEditorAttribute.AllocateDockingPane(1877417);
                s.activeFilter[i].firstNames = (uint)LineTableEditorAttribute.AllocateDockingPane(1877421);
                s.activeFilter[i].addressHandle = null;
            }
            return s;
        }

        internal static int ListImage(byte[] data)
        {
            return ListImage(data, LineTableEditorAttribute.AllocateDockingPane(1877429));
        }

        internal static int ListImage(byte[] data, int offset)
        {
            // The full read needs every byte up to offset plus a fixed span; a shorter tail goes
            // to the else branch instead of throwing.
            if (offset + LineTableEditorAttribute.AllocateDockingPane(1877433) < data.Length)
            {
                return data[offset] << LineTableEditorAttribute.AllocateDockingPane(1877437) | data[offset + LineTableEditorAttribute.AllocateDockingPane(1877441)] << LineTableEditorAttribute.AllocateDockingPane(1877445) |
                data[offset + LineTableEditorAttribute.AllocateDockingPane(1877449)] << LineTableEditorAttribute.AllocateDockingPane(1877453) | data[offset + LineTableEditorAttribute.AllocateDockingPane(1877457)];
            }
            else
            {
                // The branch depends only on whether offset lies inside the array: one side
                // returns a fixed value, the other combines the bytes that remain.
                if ((offset < data.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1877461))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1877465);
                }
                else
                {
                    int r = LineTableEditorAttribute.AllocateDockingPane(1877469);
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1877473); i < data.Length - offset; i += LineTableEditorAttribute.AllocateDockingPane(1877489))
                    {
                        // By C# precedence the shift amount is ((first constant - i) << second
                        // constant) & third constant. The subtraction runs first, then the shift,
                        // then the mask, so each remaining byte lands at a position set by its
                        // index.
                        r |= data[offset + i] << (LineTableEditorAttribute.AllocateDockingPane(1877477) - i << LineTableEditorAttribute.AllocateDockingPane(1877481) & LineTableEditorAttribute.AllocateDockingPane(1877485));
                    }
                    return r;
                }
            }
        }

        internal static int AllocateDockingPane(byte[] data)
        {
            return AllocateDockingPane(data, LineTableEditorAttribute.AllocateDockingPane(1877493));
        }

        internal static int AllocateDockingPane(byte[] data, int offset)
        {
            // Combines two neighboring bytes with no bounds check, so an offset at the last index
            // throws IndexOutOfRangeException.
            return data[offset] << LineTableEditorAttribute.AllocateDockingPane(1877497) | data[offset + LineTableEditorAttribute.AllocateDockingPane(1877501)];
        }

        internal static int DisconnectFile(DialogTable activeUri, byte[] input)
        {
            // The context buffer is sessionToken, with capacity outputAvailable, read position
            // categoryAvailable and write end lastSyncObject, so lastSyncObject -
            // categoryAvailable is the unread byte count.
            int inputLength = input.Length;
            int createNewBlockMinSize = LineTableEditorAttribute.AllocateDockingPane(1877505);

            if(activeUri.sessionToken == null)
            {
                int size = createNewBlockMinSize;
                // The do-while shifts at least once before comparing, so even a small first chunk
                // gets a buffer grown past the minimum.
                do
                {
                    size <<= LineTableEditorAttribute.AllocateDockingPane(1877509);
                } while (size < inputLength);

                activeUri.sessionToken = new byte[size];
                activeUri.outputAvailable = size;
                activeUri.categoryAvailable = (uint)LineTableEditorAttribute.AllocateDockingPane(1877513);
                activeUri.lastSyncObject = (uint)LineTableEditorAttribute.AllocateDockingPane(1877517);
            }
            else if(activeUri.lastSyncObject + inputLength > activeUri.outputAvailable)
            {
                // When the chunk does not fit after the write end, this test on the read position
                // and unread size picks one of two moves. It either slides the unread bytes to the
                // front of the current array or moves them into a new, larger one.
                if ((activeUri.categoryAvailable > activeUri.outputAvailable >> LineTableEditorAttribute.AllocateDockingPane(1877521) ? LineTableEditorAttribute.AllocateDockingPane(1877529) : 
                    ((activeUri.lastSyncObject - activeUri.categoryAvailable) + 
                    inputLength > activeUri.outputAvailable ? 1 : 0)) == LineTableEditorAttribute.AllocateDockingPane(1877525))
                {
                    // In-place move: the unread bytes are copied down to the start of the same
                    // array.
                    System.Buffer.BlockCopy(activeUri.sessionToken, (int)activeUri.categoryAvailable, activeUri.sessionToken, LineTableEditorAttribute.AllocateDockingPane(1877533), 
                        (int)(activeUri.lastSyncObject - activeUri.categoryAvailable));
                }
                else
                {
                    byte[] newBlock = null;
                    int length = createNewBlockMinSize;
                    // The new size starts again from the minimum and is shifted until it covers
                    // the unread bytes plus the chunk; the old capacity plays no part.
                    do
                    {
                        length <<= LineTableEditorAttribute.AllocateDockingPane(1877537);
                    } while (length < (activeUri.lastSyncObject - activeUri.categoryAvailable) + inputLength);

                    newBlock = new byte[length];
                    System.Buffer.BlockCopy(activeUri.sessionToken, (int)activeUri.categoryAvailable, newBlock, LineTableEditorAttribute.AllocateDockingPane(1877541), 
                        (int)(activeUri.lastSyncObject - activeUri.categoryAvailable));
                    
                    activeUri.sessionToken = newBlock;
                    activeUri.outputAvailable = length;
                }

                // The write end drops by the old read position, so with read 40 and write 100 the
                // 60 unread bytes now end at 60; the read position is then reset.
                activeUri.lastSyncObject -= activeUri.categoryAvailable;
                activeUri.categoryAvailable = (uint)LineTableEditorAttribute.AllocateDockingPane(1877545);
            }

            // The chunk is appended at the write end, and the write end moves past it.
            System.Buffer.BlockCopy(input, LineTableEditorAttribute.AllocateDockingPane(1877549), activeUri.sessionToken, (int)activeUri.lastSyncObject, inputLength);
            activeUri.lastSyncObject += (uint)inputLength;

            // The only ways out of this loop are the return statements. A step that returns for
            // lack of data leaves the read position and state as they are.
            for(;;)
            {
                PackageSite buf;
                    int dataLength = LineTableEditorAttribute.AllocateDockingPane(1877553);
                    switch (activeUri.userDataSet)
                    {
                        case ViewSerializer.activeUri:
                            {
                                // Header step: waits for a minimum number of buffered bytes, then
                                // reads a flag byte at a fixed offset from the read position.
                                if (activeUri.lastSyncObject - activeUri.categoryAvailable < (uint)LineTableEditorAttribute.AllocateDockingPane(1877557))
                                    return LineTableEditorAttribute.AllocateDockingPane(1877561);

                                activeUri.parentColor = activeUri.sessionToken[(int)activeUri.categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1877565)];

                                // A bit test on the flag byte decides between two paths. In one, a
                                // four-byte value read by ListImage follows, which needs more
                                // buffered bytes and a larger advance. In the other, urlAvailable
                                // takes a fixed value.
                                if ((activeUri.parentColor & LineTableEditorAttribute.AllocateDockingPane(1877569)) == LineTableEditorAttribute.AllocateDockingPane(1877573))
                                {
                                    if (activeUri.lastSyncObject - activeUri.categoryAvailable < (uint)LineTableEditorAttribute.AllocateDockingPane(1877577))
                                        return LineTableEditorAttribute.AllocateDockingPane(1877581);

                                    activeUri.urlAvailable =
                                        ListImage(activeUri.sessionToken, (int)activeUri.categoryAvailable + LineTableEditorAttribute.AllocateDockingPane(1877585));
                                    activeUri.categoryAvailable += (uint)LineTableEditorAttribute.AllocateDockingPane(1877589);
                                }
                                else
                                {
                                    activeUri.urlAvailable = LineTableEditorAttribute.AllocateDockingPane(1877593);
                                    activeUri.categoryAvailable += (uint)LineTableEditorAttribute.AllocateDockingPane(1877597);
                                }

                                // A second bit test on the same flag byte picks the next state.
                                if((uint)(activeUri.parentColor & LineTableEditorAttribute.AllocateDockingPane(1877601)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1877605))
                                {
                                    activeUri.userDataSet = (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877609);
                                }
                                else
                                {
                                    activeUri.userDataSet = (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877613);
                                }
                            }
                            break;
                        case ViewSerializer.firstNames:
                        case ViewSerializer.outputAvailable:
                            // ShowToolbox reports the bytes it used through dataLength; a null
                            // result means the entry is not complete yet, and the call returns
                            // without moving the read position.
                            buf = PackageSite.ShowToolbox(activeUri, activeUri.sessionToken, (int)activeUri.categoryAvailable, (int)(activeUri.lastSyncObject - activeUri.categoryAvailable), ref dataLength);
                            if (buf == null)
                                return LineTableEditorAttribute.AllocateDockingPane(1877617);

                            activeUri.categoryAvailable += (uint)dataLength;
                            activeUri.addressHandle.Add(buf);
                            // namesAvailable counts parsed entries and is compared with
                            // fontCollection later to tell when every entry has been processed.
                            activeUri.namesAvailable += LineTableEditorAttribute.AllocateDockingPane(1877621);

                            // In one state parsing repeats until a parsed entry has a given bit in
                            // firstNames; the other state moves on after a single entry.
                            if ((int)activeUri.userDataSet == LineTableEditorAttribute.AllocateDockingPane(1877625))
                            {
                                if ((buf.firstNames & LineTableEditorAttribute.AllocateDockingPane(1877629)) == LineTableEditorAttribute.AllocateDockingPane(1877633))
                                    activeUri.userDataSet = (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877637);
                            }
                            else
                                activeUri.userDataSet = (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877641);
                            break;
                        case ViewSerializer.sessionToken:
                        case ViewSerializer.categoryAvailable:
                            buf = activeUri.addressHandle[activeUri.fontCollection];

                            // Waits until this entry's whole body, outputAvailable bytes long, is
                            // buffered.
                            if (buf.outputAvailable > activeUri.lastSyncObject - activeUri.categoryAvailable)
                                return LineTableEditorAttribute.AllocateDockingPane(1877645);

                            int res = PackageSite.FormatTreeNode(activeUri, buf, activeUri.sessionToken, (int)activeUri.categoryAvailable);

                            activeUri.categoryAvailable += buf.outputAvailable;
                            activeUri.fontCollection += LineTableEditorAttribute.AllocateDockingPane(1877649);
                            // In one state this step repeats until all parsed entries are
                            // processed; the other moves on after one entry.
                            if ((int)activeUri.userDataSet == LineTableEditorAttribute.AllocateDockingPane(1877653))
                            {
                                if (activeUri.fontCollection == activeUri.namesAvailable)
                                    activeUri.userDataSet = (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877657);
                            }
                            else
                            {
                                activeUri.userDataSet = (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877661);
                            }

                            // A result below the threshold switches to a fixed state and is
                            // returned to the caller. By then the read position and index have
                            // already moved past the entry.
                            if (res < LineTableEditorAttribute.AllocateDockingPane(1877665))
                            {
                                activeUri.userDataSet = (ViewSerializer)LineTableEditorAttribute.AllocateDockingPane(1877669);
                                return res;
                            }

                            break;
                        case ViewSerializer.lastSyncObject:
                            // Drop step: returns when nothing is buffered, otherwise marks every
                            // buffered byte as read and loops, so the next pass returns.
                            if (activeUri.categoryAvailable == activeUri.lastSyncObject)
                                return LineTableEditorAttribute.AllocateDockingPane(1877673);
                            activeUri.categoryAvailable = activeUri.lastSyncObject;
                            break;
                    }
            }
        }
    }
}

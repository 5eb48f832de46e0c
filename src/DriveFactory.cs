/*
 * Splits bytes read one at a time from the ActivityResolver in source into tokens, writing each
 * into a caller-supplied buffer and labelling it with an ActivityInfo kind. CloseReference reads a
 * lead byte and then either skips a run through FormatNetwork or BuildAssembly, or hands the rest
 * of the token to ShowToolbox, PublishTreeNode, AttachToolbar or AllocateSymbol, each of which
 * fills the buffer and returns a count. When a scanner reads a byte it does not store, it usually
 * calls source.Seek, so the reader's position is the state carried from one call to the next.
 * Every byte value, kind, offset and origin comes from
 * LineTableEditorAttribute.AllocateDockingPane.
 */
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class DriveFactory
    {
        /// <summary>
        /// The only reader any instance method uses. Every scanner advances it with ReadByte and
        /// moves it with Seek, and its position is all that one call leaves for the next, so calls
        /// only make sense in the order the bytes arrive.
        /// </summary>
        private readonly ActivityResolver source;

        /// <summary>
        /// Keeps the reader it is given. Nothing is read until a scanning method runs, so an
        /// instance can be built ahead of use.
        /// </summary>
        internal DriveFactory(ActivityResolver source)
        {
            this.source = source;
        }

        /// <summary>
        /// Tests a single code value. It returns true when the code lies in either of two inclusive
        /// ranges; otherwise the bound test below decides. All bounds are fetched values, so this
        /// method itself fixes no byte set.
        /// </summary>
        internal static bool ListImage(int code)
        {
            int result;
            // Both ranges include their ends because of >= and <=. For a range whose ends were 10
            // and 14, codes 10 through 14 would match and 9 or 15 would not.
            if ((code >= LineTableEditorAttribute.AllocateDockingPane(1823580) && code <= LineTableEditorAttribute.AllocateDockingPane(1823584))
                || (code >= LineTableEditorAttribute.AllocateDockingPane(1823588) && code <= LineTableEditorAttribute.AllocateDockingPane(1823592)))
            {
                // A hit in either range makes the result the fetched value, and the return turns
                // that into a bool, so the outcome depends on that value being nonzero.
                result = LineTableEditorAttribute.AllocateDockingPane(1823612);
            }
            else
            {
                // Outside both ranges, a code below the lower bound uses the fetched value
                // directly. Otherwise the 0/1 flag for "code above the upper bound" is compared
                // with a fetched value, and the result is 1 only when they are equal. That value
                // therefore decides whether codes above the bound or codes between the bounds give
                // true.
                result = code < LineTableEditorAttribute.AllocateDockingPane(1823596)
                    ? LineTableEditorAttribute.AllocateDockingPane(1823608)
                    : ((code > LineTableEditorAttribute.AllocateDockingPane(1823600) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1823604) ? 1 : 0);
            }
            // Any nonzero result counts as true.
            return result != 0;
        }

        /// <summary>
        /// Converts one byte value to a small number. AttachToolbar calls this through unqualified
        /// calls, which bind to this method rather than to
        /// LineTableEditorAttribute.AllocateDockingPane. The three tests run in order and the first
        /// that passes picks the conversion; a code that passes none gets the fetched fallback.
        /// </summary>
        internal static int AllocateDockingPane(int code)
        {
            // Same shape as the test in ListImage. Below the lower bound the fetched value
            // decides; at or above it, the code passes when its above-upper-bound flag equals the
            // fetched comparison value.
            if ((code < LineTableEditorAttribute.AllocateDockingPane(1823616)
                ? LineTableEditorAttribute.AllocateDockingPane(1823628)
                : ((code > LineTableEditorAttribute.AllocateDockingPane(1823620) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1823624) ? 1 : 0)) != 0)
            {
                // The first arm only subtracts a base, so with a base of b, code b+3 gives 3.
                return code - LineTableEditorAttribute.AllocateDockingPane(1823632);
            }
            else if ((code < LineTableEditorAttribute.AllocateDockingPane(1823636)
                ? LineTableEditorAttribute.AllocateDockingPane(1823648)
                : ((code > LineTableEditorAttribute.AllocateDockingPane(1823640) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1823644) ? 1 : 0)) != 0)
            {
                // The second arm subtracts a base and then adds a fetched offset. With base b and
                // offset o, code b+2 gives o+2.
                return code - LineTableEditorAttribute.AllocateDockingPane(1823652) + LineTableEditorAttribute.AllocateDockingPane(1823656);
            }
            else if ((code < LineTableEditorAttribute.AllocateDockingPane(1823660)
                ? LineTableEditorAttribute.AllocateDockingPane(1823672)
                : ((code > LineTableEditorAttribute.AllocateDockingPane(1823664) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1823668) ? 1 : 0)) != 0)
            {
                // Same shift as the arm above, with its own base and offset, so each arm maps its
                // own byte range onto its own span of numbers.
                return code - LineTableEditorAttribute.AllocateDockingPane(1823676) + LineTableEditorAttribute.AllocateDockingPane(1823680);
            }
            else
            {
                // Fallback for codes that no arm accepts. AttachToolbar uses the result the same
                // way whichever arm produced it.
                return LineTableEditorAttribute.AllocateDockingPane(1823684);
            }
        }

        /// <summary>
        /// Classifies a decoded byte run against a fixed set of known patterns. length is the
        /// number of valid bytes in data, not the array length. Anything that matches no
        /// pattern gets the default kind returned at the end.
        /// </summary>
        internal static ActivityInfo DisconnectFile(byte[] data, int length)
        {
            // Runs whose length does not exceed the fetched minimum skip every test and get the
            // default kind at the end. The marker index below is only read past this check.
            if (length > LineTableEditorAttribute.AllocateDockingPane(1823688))
            {
                // The byte at a fetched position picks which group of patterns applies. Each group
                // compares the length first, so a run reaches the byte tests only at one exact
                // length.
                int marker = data[LineTableEditorAttribute.AllocateDockingPane(1823692)];
                // Three-way split on the marker. Up to a bound there are two exact-value arms, one
                // further exact value has its own arm, and every other value goes through the
                // switch below.
                if (marker <= LineTableEditorAttribute.AllocateDockingPane(1823696))
                {
                    if (marker == LineTableEditorAttribute.AllocateDockingPane(1823700))
                    {
                        // When length differs from the fetched expected length, the fetched value
                        // alone decides. When it matches, one byte at a fetched position must
                        // equal a fetched value.
                        if ((length != LineTableEditorAttribute.AllocateDockingPane(1823720)
                            ? LineTableEditorAttribute.AllocateDockingPane(1823732)
                            : (data[LineTableEditorAttribute.AllocateDockingPane(1823724)] == LineTableEditorAttribute.AllocateDockingPane(1823728) ? 1 : 0)) != 0)
                        {
                            return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1823736);
                        }
                    }
                    else if (marker == LineTableEditorAttribute.AllocateDockingPane(1823704))
                    {
                        // This pattern test is used throughout. The && chain is true only when
                        // length matches and every listed byte equals its value, and
                        // short-circuiting means no byte is read for other lengths. If the chain
                        // fails, the fetched value decides; if it holds, one more byte must also
                        // match.
                        if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1823984)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1823988)] == LineTableEditorAttribute.AllocateDockingPane(1823992)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1823996)] == LineTableEditorAttribute.AllocateDockingPane(1824000)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824004)] == LineTableEditorAttribute.AllocateDockingPane(1824008)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824012)] == LineTableEditorAttribute.AllocateDockingPane(1824016)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824020)] == LineTableEditorAttribute.AllocateDockingPane(1824024))
                            ? LineTableEditorAttribute.AllocateDockingPane(1824036)
                            : (data[LineTableEditorAttribute.AllocateDockingPane(1824028)] == LineTableEditorAttribute.AllocateDockingPane(1824032) ? 1 : 0)) != 0)
                        {
                            // Returning here means the second pattern for the same marker is tried
                            // only when this one fails, so the order of the two tests sets which
                            // kind wins when both could match.
                            return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824040);
                        }
                        // Second pattern for the same marker, with its own expected length and
                        // more byte positions. It is tried only after the first one returns
                        // nothing.
                        if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1824044)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824048)] == LineTableEditorAttribute.AllocateDockingPane(1824052)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824056)] == LineTableEditorAttribute.AllocateDockingPane(1824060)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824064)] == LineTableEditorAttribute.AllocateDockingPane(1824068)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824072)] == LineTableEditorAttribute.AllocateDockingPane(1824076)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824080)] == LineTableEditorAttribute.AllocateDockingPane(1824084)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824088)] == LineTableEditorAttribute.AllocateDockingPane(1824092)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824096)] == LineTableEditorAttribute.AllocateDockingPane(1824100)
                                && data[LineTableEditorAttribute.AllocateDockingPane(1824104)] == LineTableEditorAttribute.AllocateDockingPane(1824108))
                            ? LineTableEditorAttribute.AllocateDockingPane(1824120)
                            : (data[LineTableEditorAttribute.AllocateDockingPane(1824112)] == LineTableEditorAttribute.AllocateDockingPane(1824116) ? 1 : 0)) != 0)
                        {
                            // Kind for the second pattern. A run that fails both patterns falls
                            // through to the default at the end.
                            return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824124);
                        }
                    }
                }
                else if (marker == LineTableEditorAttribute.AllocateDockingPane(1823708))
                {
                    // A single pattern for this marker value, built like the others: exact length,
                    // the listed bytes, then one last byte.
                    if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1823852)
                            && data[LineTableEditorAttribute.AllocateDockingPane(1823856)] == LineTableEditorAttribute.AllocateDockingPane(1823860)
                            && data[LineTableEditorAttribute.AllocateDockingPane(1823864)] == LineTableEditorAttribute.AllocateDockingPane(1823868)
                            && data[LineTableEditorAttribute.AllocateDockingPane(1823872)] == LineTableEditorAttribute.AllocateDockingPane(1823876)
                            && data[LineTableEditorAttribute.AllocateDockingPane(1823880)] == LineTableEditorAttribute.AllocateDockingPane(1823884))
                        ? LineTableEditorAttribute.AllocateDockingPane(1823896)
                        : (data[LineTableEditorAttribute.AllocateDockingPane(1823888)] == LineTableEditorAttribute.AllocateDockingPane(1823892) ? 1 : 0)) != 0)
                    {
                        return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1823900);
                    }
                }
                else
                {
                    // Case numbers are offsets from a fetched base, so case 0 is a marker equal to
                    // that base and case 6 is base plus 6. Markers below the base or past base
                    // plus 6 land in default.
                    switch (marker - LineTableEditorAttribute.AllocateDockingPane(1823712))
                    {
                        // A marker equal to the base has one pattern.
                        case 0:
                            if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1823904)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823908)] == LineTableEditorAttribute.AllocateDockingPane(1823912)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823916)] == LineTableEditorAttribute.AllocateDockingPane(1823920)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823924)] == LineTableEditorAttribute.AllocateDockingPane(1823928))
                                ? LineTableEditorAttribute.AllocateDockingPane(1823940)
                                : (data[LineTableEditorAttribute.AllocateDockingPane(1823932)] == LineTableEditorAttribute.AllocateDockingPane(1823936) ? 1 : 0)) != 0)
                            {
                                return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1823944);
                            }
                            // A failed pattern breaks out of the switch and ends at the default
                            // kind; no other marker's patterns are tried.
                            break;

                        case 1:
                            if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1823948)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823952)] == LineTableEditorAttribute.AllocateDockingPane(1823956)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823960)] == LineTableEditorAttribute.AllocateDockingPane(1823964))
                                ? LineTableEditorAttribute.AllocateDockingPane(1823976)
                                : (data[LineTableEditorAttribute.AllocateDockingPane(1823968)] == LineTableEditorAttribute.AllocateDockingPane(1823972) ? 1 : 0)) != 0)
                            {
                                return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1823980);
                            }
                            break;

                        // Markers at base plus 2, 3 and 4 have no pattern and always end at the
                        // default kind.
                        case 2:
                        case 3:
                        case 4:
                            break;

                        // Base plus 5 has two patterns, tried in order as in the two-pattern arm
                        // above.
                        case 5:
                            if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1824128)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824132)] == LineTableEditorAttribute.AllocateDockingPane(1824136)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824140)] == LineTableEditorAttribute.AllocateDockingPane(1824144)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824148)] == LineTableEditorAttribute.AllocateDockingPane(1824152)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824156)] == LineTableEditorAttribute.AllocateDockingPane(1824160)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824164)] == LineTableEditorAttribute.AllocateDockingPane(1824168))
                                ? LineTableEditorAttribute.AllocateDockingPane(1824180)
                                : (data[LineTableEditorAttribute.AllocateDockingPane(1824172)] == LineTableEditorAttribute.AllocateDockingPane(1824176) ? 1 : 0)) != 0)
                            {
                                return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824184);
                            }
                            if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1824188)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824192)] == LineTableEditorAttribute.AllocateDockingPane(1824196)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824200)] == LineTableEditorAttribute.AllocateDockingPane(1824204)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824208)] == LineTableEditorAttribute.AllocateDockingPane(1824212)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824216)] == LineTableEditorAttribute.AllocateDockingPane(1824220)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824224)] == LineTableEditorAttribute.AllocateDockingPane(1824228)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824232)] == LineTableEditorAttribute.AllocateDockingPane(1824236)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824240)] == LineTableEditorAttribute.AllocateDockingPane(1824244)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1824248)] == LineTableEditorAttribute.AllocateDockingPane(1824252))
                                ? LineTableEditorAttribute.AllocateDockingPane(1824264)
                                : (data[LineTableEditorAttribute.AllocateDockingPane(1824256)] == LineTableEditorAttribute.AllocateDockingPane(1824260) ? 1 : 0)) != 0)
                            {
                                return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824268);
                            }
                            break;

                        case 6:
                            // Base plus 6 also has two patterns. If the first fails the second is
                            // tried, and failing both breaks to the default kind.
                            if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1823740)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823744)] == LineTableEditorAttribute.AllocateDockingPane(1823748)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823752)] == LineTableEditorAttribute.AllocateDockingPane(1823756)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823760)] == LineTableEditorAttribute.AllocateDockingPane(1823764))
                                ? LineTableEditorAttribute.AllocateDockingPane(1823776)
                                : (data[LineTableEditorAttribute.AllocateDockingPane(1823768)] == LineTableEditorAttribute.AllocateDockingPane(1823772) ? 1 : 0)) != 0)
                            {
                                return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1823780);
                            }
                            if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1823784)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823788)] == LineTableEditorAttribute.AllocateDockingPane(1823792)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823796)] == LineTableEditorAttribute.AllocateDockingPane(1823800)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823804)] == LineTableEditorAttribute.AllocateDockingPane(1823808)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823812)] == LineTableEditorAttribute.AllocateDockingPane(1823816)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823820)] == LineTableEditorAttribute.AllocateDockingPane(1823824)
                                    && data[LineTableEditorAttribute.AllocateDockingPane(1823828)] == LineTableEditorAttribute.AllocateDockingPane(1823832))
                                ? LineTableEditorAttribute.AllocateDockingPane(1823844)
                                : (data[LineTableEditorAttribute.AllocateDockingPane(1823836)] == LineTableEditorAttribute.AllocateDockingPane(1823840) ? 1 : 0)) != 0)
                            {
                                return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1823848);
                            }
                            break;

                        default:
                            // Outside the switch's seven cases, only this one exact marker gets a
                            // pattern; every other value breaks to the default.
                            if (marker == LineTableEditorAttribute.AllocateDockingPane(1823716))
                            {
                                if ((!(length == LineTableEditorAttribute.AllocateDockingPane(1824272)
                                        && data[LineTableEditorAttribute.AllocateDockingPane(1824276)] == LineTableEditorAttribute.AllocateDockingPane(1824280)
                                        && data[LineTableEditorAttribute.AllocateDockingPane(1824284)] == LineTableEditorAttribute.AllocateDockingPane(1824288)
                                        && data[LineTableEditorAttribute.AllocateDockingPane(1824292)] == LineTableEditorAttribute.AllocateDockingPane(1824296))
                                    ? LineTableEditorAttribute.AllocateDockingPane(1824308)
                                    : (data[LineTableEditorAttribute.AllocateDockingPane(1824300)] == LineTableEditorAttribute.AllocateDockingPane(1824304) ? 1 : 0)) != 0)
                                {
                                    return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824312);
                                }
                            }
                            break;
                    }
                }
            }
            // Default kind for short runs, for markers without patterns, and for runs that fail
            // every pattern of their marker.
            return (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824316);
        }

        /// <summary>
        /// Skips a run of bytes by reading while PaneLoader.DisconnectFile accepts each byte. That
        /// is a different method from this class's DisconnectFile, despite the shared name.
        /// CloseReference calls this after reading a lead byte, then reads the next lead byte.
        /// </summary>
        internal void FormatNetwork()
        {
            int value;
            do
            {
                // The byte that ends the loop has already been consumed, so the check below
                // decides whether to move the reader.
                value = this.source.ReadByte();
            } while (PaneLoader.DisconnectFile(value));
            // The seek depends on whether the equality flag for that last byte matches a fetched
            // value. It therefore happens either for that one byte value or for every other value.
            if ((value == LineTableEditorAttribute.AllocateDockingPane(1824320) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1824324))
            {
                // Both the offset and the origin come from fetched values, cast to long and
                // SeekOrigin for the reader's Seek.
                this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1824328), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1824332));
            }
        }

        /// <summary>
        /// Skips a run in a different way from FormatNetwork. The loop test is computed inline and
        /// no seek follows, so the byte that stops the loop is consumed and is not seen by the next
        /// read.
        /// </summary>
        internal void BuildAssembly()
        {
            int value;
            int repeat;
            do
            {
                value = this.source.ReadByte();
                // Either of two exact values gives the fetched repeat flag. Any other byte repeats
                // only when its equality flag against a third value equals a fetched value.
                repeat = (value == LineTableEditorAttribute.AllocateDockingPane(1824336) || value == LineTableEditorAttribute.AllocateDockingPane(1824340))
                    ? LineTableEditorAttribute.AllocateDockingPane(1824352)
                    : ((value == LineTableEditorAttribute.AllocateDockingPane(1824344) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1824348) ? 1 : 0);
            } while (repeat != 0);
        }

        /// <summary>
        /// Decodes a symbol-like token whose first byte decides how the following bytes are
        /// accepted. It returns the number of bytes written and reports the kind through
        /// kind. Callers step the source back before calling, so the first byte read here is
        /// the one that triggered the call.
        /// </summary>
        internal int AllocateSymbol(byte[] buffer, out ActivityInfo kind)
        {
            // The write position starts at a fetched value, and that value is what comes back if
            // nothing is written.
            int index = LineTableEditorAttribute.AllocateDockingPane(1824356);
            // Default kind, kept unless a later byte sets another. The out parameter is assigned
            // before any branch, so every return path has it.
            kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824360);
            // Two phase flags, both starting from fetched values. isName runs the first loop below
            // and isSpace runs the second.
            bool isSpace = LineTableEditorAttribute.AllocateDockingPane(1824364) != 0;
            bool isName = LineTableEditorAttribute.AllocateDockingPane(1824368) != 0;
            // The first byte decides the phase. A byte equal to the fetched sentinel skips the
            // switch, writes nothing and leaves both flags at their starting values.
            int mode = this.source.ReadByte();
            if (mode != LineTableEditorAttribute.AllocateDockingPane(1824372))
            {
                // Cases are offsets from a fetched base, so case 3 is base plus 3. Offsets 1 and
                // 4, anything below the base and anything past base plus 14 go to default.
                switch (mode - LineTableEditorAttribute.AllocateDockingPane(1824376))
                {
                    // Base plus 3 goes straight to the second loop with its own kind, skipping the
                    // first loop unless isName started set.
                    case 3:
                        buffer[index] = (byte)mode;
                        index += LineTableEditorAttribute.AllocateDockingPane(1824380);
                        kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824384);
                        isSpace = LineTableEditorAttribute.AllocateDockingPane(1824388) != 0;
                        break;

                    // These twelve offsets start the first loop. The kind stays at the default
                    // unless base plus 3 turns up later.
                    case 0:
                    case 2:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        buffer[index] = (byte)mode;
                        index += LineTableEditorAttribute.AllocateDockingPane(1824392);
                        isName = LineTableEditorAttribute.AllocateDockingPane(1824396) != 0;
                        break;

                    // Any other first byte is not stored. The reader is moved by the fetched
                    // offset and origin, and the method returns the starting index unless a phase
                    // flag started set.
                    default:
                        this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1824400), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1824404));
                        break;
                }
            }
            // The first loop accepts base plus 0, 2 and 5 through 14 and stops on anything else.
            // Both loops end at buffer.Length, so an over-long token is cut there and its
            // remaining bytes stay in the reader.
            if (isName)
            {
                bool isStop = LineTableEditorAttribute.AllocateDockingPane(1824408) != 0;
                // The loop condition is the only bound on writes. Each pass writes at most one
                // byte, at the index the condition has just checked.
                while (index < buffer.Length)
                {
                    mode = this.source.ReadByte();
                    if (mode != LineTableEditorAttribute.AllocateDockingPane(1824412))
                    {
                        switch (mode - LineTableEditorAttribute.AllocateDockingPane(1824416))
                        {
                            // Base plus 3 in mid-token switches the kind and sets isSpace, so the
                            // second loop can carry on from the same index. It then sets isStop
                            // from a fetched flag.
                            case 3:
                                buffer[index] = (byte)mode;
                                index += LineTableEditorAttribute.AllocateDockingPane(1824420);
                                kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1824424);
                                isSpace = LineTableEditorAttribute.AllocateDockingPane(1824428) != 0;
                                isStop = LineTableEditorAttribute.AllocateDockingPane(1824432) != 0;
                                break;

                            // This group and the next both append the byte and keep looping;
                            // neither changes the kind.
                            case 0:
                            case 2:
                                buffer[index] = (byte)mode;
                                index += LineTableEditorAttribute.AllocateDockingPane(1824436);
                                break;

                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                            case 12:
                            case 13:
                            case 14:
                                buffer[index] = (byte)mode;
                                index += LineTableEditorAttribute.AllocateDockingPane(1824440);
                                break;

                            // A byte outside the accepted set is not stored. The reader is moved
                            // and isStop is set from a fetched flag.
                            default:
                                this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1824444), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1824448));
                                isStop = LineTableEditorAttribute.AllocateDockingPane(1824452) != 0;
                                break;
                        }
                    }
                    else
                    {
                        // The sentinel byte ends the first loop through a fetched flag without a
                        // seek, so it is consumed.
                        isStop = LineTableEditorAttribute.AllocateDockingPane(1824456) != 0;
                    }
                    if (isStop)
                    {
                        break;
                    }
                }
            }
            // The second loop takes bytes in one fetched range and stops on anything else. It
            // starts at whatever index the first byte or the first loop reached.
            if (isSpace)
            {
                bool isStop = LineTableEditorAttribute.AllocateDockingPane(1824460) != 0;
                while (index < buffer.Length)
                {
                    mode = this.source.ReadByte();
                    if (mode != LineTableEditorAttribute.AllocateDockingPane(1824464))
                    {
                        // A byte equal to this second fetched value is neither stored nor treated
                        // as a stop. It is dropped and reading goes on unless isStop already
                        // holds.
                        if (mode != LineTableEditorAttribute.AllocateDockingPane(1824468))
                        {
                            // Unsigned range test: (uint)(mode - lo) <= (uint)span holds exactly
                            // when lo <= mode <= lo + span, because anything below lo wraps to a
                            // huge unsigned value. With lo 10 and span 5, 12 gives 2 and passes,
                            // while 9 gives 4294967295 and fails.
                            if ((uint)(mode - LineTableEditorAttribute.AllocateDockingPane(1824472)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824476))
                            {
                                buffer[index] = (byte)mode;
                                index += LineTableEditorAttribute.AllocateDockingPane(1824480);
                            }
                            else
                            {
                                // An out-of-range byte triggers a seek by fetched values and stops
                                // the loop through a fetched flag.
                                this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1824484), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1824488));
                                isStop = LineTableEditorAttribute.AllocateDockingPane(1824492) != 0;
                            }
                        }
                    }
                    else
                    {
                        // The sentinel ends the second loop just as in the first, without a seek.
                        isStop = LineTableEditorAttribute.AllocateDockingPane(1824496) != 0;
                    }
                    if (isStop)
                    {
                        break;
                    }
                }
            }
            // Returns the final index, which counts from the fetched start; the caller pairs it
            // with kind and the buffer contents.
            return index;
        }

        /// <summary>
        /// Copies bytes into buffer until an end byte, a skip byte or a full buffer, and rewrites
        /// escape sequences. An escape followed by one or two bytes in fetched ranges becomes a
        /// single byte built from them; other follow-ups are written out behind a fetched lead
        /// byte. CloseReference calls it both directly and as the fallback before DisconnectFile
        /// classifies the result.
        /// </summary>
        internal int ShowToolbox(byte[] buffer)
        {
            // The write position starts at a fetched value. isTypeValue below is the loop's stop
            // flag and also starts from a fetched value.
            int index = LineTableEditorAttribute.AllocateDockingPane(1824500);
            bool isTypeValue = LineTableEditorAttribute.AllocateDockingPane(1824504) != 0;
            while (index < buffer.Length)
            {
                // Each pass reads one byte and sorts it into exactly one of end, skip, escape or
                // plain copy, using nested comparisons against fetched bounds.
                int mode = this.source.ReadByte();
                bool isEnd = false;
                bool isSkip = false;
                bool isEscape = false;
                // Three fetched bounds split the byte value into four bands, and each band has its
                // own skip list.
                if (mode <= LineTableEditorAttribute.AllocateDockingPane(1824508))
                {
                    if (mode <= LineTableEditorAttribute.AllocateDockingPane(1824512))
                    {
                        // An exact end value stops the scan with the byte consumed. Zero, or a
                        // byte in a fetched range, is a skip byte.
                        if (mode == LineTableEditorAttribute.AllocateDockingPane(1824516))
                        {
                            isEnd = true;
                        }
                        else if (mode == 0 || (uint)(mode - LineTableEditorAttribute.AllocateDockingPane(1824520)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824524))
                        {
                            isSkip = true;
                        }
                    }
                    else if ((uint)(mode - LineTableEditorAttribute.AllocateDockingPane(1824528)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824532) || mode == LineTableEditorAttribute.AllocateDockingPane(1824536))
                    {
                        // A further fetched range, or one exact value, also counts as a skip.
                        isSkip = true;
                    }
                    else
                    {
                        // Offset 0 from a fetched base is the escape byte, and offsets 2, 5 and 6
                        // are skips. Every other offset falls out of the switch and is copied as a
                        // plain byte.
                        switch (mode - LineTableEditorAttribute.AllocateDockingPane(1824540))
                        {
                            case 0:
                                isEscape = true;
                                break;
                            case 2:
                            case 5:
                            case 6:
                                isSkip = true;
                                break;
                        }
                    }
                }
                else if (mode <= LineTableEditorAttribute.AllocateDockingPane(1824544))
                {
                    // In the upper bands a byte is a skip only when it exactly matches one of the
                    // fetched values; everything else is copied.
                    isSkip = mode == LineTableEditorAttribute.AllocateDockingPane(1824548) || mode == LineTableEditorAttribute.AllocateDockingPane(1824552) || mode == LineTableEditorAttribute.AllocateDockingPane(1824556);
                }
                else if (mode <= LineTableEditorAttribute.AllocateDockingPane(1824560))
                {
                    isSkip = mode == LineTableEditorAttribute.AllocateDockingPane(1824564) || mode == LineTableEditorAttribute.AllocateDockingPane(1824568);
                }
                else
                {
                    isSkip = mode == LineTableEditorAttribute.AllocateDockingPane(1824572) || mode == LineTableEditorAttribute.AllocateDockingPane(1824576);
                }

                // End byte: it is consumed, nothing is written, and the stop flag is set from a
                // fetched value.
                if (isEnd)
                {
                    isTypeValue = LineTableEditorAttribute.AllocateDockingPane(1824580) != 0;
                }
                else if (isSkip)
                {
                    // Skip byte: it is not stored, the reader is moved by fetched values, and the
                    // stop flag is set from a fetched value.
                    this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1824584), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1824588));
                    isTypeValue = LineTableEditorAttribute.AllocateDockingPane(1824592) != 0;
                }
                else if (isEscape)
                {
                    // Escape: isSign, offset and stateBuf all start from fetched values. offset
                    // and stateBuf are the two halves that may be summed into one output byte.
                    bool isSign = LineTableEditorAttribute.AllocateDockingPane(1824596) != 0;
                    int offset = LineTableEditorAttribute.AllocateDockingPane(1824600);
                    int stateBuf = LineTableEditorAttribute.AllocateDockingPane(1824604);
                    // The byte after the escape is checked against three ranges, each of which
                    // gives offset as its position shifted left. One exact value instead writes a
                    // fetched byte followed by the code.
                    int code = this.source.ReadByte();
                    bool isOffset = false;
                    if (code <= LineTableEditorAttribute.AllocateDockingPane(1824608))
                    {
                        // For this value, a fetched lead byte and then the code itself are
                        // written, and the stop flag is set from a fetched value; that flag also
                        // gates the second follow-up byte below.
                        if (code == LineTableEditorAttribute.AllocateDockingPane(1824612))
                        {
                            // This first write needs no check, because index has not moved since
                            // the loop condition tested it. The second write is guarded because
                            // the buffer may now be full.
                            buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824676);
                            index += LineTableEditorAttribute.AllocateDockingPane(1824672);
                            if (index < buffer.Length)
                            {
                                buffer[index] = (byte)code;
                                index += LineTableEditorAttribute.AllocateDockingPane(1824680);
                            }
                            isTypeValue = LineTableEditorAttribute.AllocateDockingPane(1824684) != 0;
                            isOffset = true;
                        }
                        else if ((uint)(code - LineTableEditorAttribute.AllocateDockingPane(1824616)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824620))
                        {
                            // offset is the code's position in the range, shifted by a fetched
                            // count. With a shift of 2 and the code at the range start plus 3,
                            // offset is 12.
                            offset = (code - LineTableEditorAttribute.AllocateDockingPane(1824640)) << LineTableEditorAttribute.AllocateDockingPane(1824644);
                            isOffset = true;
                        }
                    }
                    else if ((uint)(code - LineTableEditorAttribute.AllocateDockingPane(1824624)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824628))
                    {
                        // The other two ranges add a fetched amount before shifting. With an added
                        // 10 and a shift of 2, a code at the range start plus 1 gives 44.
                        offset = (code - LineTableEditorAttribute.AllocateDockingPane(1824660) + LineTableEditorAttribute.AllocateDockingPane(1824664)) << LineTableEditorAttribute.AllocateDockingPane(1824668);
                        isOffset = true;
                    }
                    else if ((uint)(code - LineTableEditorAttribute.AllocateDockingPane(1824632)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824636))
                    {
                        offset = (code - LineTableEditorAttribute.AllocateDockingPane(1824648) + LineTableEditorAttribute.AllocateDockingPane(1824652)) << LineTableEditorAttribute.AllocateDockingPane(1824656);
                        isOffset = true;
                    }
                    // A follow-up byte in no range is written back as a fetched lead byte plus the
                    // code. isSign is then set from a fetched value, and that flag decides whether
                    // a second byte is read.
                    if (!isOffset)
                    {
                        buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824692);
                        index += LineTableEditorAttribute.AllocateDockingPane(1824688);
                        if (index < buffer.Length)
                        {
                            buffer[index] = (byte)code;
                            index += LineTableEditorAttribute.AllocateDockingPane(1824696);
                        }
                        isSign = LineTableEditorAttribute.AllocateDockingPane(1824700) != 0;
                    }

                    // Nothing more happens once the stop flag is set. Otherwise the second
                    // follow-up byte is read only when isSign holds.
                    if (!isTypeValue)
                    {
                        if (isSign)
                        {
                            // Second follow-up byte: its ranges give stateBuf in the same way as
                            // before, but without a shift.
                            int low = this.source.ReadByte();
                            bool isState = false;
                            if (low <= LineTableEditorAttribute.AllocateDockingPane(1824704))
                            {
                                // This exact value writes a fetched byte followed by code, leaves
                                // low itself unstored, and sets the stop flag from a fetched
                                // value.
                                if (low == LineTableEditorAttribute.AllocateDockingPane(1824708))
                                {
                                    buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824760);
                                    index += LineTableEditorAttribute.AllocateDockingPane(1824756);
                                    if (index < buffer.Length)
                                    {
                                        buffer[index] = (byte)code;
                                        index += LineTableEditorAttribute.AllocateDockingPane(1824764);
                                    }
                                    isTypeValue = LineTableEditorAttribute.AllocateDockingPane(1824768) != 0;
                                    isState = true;
                                }
                                else if ((uint)(low - LineTableEditorAttribute.AllocateDockingPane(1824712)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824716))
                                {
                                    // stateBuf is low's position in its range. The other two
                                    // ranges add a fetched amount, so with an added 10, low at the
                                    // range start plus 2 gives 12.
                                    stateBuf = low - LineTableEditorAttribute.AllocateDockingPane(1824736);
                                    isState = true;
                                }
                            }
                            else if ((uint)(low - LineTableEditorAttribute.AllocateDockingPane(1824720)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824724))
                            {
                                stateBuf = low - LineTableEditorAttribute.AllocateDockingPane(1824748) + LineTableEditorAttribute.AllocateDockingPane(1824752);
                                isState = true;
                            }
                            else if ((uint)(low - LineTableEditorAttribute.AllocateDockingPane(1824728)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1824732))
                            {
                                stateBuf = low - LineTableEditorAttribute.AllocateDockingPane(1824740) + LineTableEditorAttribute.AllocateDockingPane(1824744);
                                isState = true;
                            }
                            // A second byte in no range is written back as three bytes: a fetched
                            // lead, code and low. Each write after the first sits behind its own
                            // bounds check, so a nearly full buffer keeps only what fits.
                            if (!isState)
                            {
                                buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824776);
                                index += LineTableEditorAttribute.AllocateDockingPane(1824772);
                                if (index < buffer.Length)
                                {
                                    buffer[index] = (byte)code;
                                    index += LineTableEditorAttribute.AllocateDockingPane(1824780);
                                }
                                if (index < buffer.Length)
                                {
                                    buffer[index] = (byte)low;
                                    index += LineTableEditorAttribute.AllocateDockingPane(1824784);
                                }
                            }
                        }
                        if (!isTypeValue)
                        {
                            // When offset equals a fetched value, a fetched flag decides;
                            // otherwise the flag for stateBuf equal to another value must match a
                            // fetched value. When the test passes and room is left, one byte is
                            // written; offset 44 and stateBuf 3 give 47. The (byte) cast keeps
                            // only the low 8 bits of a larger sum in the default unchecked
                            // context.
                            if ((offset == LineTableEditorAttribute.AllocateDockingPane(1824788)
                                ? LineTableEditorAttribute.AllocateDockingPane(1824800)
                                : ((stateBuf == LineTableEditorAttribute.AllocateDockingPane(1824792) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1824796) ? 1 : 0)) != 0
                                && index < buffer.Length)
                            {
                                buffer[index] = (byte)(offset + stateBuf);
                                index += LineTableEditorAttribute.AllocateDockingPane(1824804);
                            }
                        }
                    }
                }
                else
                {
                    // A plain byte is copied unchanged.
                    buffer[index] = (byte)mode;
                    index += LineTableEditorAttribute.AllocateDockingPane(1824808);
                }
                // The stop flag is checked at the end of every pass, so the byte that set it is
                // fully handled before the loop ends.
                if (isTypeValue)
                {
                    break;
                }
            }
            // Returns the final write index, counting from the fetched start. CloseReference
            // passes it on as the length for DisconnectFile.
            return index;
        }

        /// <summary>
        /// Copies a token that can nest: one byte raises the depth counter stress and another
        /// lowers it. The token ends when the counter reaches a fetched value, or at an end byte.
        /// After an escape byte, the next byte is mapped to a fixed fetched byte, copied, dropped,
        /// or used to start a run of up to three digit bytes combined into one value.
        /// </summary>
        internal int PublishTreeNode(byte[] buffer)
        {
            // index drives the loop while lenLimit is the result. Ending a token sets lenLimit to
            // index and pushes index to buffer.Length, which is how the loop is left.
            int index = LineTableEditorAttribute.AllocateDockingPane(1824812);
            // If the buffer fills before any end byte, lenLimit keeps this fetched start value. A
            // full buffer is therefore reported with that value, not with the count written.
            int lenLimit = LineTableEditorAttribute.AllocateDockingPane(1824816);
            // Depth counter. stress, mode and type all start from fetched values.
            int stress = LineTableEditorAttribute.AllocateDockingPane(1824820);
            int mode = LineTableEditorAttribute.AllocateDockingPane(1824824);
            int type = LineTableEditorAttribute.AllocateDockingPane(1824828);
            while (index < buffer.Length)
            {
                type = this.source.ReadByte();
                if (type <= LineTableEditorAttribute.AllocateDockingPane(1824832))
                {
                    // Up to a fetched bound: the end byte closes the token without being stored,
                    // the opening byte raises stress and is stored, and any other byte is copied.
                    if (type == LineTableEditorAttribute.AllocateDockingPane(1824836))
                    {
                        lenLimit = index;
                        index = buffer.Length;
                    }
                    else if (type == LineTableEditorAttribute.AllocateDockingPane(1824840))
                    {
                        // stress moves by a fetched step, so a token that has opened several times
                        // ends only after a matching number of closing bytes.
                        stress += LineTableEditorAttribute.AllocateDockingPane(1824852);
                        buffer[index] = (byte)type;
                        index += LineTableEditorAttribute.AllocateDockingPane(1824856);
                    }
                    else
                    {
                        buffer[index] = (byte)type;
                        index += LineTableEditorAttribute.AllocateDockingPane(1825104);
                    }
                }
                else if (type == LineTableEditorAttribute.AllocateDockingPane(1824844))
                {
                    // A closing byte lowers stress. If stress started at 1, moved by 1 and ended
                    // at 0, then open, close, close would store the first two bytes and end on the
                    // third; until the end value is reached, closing bytes are stored like opening
                    // ones.
                    stress -= LineTableEditorAttribute.AllocateDockingPane(1824860);
                    if (stress == LineTableEditorAttribute.AllocateDockingPane(1824864))
                    {
                        lenLimit = index;
                        index = buffer.Length;
                    }
                    else
                    {
                        buffer[index] = (byte)type;
                        index += LineTableEditorAttribute.AllocateDockingPane(1824868);
                    }
                }
                else if (type == LineTableEditorAttribute.AllocateDockingPane(1824848))
                {
                    // Escape: the next byte is read and sorted through several fetched bounds.
                    // isCopy marks the cases that store that byte unchanged.
                    type = this.source.ReadByte();
                    bool isCopy = false;
                    if (type <= LineTableEditorAttribute.AllocateDockingPane(1824872))
                    {
                        if (type <= LineTableEditorAttribute.AllocateDockingPane(1824876))
                        {
                            // An end byte right after the escape still closes the token. One other
                            // exact value is dropped without being stored.
                            if (type == LineTableEditorAttribute.AllocateDockingPane(1824880))
                            {
                                lenLimit = index;
                                index = buffer.Length;
                            }
                            else if (type != LineTableEditorAttribute.AllocateDockingPane(1824884))
                            {
                                isCopy = true;
                            }
                        }
                        else if (type == LineTableEditorAttribute.AllocateDockingPane(1824888))
                        {
                            // This value consumes one more byte and may move the reader by fetched
                            // amounts, depending on how that byte compares with two fetched
                            // values. Nothing is stored either way.
                            type = this.source.ReadByte();
                            if ((type == LineTableEditorAttribute.AllocateDockingPane(1825076)
                                ? LineTableEditorAttribute.AllocateDockingPane(1825088)
                                : ((type == LineTableEditorAttribute.AllocateDockingPane(1825080) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825084) ? 1 : 0)) != 0)
                            {
                                this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1825092), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1825096));
                            }
                        }
                        else
                        {
                            // Offsets 0 and 1 from a fetched base map to fixed fetched bytes,
                            // offsets 2 to 7 are copied, and offsets 8 to 17 start a digit run.
                            switch (type - LineTableEditorAttribute.AllocateDockingPane(1824892))
                            {
                                case 0:
                                    buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824968);
                                    index += LineTableEditorAttribute.AllocateDockingPane(1824964);
                                    break;
                                case 1:
                                    buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824976);
                                    index += LineTableEditorAttribute.AllocateDockingPane(1824972);
                                    break;
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                    isCopy = true;
                                    break;
                                case 8:
                                case 9:
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                case 17:
                                    // mode becomes the first digit's offset. Up to two more bytes
                                    // that pass the range test are folded in as mode * m + digit,
                                    // so with each multiplier 8 and digits 1, 2, 3, mode is (1*8 +
                                    // 2)*8 + 3 = 83.
                                    mode = type - LineTableEditorAttribute.AllocateDockingPane(1824988);
                                    type = this.source.ReadByte();
                                    // Same bound-test shape as elsewhere: below the lower bound a
                                    // fetched value decides, otherwise the above-upper flag must
                                    // equal a fetched value.
                                    if ((type < LineTableEditorAttribute.AllocateDockingPane(1824992)
                                        ? LineTableEditorAttribute.AllocateDockingPane(1825004)
                                        : ((type > LineTableEditorAttribute.AllocateDockingPane(1824996) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825000) ? 1 : 0)) != 0)
                                    {
                                        mode = mode * LineTableEditorAttribute.AllocateDockingPane(1825008) + (type - LineTableEditorAttribute.AllocateDockingPane(1825012));
                                        type = this.source.ReadByte();
                                        if ((type < LineTableEditorAttribute.AllocateDockingPane(1825016)
                                            ? LineTableEditorAttribute.AllocateDockingPane(1825028)
                                            : ((type > LineTableEditorAttribute.AllocateDockingPane(1825020) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825024) ? 1 : 0)) != 0)
                                        {
                                            mode = mode * LineTableEditorAttribute.AllocateDockingPane(1825032) + (type - LineTableEditorAttribute.AllocateDockingPane(1825036));
                                        }
                                        else
                                        {
                                            // A following byte that is not folded in may be handed
                                            // back with a seek, depending on its equality flag
                                            // against fetched values, and the run ends.
                                            if ((type == LineTableEditorAttribute.AllocateDockingPane(1825040) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825044))
                                            {
                                                this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1825048), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1825052));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if ((type == LineTableEditorAttribute.AllocateDockingPane(1825056) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825060))
                                        {
                                            this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1825064), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1825068));
                                        }
                                    }
                                    // Only the low 8 bits of mode are stored, so a run worth 300
                                    // becomes 44. Each digit run writes exactly one byte.
                                    buffer[index] = (byte)mode;
                                    index += LineTableEditorAttribute.AllocateDockingPane(1825072);
                                    break;
                                default:
                                    // One more exact value maps to a fixed fetched byte; any other
                                    // offset is copied.
                                    if (type == LineTableEditorAttribute.AllocateDockingPane(1824896))
                                    {
                                        buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824984);
                                        index += LineTableEditorAttribute.AllocateDockingPane(1824980);
                                    }
                                    else
                                    {
                                        isCopy = true;
                                    }
                                    break;
                            }
                        }
                    }
                    else if (type <= LineTableEditorAttribute.AllocateDockingPane(1824900))
                    {
                        // Above the first bound, a few exact values map to fixed fetched bytes and
                        // anything else is copied.
                        if (type == LineTableEditorAttribute.AllocateDockingPane(1824904))
                        {
                            buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824952);
                            index += LineTableEditorAttribute.AllocateDockingPane(1824948);
                        }
                        else if (type == LineTableEditorAttribute.AllocateDockingPane(1824908))
                        {
                            buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824960);
                            index += LineTableEditorAttribute.AllocateDockingPane(1824956);
                        }
                        else
                        {
                            isCopy = true;
                        }
                    }
                    else if (type == LineTableEditorAttribute.AllocateDockingPane(1824912))
                    {
                        buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824928);
                        index += LineTableEditorAttribute.AllocateDockingPane(1824924);
                    }
                    else if (type == LineTableEditorAttribute.AllocateDockingPane(1824916))
                    {
                        buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824936);
                        index += LineTableEditorAttribute.AllocateDockingPane(1824932);
                    }
                    else if (type == LineTableEditorAttribute.AllocateDockingPane(1824920))
                    {
                        buffer[index] = (byte)LineTableEditorAttribute.AllocateDockingPane(1824944);
                        index += LineTableEditorAttribute.AllocateDockingPane(1824940);
                    }
                    else
                    {
                        isCopy = true;
                    }
                    // Copied escapes store the byte that followed the escape, not the escape byte
                    // itself.
                    if (isCopy)
                    {
                        buffer[index] = (byte)type;
                        index += LineTableEditorAttribute.AllocateDockingPane(1825100);
                    }
                }
                else
                {
                    // Any byte with no special role is copied.
                    buffer[index] = (byte)type;
                    index += LineTableEditorAttribute.AllocateDockingPane(1825104);
                }
            }
            // Returns lenLimit rather than index, so callers get the end position only when an end
            // byte or the final closing byte was seen.
            return lenLimit;
        }

        /// <summary>
        /// Turns pairs of digit bytes into single output bytes: the first digit of a pair is held
        /// in value and the second is combined with it. Bytes that are neither digits nor the end
        /// byte are ignored. The scan stops at the end byte or when the buffer is full.
        /// </summary>
        internal int AttachToolbar(byte[] buffer)
        {
            int index = LineTableEditorAttribute.AllocateDockingPane(1825108);
            // As in PublishTreeNode, lenLimit keeps this fetched start value unless an end byte
            // arrives.
            int lenLimit = LineTableEditorAttribute.AllocateDockingPane(1825112);
            // isBit tracks whether a first digit is pending, and value holds that digit.
            bool isBit = LineTableEditorAttribute.AllocateDockingPane(1825116) != 0;
            int value = LineTableEditorAttribute.AllocateDockingPane(1825120);
            while (index < buffer.Length)
            {
                int mode = this.source.ReadByte();
                bool isEnd = false;
                bool isDigit = false;
                // Three bands: up to a fetched bound only the end byte matters, above a second
                // bound the switch classifies the byte, and bytes between the two bounds are
                // ignored.
                if (mode <= LineTableEditorAttribute.AllocateDockingPane(1825124))
                {
                    isEnd = mode == LineTableEditorAttribute.AllocateDockingPane(1825128);
                }
                else if (mode > LineTableEditorAttribute.AllocateDockingPane(1825140))
                {
                    // Offsets 0 to 9 and 17 to 22 from a fetched base are digits, 14 is the end,
                    // and 10 to 13, 15 and 16 are ignored. Anything else is a digit only when it
                    // falls in one more fetched range.
                    switch (mode - LineTableEditorAttribute.AllocateDockingPane(1825156))
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 17:
                        case 18:
                        case 19:
                        case 20:
                        case 21:
                        case 22:
                            isDigit = true;
                            break;
                        case 14:
                            isEnd = true;
                            break;
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 15:
                        case 16:
                            break;
                        default:
                            isDigit = (uint)(mode - LineTableEditorAttribute.AllocateDockingPane(1825160)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1825164);
                            break;
                    }
                }
                if (isDigit)
                {
                    if (isBit)
                    {
                        // Second digit of a pair: writes value * m + conversion, so with m = 10,
                        // value 3 and a second digit converting to 7, the byte is 37. Both
                        // conversions bind to this class's AllocateDockingPane.
                        buffer[index] = (byte)(value * LineTableEditorAttribute.AllocateDockingPane(1825168) + AllocateDockingPane(mode));
                        index += LineTableEditorAttribute.AllocateDockingPane(1825172);
                    }
                    else
                    {
                        // First digit of a pair: it is only remembered, and nothing is written
                        // until its partner arrives. If the end byte comes first, the pending
                        // digit is never written.
                        value = AllocateDockingPane(mode);
                    }
                    // isBit is recomputed as whether its old 0/1 value equals a fetched value,
                    // which either flips it or keeps it, depending on that value.
                    isBit = (isBit ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1825176);
                }
                else if (isEnd)
                {
                    // End byte: records the count written and forces the loop to exit.
                    lenLimit = index;
                    index = buffer.Length;
                }
            }
            return lenLimit;
        }

        /// <summary>
        /// Reads one token. It loops over lead bytes, skipping runs through FormatNetwork and
        /// BuildAssembly, and on the first lead byte that starts a token it returns the token's
        /// length with kind set. Lead bytes that no specific case takes go through ShowToolbox and
        /// are classified by DisconnectFile.
        /// </summary>
        internal int CloseReference(byte[] buffer, out ActivityInfo kind)
        {
            // index stays at its fetched start for cases that return without scanning, so those
            // cases report that value as the length.
            int index = LineTableEditorAttribute.AllocateDockingPane(1825180);
            int mode = LineTableEditorAttribute.AllocateDockingPane(1825184);
            // Loop flag. Only cases 9 and 30 can clear it, and when they do, the kind they set is
            // overwritten by the one after the loop.
            bool isReading = LineTableEditorAttribute.AllocateDockingPane(1825188) != 0;
            while (isReading)
            {
                mode = this.source.ReadByte();
                // Two fetched bounds split the lead byte into bands, and then exact values and
                // ranges pick a skip, a scanner or an immediate return.
                if (mode <= LineTableEditorAttribute.AllocateDockingPane(1825192))
                {
                    if (mode <= LineTableEditorAttribute.AllocateDockingPane(1825196))
                    {
                        // This exact value returns at once with its own kind and nothing written.
                        if (mode == LineTableEditorAttribute.AllocateDockingPane(1825200))
                        {
                            kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825244);
                            return index;
                        }
                        // Zero and two fetched ranges start skipped runs: FormatNetwork consumes
                        // the run and the loop reads a fresh lead byte.
                        if (mode == 0)
                        {
                            FormatNetwork();
                            continue;
                        }
                    }
                    else if ((uint)(mode - LineTableEditorAttribute.AllocateDockingPane(1825204)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1825208)
                        || (uint)(mode - LineTableEditorAttribute.AllocateDockingPane(1825212)) <= (uint)LineTableEditorAttribute.AllocateDockingPane(1825216))
                    {
                        FormatNetwork();
                        continue;
                    }
                }
                else if (mode <= LineTableEditorAttribute.AllocateDockingPane(1825220))
                {
                    // Switch on the offset from a fetched base. Cases that continue read another
                    // lead byte; cases that return end the token.
                    switch (mode - LineTableEditorAttribute.AllocateDockingPane(1825224))
                    {
                        case 0:
                            FormatNetwork();
                            continue;

                        // Case 5 starts a run handled by BuildAssembly, and the byte that stops
                        // that run is consumed.
                        case 5:
                            BuildAssembly();
                            continue;

                        // Case 8 hands the rest of the token to PublishTreeNode and returns its
                        // lenLimit.
                        case 8:
                            index = PublishTreeNode(buffer);
                            kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825252);
                            return index;

                        // Case 9 records a kind and sets isReading from a fetched flag. If the
                        // loop continues, a later case replaces this kind.
                        case 9:
                            kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825256);
                            isReading = LineTableEditorAttribute.AllocateDockingPane(1825260) != 0;
                            continue;

                        // Case 15 hands the rest of the token to ShowToolbox. The lead byte has
                        // already been consumed and is not placed in the buffer.
                        case 15:
                            index = ShowToolbox(buffer);
                            kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825248);
                            return index;

                        // These cases move the reader by fetched values before calling
                        // AllocateSymbol, which then reads its first byte from the new position.
                        case 11:
                        case 13:
                        case 14:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                            this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1825316), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1825320));
                            index = AllocateSymbol(buffer, out kind);
                            return index;

                        // Case 28 reads the next byte. One value returns its own kind with nothing
                        // scanned; otherwise the reader is moved and AttachToolbar decodes digits.
                        case 28:
                            mode = this.source.ReadByte();
                            if (mode == LineTableEditorAttribute.AllocateDockingPane(1825264))
                            {
                                kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825268);
                            }
                            else
                            {
                                this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1825272), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1825276));
                                index = AttachToolbar(buffer);
                                kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825280);
                            }
                            return index;

                        // Case 30 also reads the next byte. One value returns a kind at once; any
                        // other is consumed, and the loop may go on depending on the fetched
                        // isReading flag.
                        case 30:
                            mode = this.source.ReadByte();
                            if (mode == LineTableEditorAttribute.AllocateDockingPane(1825284))
                            {
                                kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825288);
                                return index;
                            }
                            kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825292);
                            isReading = LineTableEditorAttribute.AllocateDockingPane(1825296) != 0;
                            continue;

                        // These offsets break out of the switch and reach the ShowToolbox fallback
                        // below.
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 6:
                        case 7:
                        case 10:
                        case 12:
                        case 26:
                        case 27:
                        case 29:
                            break;

                        // Offsets outside the listed cases return a kind only for one exact value,
                        // and otherwise reach the fallback.
                        default:
                            if (mode == LineTableEditorAttribute.AllocateDockingPane(1825228))
                            {
                                kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825300);
                                return index;
                            }
                            break;
                    }
                }
                else if (mode == LineTableEditorAttribute.AllocateDockingPane(1825232))
                {
                    // Above the second bound, three exact values each return their own kind with
                    // nothing written; any other byte reaches the fallback.
                    kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825304);
                    return index;
                }
                else if (mode == LineTableEditorAttribute.AllocateDockingPane(1825236))
                {
                    kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825308);
                    return index;
                }
                else if (mode == LineTableEditorAttribute.AllocateDockingPane(1825240))
                {
                    kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825312);
                    return index;
                }
                // Fallback: the reader is moved by fetched values, ShowToolbox fills the buffer,
                // and this class's DisconnectFile picks the kind from the bytes and their count.
                this.source.Seek((long)LineTableEditorAttribute.AllocateDockingPane(1825324), (SeekOrigin)LineTableEditorAttribute.AllocateDockingPane(1825328));
                index = ShowToolbox(buffer);
                kind = DisconnectFile(buffer, index);
                return index;
            }
            // Reached only after isReading is cleared. The kind set here replaces whatever case 9
            // or 30 set, and the return is a fetched value rather than index.
            kind = (ActivityInfo)LineTableEditorAttribute.AllocateDockingPane(1825332);
            return LineTableEditorAttribute.AllocateDockingPane(1825336);
        }
    }
}

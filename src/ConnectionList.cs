/*
 * Applies a byte-wise stream cipher to object data, keyed per object. Every entry point first gets
 * a key from PrintServer using the object and generation numbers, and hands it to EditMethod
 * before any byte is transformed. Whole buffers and whole streams go through the keystream loop in
 * one call. TestRegistry followed by repeated ReduceVector calls processes one object in pieces,
 * carrying chunkI and chunkJ between the pieces. XOR with the same keystream undoes itself, so the
 * encrypt and decrypt overrides share one code path, and ReduceMenuItem describes the chosen
 * settings in a dictionary built on the base one.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    // Implements a very simple stream cipher
    public class ConnectionList : QueueDictionary
    {
        /// <summary>
        /// Keystream indices for chunked processing. They persist across ReduceVector calls and are
        /// reset only by TestRegistry, so the pieces of different objects must not be interleaved.
        /// </summary>
        private int chunkI = LineTableEditorAttribute.AllocateDockingPane(1708560);
        private int chunkJ = LineTableEditorAttribute.AllocateDockingPane(1708564);

        public ConnectionList()
        {
            // Writes through base.ResolveSelection, which skips the validating override below, so
            // this starting value is not put through its checks.
            base.ResolveSelection = LineTableEditorAttribute.AllocateDockingPane(1708568);
        }

        /// <summary>
        /// The setter validates before it stores anything, so a rejected value leaves the previous
        /// one in place.
        /// </summary>
        public override int ResolveSelection
        {
            get { return base.ResolveSelection; }
            set
            {
                // First test: inside a fixed inclusive range, the value's remainder by a constant
                // must not exceed a limit. Outside that range, a constant byte alone decides
                // whether the value is rejected.
                if (!(value >= LineTableEditorAttribute.AllocateDockingPane(1708376) && value <= LineTableEditorAttribute.AllocateDockingPane(1708380))
                    ? (byte)LineTableEditorAttribute.AllocateDockingPane(1708392) != 0
                    : (uint)(value % LineTableEditorAttribute.AllocateDockingPane(1708384)) > (uint)LineTableEditorAttribute.AllocateDockingPane(1708388))
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(531168), ToolboxStream.ListImage(531298));
                // Second test depends on SortFile. When SortFile is false, one specific value is
                // rejected; when it is true, a constant byte decides.
                if (SortFile ? (byte)LineTableEditorAttribute.AllocateDockingPane(1708400) != 0 : value == LineTableEditorAttribute.AllocateDockingPane(1708396))
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(531168), ToolboxStream.ListImage(531484));

                base.ResolveSelection = value;
            }
        }

        /// <summary>
        /// Stream form of the keystream loop: it reads one byte at a time until ReadByte signals
        /// end of stream and writes each byte XORed with the next keystream byte. It uses local
        /// indices, so it never advances the chunked state in chunkI and chunkJ.
        /// </summary>
        private void DisposeProject(System.IO.Stream input, System.IO.Stream output)
        {
            byte t;
            // The indices are locals, but the swaps still change containerCollection. That is why
            // each entry point that reaches this loop calls EditMethod again first.
            int i = LineTableEditorAttribute.AllocateDockingPane(1708404);
            int j = LineTableEditorAttribute.AllocateDockingPane(1708408);
            int b = LineTableEditorAttribute.AllocateDockingPane(1708412);

            // b holds the int returned by ReadByte, so a data byte is widened to int for the XOR
            // and narrowed back to a byte on write.
            while (((b = input.ReadByte()) == LineTableEditorAttribute.AllocateDockingPane(1708432) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1708436))
            {
                // PRGA
                i = (i + LineTableEditorAttribute.AllocateDockingPane(1708416)) & LineTableEditorAttribute.AllocateDockingPane(1708420);
                // j moves by the current table entry, so the walk through the table depends on
                // both the key setup and every earlier step.
                j = (containerCollection[i] + j) & LineTableEditorAttribute.AllocateDockingPane(1708424);
                t = containerCollection[i];
                // Swapping the two entries on every step keeps the table a rearrangement of its
                // original contents.
                containerCollection[i] = containerCollection[j];
                containerCollection[j] = t;
                // The keystream byte is the table entry selected by the masked sum of the two
                // entries just swapped.
                b ^= containerCollection[(containerCollection[i] + containerCollection[j]) & LineTableEditorAttribute.AllocateDockingPane(1708428)];

                output.WriteByte((byte)b);
            }
        }

        /// <summary>
        /// Transforms the entire input into a new OptionsSet before returning. The work is done
        /// eagerly here, not later as the caller reads.
        /// </summary>
        private ActivityResolver DisposeProject(System.IO.Stream input)
        {
            OptionsSet retVal = new OptionsSet();
            DisposeProject(input, retVal);
            return retVal;
        }

        // Symmetric
        internal override byte[] CloseXmlFile(byte[] data, int objectNumber, int generation)
        {
            // Key setup on every call means each buffer is processed from the start of the
            // object's keystream, independent of earlier calls.
            byte[] key = PrintServer(objectNumber, generation, null);
            EditMethod(key, LineTableEditorAttribute.AllocateDockingPane(1708440), key.Length);

            byte[] output = new byte[data.Length];
            DisposeProject(data, LineTableEditorAttribute.AllocateDockingPane(1708444), data.Length, output);

            return output;
        }

        internal override byte[] FreeSolution(byte[] data, int objectNumber, int generation)
        {
            // Same steps as CloseXmlFile, because running the same keystream a second time
            // restores the original bytes.
            byte[] key = PrintServer(objectNumber, generation, null);
            EditMethod(key, LineTableEditorAttribute.AllocateDockingPane(1708448), key.Length);

            byte[] output = new byte[data.Length];
            DisposeProject(data, LineTableEditorAttribute.AllocateDockingPane(1708452), data.Length, output);

            return output;
        }

        /// <summary>
        /// Starts chunked processing of one object by preparing the table and then resetting the
        /// shared indices. It must run before the first ReduceVector call for that object.
        /// </summary>
        internal override void TestRegistry(int objectNumber, int generation)
        {
            byte[] key = PrintServer(objectNumber, generation, null);
            EditMethod(key, LineTableEditorAttribute.AllocateDockingPane(1708456), key.Length);

            // Evict any state
            chunkI = LineTableEditorAttribute.AllocateDockingPane(1708460);
            chunkJ = LineTableEditorAttribute.AllocateDockingPane(1708464);
        }

        /// <summary>
        /// offset plus count must stay within buffer, and a count of zero writes nothing.
        /// </summary>
        internal override void ReduceVector(byte[] buffer, int offset, int count, System.IO.Stream output)
        {
            // Transforms count bytes starting at offset. Calls must be made in
            // stream order after TestRegistry, because each call carries the shared indices
            // forward.
            byte[] result = new byte[count];
            byte t;
            // Each pass consumes one keystream step from the shared indices. Splitting an object
            // across several calls therefore yields the same bytes as one call with the combined
            // length.
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1708468); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1708488))
            {
                // PRGA
                chunkI = (chunkI + LineTableEditorAttribute.AllocateDockingPane(1708472)) & LineTableEditorAttribute.AllocateDockingPane(1708476);
                chunkJ = (containerCollection[chunkI] + chunkJ) & LineTableEditorAttribute.AllocateDockingPane(1708480);
                t = containerCollection[chunkI];
                containerCollection[chunkI] = containerCollection[chunkJ];
                containerCollection[chunkJ] = t;
                result[i] = (byte)(buffer[offset + i] ^ containerCollection[(containerCollection[chunkI] + containerCollection[chunkJ]) & LineTableEditorAttribute.AllocateDockingPane(1708484)]);
            }
            // Writes the transformed bytes only after the whole piece is done, so output receives
            // each piece in one write.
            output.Write(result, LineTableEditorAttribute.AllocateDockingPane(1708492), count);
        }

        /// <summary>
        /// Nothing to flush, because ReduceVector writes every piece before it returns.
        /// </summary>
        internal override void OrderEditor(System.IO.Stream output)
        {
        }

        /// <summary>
        /// Writes straight into the caller's output stream, unlike the Stream-returning overloads
        /// below, which collect the result first.
        /// </summary>
        internal override void EnableActivity(System.IO.Stream input, System.IO.Stream output, int objectNumber, int generation)
        {
            byte[] key = PrintServer(objectNumber, generation, null);
            EditMethod(key, LineTableEditorAttribute.AllocateDockingPane(1708496), key.Length);

            DisposeProject(input, output);
        }

        /// <summary>
        /// Returns a stream already filled with all transformed bytes.
        /// </summary>
        internal override System.IO.Stream CloseXmlFile(System.IO.Stream input, int objectNumber, int generation)
        {
            byte[] key = PrintServer(objectNumber, generation, null);
            EditMethod(key, LineTableEditorAttribute.AllocateDockingPane(1708500), key.Length);

            return DisposeProject(input);
        }

        internal override System.IO.Stream FreeSolution(System.IO.Stream input, int objectNumber, int generation)
        {
            byte[] key = PrintServer(objectNumber, generation, null);
            EditMethod(key, LineTableEditorAttribute.AllocateDockingPane(1708504), key.Length);

            return DisposeProject(input);
        }

        /// <summary>
        /// Picks the pair additional and alwaysAllowed from SortFile and ResolveSelection. It adds
        /// that pair and three inherited values to the base dictionary, and adds a nested filter
        /// description only for particular values of the pair.
        /// </summary>
        internal override XmlFile ReduceMenuItem()
        {
            int additional;
            int alwaysAllowed;
            // length is read before branching and is later stored inside crypto.
            int length = ResolveSelection;
            if ((SortFile ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1708508))
            {
                additional = LineTableEditorAttribute.AllocateDockingPane(1708512);
                alwaysAllowed = LineTableEditorAttribute.AllocateDockingPane(1708516);
            }
            else
            {
                if (ResolveSelection == LineTableEditorAttribute.AllocateDockingPane(1708520))
                {
                    additional = LineTableEditorAttribute.AllocateDockingPane(1708524);
                    alwaysAllowed = LineTableEditorAttribute.AllocateDockingPane(1708528);
                }
                else
                {
                    additional = LineTableEditorAttribute.AllocateDockingPane(1708532);
                    alwaysAllowed = LineTableEditorAttribute.AllocateDockingPane(1708536);
                }
            }
            // Starts from the base dictionary, so the entries below are added to what the base
            // class put there.
            XmlFile retVal = base.ReduceMenuItem();
            retVal[ToolboxStream.ListImage(38790)] = new SelectionResolver(uriDisposed);
            retVal[ToolboxStream.ListImage(48404)] = new SelectionResolver(childValues);
            retVal[ToolboxStream.ListImage(26983)] = new ContextHelper((double)(int)ToggleReference);
            retVal[ToolboxStream.ListImage(48860)] = new ContextHelper((double)additional);
            retVal[ToolboxStream.ListImage(39085)] = new ContextHelper((double)alwaysAllowed);
            // This block is entered when additional equals one constant and alwaysAllowed equals
            // another. It is also entered when additional differs from the first constant and a
            // constant byte is nonzero.
            if (additional != LineTableEditorAttribute.AllocateDockingPane(1708540)
                ? (byte)LineTableEditorAttribute.AllocateDockingPane(1708548) != 0
                : alwaysAllowed == LineTableEditorAttribute.AllocateDockingPane(1708544))
            {
                // Both entries receive a token built from the same string, which is also used
                // below as the key of crypto within filter.
                retVal[ToolboxStream.ListImage(528536)] = new StubToken(ToolboxStream.ListImage(528523));
                retVal[ToolboxStream.ListImage(528547)] = new StubToken(ToolboxStream.ListImage(528523));

                // crypto is stored in filter, and filter is stored in retVal, giving a two-level
                // nesting that carries length as a number.
                PaneScope crypto = new PaneScope();
                crypto[ToolboxStream.ListImage(523776)] = new StubToken(ToolboxStream.ListImage(529162));
                crypto[ToolboxStream.ListImage(523249)] = new StubToken(ToolboxStream.ListImage(524731));
                crypto[ToolboxStream.ListImage(520713)] = new ContextHelper((double)length);

                PaneScope filter = new PaneScope();
                filter[ToolboxStream.ListImage(528523)] = crypto;
                retVal[ToolboxStream.ListImage(523769)] = filter;

                // Adds the FormOptions entry only when SortFile matches a constant, and only
                // inside this nested-filter branch.
                if ((SortFile ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1708552))
                {
                    retVal[ToolboxStream.ListImage(524980)] = new FormOptions(LineTableEditorAttribute.AllocateDockingPane(1708556) != 0);
                }
            }
            return retVal;
        }
    }
}

/*
 * Keeps one identifier in two matching forms: text whose numeric parts are separated by a single
 * character, and a byte encoding stored in categoryAvailable. One constructor parses the text and
 * encodes each part. The other decodes supplied bytes back into text. Both then add a type byte
 * from outputAvailable and the header bytes that DeleteIcon returns for the body length.
 * FormatTreeNode and ToString return the text, and ShowToolbox reports the size of the whole
 * encoding.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class ActivatorEditor : SymbolTable
    {
        private string identifier;

        /// <summary>
        /// Parses the text form. int.Parse throws on any part that is not an integer, so malformed
        /// text fails here and no encoding is stored.
        /// </summary>
        internal ActivatorEditor(string identifier)
        {
            this.outputAvailable = (DirectoryInvoker)LineTableEditorAttribute.AllocateDockingPane(46013);
            this.identifier = identifier;
            char[] separators = new char[LineTableEditorAttribute.AllocateDockingPane(46017)];
            separators[LineTableEditorAttribute.AllocateDockingPane(46021)] = (char)LineTableEditorAttribute.AllocateDockingPane(46025);
            string[] parts = identifier.Split(separators);
            List<byte> list = new List<byte>();
            // The first two parts are merged into a single byte by multiplying one and adding the
            // other, so together they take one position in the output.
            list.Add((byte)((LineTableEditorAttribute.AllocateDockingPane(46029) * int.Parse(parts[LineTableEditorAttribute.AllocateDockingPane(46033)])) + int.Parse(parts[LineTableEditorAttribute.AllocateDockingPane(46037)])));
            for (int i = LineTableEditorAttribute.AllocateDockingPane(46041); i < parts.Length; i += LineTableEditorAttribute.AllocateDockingPane(46069))
            {
                // Each later part is written as a run of bytes. Every pass inserts its remainder
                // at the same index pos, so digits produced later land in front and the most
                // significant digit ends up first.
                int pos = list.Count;
                int value = int.Parse(parts[i]);
                byte flag = (byte)LineTableEditorAttribute.AllocateDockingPane(46045);
                while (value > LineTableEditorAttribute.AllocateDockingPane(46065))
                {
                    list.Insert(pos, (byte) (flag + (value % LineTableEditorAttribute.AllocateDockingPane(46049))));
                    // After the first remainder is inserted the flag may be switched, so the last
                    // byte of a run can carry a different flag from the bytes in front of it.
                    if (flag == LineTableEditorAttribute.AllocateDockingPane(46053))
                    {
                        flag = (byte)LineTableEditorAttribute.AllocateDockingPane(46057);
                    }
                    value /= LineTableEditorAttribute.AllocateDockingPane(46061);
                }
                // The value left after the divisions goes ahead of the remainders and completes
                // the run for this part.
                list.Insert(pos, (byte) (flag + value));
            }
            // The header is computed before the type byte and header are inserted, so it reflects
            // only the encoded parts.
            byte[] destination = DeleteIcon(list.Count);
            list.Insert(LineTableEditorAttribute.AllocateDockingPane(46073), (byte) this.outputAvailable);
            list.InsertRange(LineTableEditorAttribute.AllocateDockingPane(46077), destination);
            this.categoryAvailable = list.ToArray();
            this.sessionToken = LineTableEditorAttribute.AllocateDockingPane(46081) != 0;
        }

        /// <summary>
        /// Decodes an already encoded body into text and stores the body unchanged behind a newly
        /// built type byte and header.
        /// </summary>
        internal ActivatorEditor(byte[] content)
        {
            this.outputAvailable = (DirectoryInvoker)LineTableEditorAttribute.AllocateDockingPane(46085);
            StringBuilder builder = new StringBuilder();
            // The content is decoded only when the array is non-null and its length passes the
            // check. Otherwise the text stays empty, but a null array still throws below at
            // content.Length.
            if ((content == null ? LineTableEditorAttribute.AllocateDockingPane(46093) : ((uint)content.Length > (uint)LineTableEditorAttribute.AllocateDockingPane(46089) ? 1 : 0)) != 0)
            {
                // The first byte is split by division and remainder into the two leading numbers,
                // reversing the merge done by the text constructor.
                builder.AppendFormat(ToolboxStream.ListImage(57250), content[LineTableEditorAttribute.AllocateDockingPane(46097)] / LineTableEditorAttribute.AllocateDockingPane(46101), content[LineTableEditorAttribute.AllocateDockingPane(46105)] % LineTableEditorAttribute.AllocateDockingPane(46109));
                ulong subIdentifier = (ulong)LineTableEditorAttribute.AllocateDockingPane(46113);
                for (int i = LineTableEditorAttribute.AllocateDockingPane(46117); i < content.Length; i += LineTableEditorAttribute.AllocateDockingPane(46145))
                {
                    // Masked bits of each byte accumulate in subIdentifier. A byte that passes the
                    // flag test ends the current part, which is appended and then reset.
                    subIdentifier += (ulong)(content[i] & LineTableEditorAttribute.AllocateDockingPane(46121));
                    if ((((content[i] & LineTableEditorAttribute.AllocateDockingPane(46125)) == LineTableEditorAttribute.AllocateDockingPane(46129)) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(46133))
                    {
                        builder.AppendFormat(ToolboxStream.ListImage(57265), subIdentifier);
                        subIdentifier = (ulong)LineTableEditorAttribute.AllocateDockingPane(46137);
                    }
                    // The shift also runs right after a reset, where it leaves zero unchanged, so
                    // the next part starts from nothing.
                    subIdentifier = subIdentifier << LineTableEditorAttribute.AllocateDockingPane(46141);
                }
            }
            this.identifier = builder.ToString();
            byte[] buffer = DeleteIcon(content.Length);
            // The array holds the leading bytes, the header and the content. The content's copy
            // offset grows with the header length, so a longer header shifts the body.
            this.categoryAvailable = new byte[(LineTableEditorAttribute.AllocateDockingPane(46149) + buffer.Length) + content.Length];
            this.categoryAvailable[LineTableEditorAttribute.AllocateDockingPane(46153)] = (byte) this.outputAvailable;
            System.Buffer.BlockCopy(buffer, LineTableEditorAttribute.AllocateDockingPane(46157), this.categoryAvailable, LineTableEditorAttribute.AllocateDockingPane(46161), buffer.Length);
            System.Buffer.BlockCopy(content, LineTableEditorAttribute.AllocateDockingPane(46165), this.categoryAvailable, LineTableEditorAttribute.AllocateDockingPane(46169) + buffer.Length, content.Length);
            this.sessionToken = LineTableEditorAttribute.AllocateDockingPane(46173) != 0;
        }

        public string FormatTreeNode
        {
            get
            {
                return this.identifier;
            }
        }

        /// <summary>
        /// Recomputed from the text on every read through DiskAttribute.AllocateDockingPane;
        /// nothing is cached.
        /// </summary>
        public string OpenDockingPane
        {
            get
            {
                return DiskAttribute.AllocateDockingPane(this.FormatTreeNode);
            }
        }

        /// <summary>
        /// Counts the whole stored encoding, including the type byte and header, not just the body.
        /// </summary>
        internal override int ShowToolbox()
        {
            return this.categoryAvailable.Length;
        }

        public override string ToString()
        {
            return this.identifier;
        }
    }
}

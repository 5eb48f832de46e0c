/*
 * Builds cached byte encodings for tagged values: octet strings, ASCII and UTF-8 text, formatted
 * times, and container nodes whose children are encoded after their own header. Each leaf lays out
 * categoryAvailable as one tag byte taken from outputAvailable, then the prefix DeleteIcon returns
 * for the content length, then the content bytes, and its ShowToolbox reports that array's length.
 * Containers instead sum their children's sizes on every call and stream the tag, prefix and each
 * child in list order through AttachToolbar. Leaf values are fixed at construction, while a
 * container's children can change through its list methods at any time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Wraps raw bytes as an octet-string value and keeps both the caller's array and its encoded
    /// form.
    /// </summary>
    public class Activity : SymbolTable
    {
        /// <summary>
        /// The array passed to the constructor, kept by reference; the encoding copies it with
        /// Array.Copy, so later changes to this array do not reach categoryAvailable.
        /// </summary>
        private byte[] content;

        public byte[] FormatTreeNode
        {
            get
            {
                return content;
            }
        }

        internal override int ShowToolbox()
        {
            return categoryAvailable.Length;
        }

        /// <summary>
        /// Returns the text ConfigOptions.BuildAssembly produces for the content with its first and
        /// last characters removed; an empty result is returned as it is.
        /// </summary>
        public override string ToString()
        {
            string text = ConfigOptions.BuildAssembly(content);
            if (text != "")
            {
                text = text.Substring(1, text.Length - 2);
            }
            return text;
        }

        internal Activity(byte[] bytes)
        {
            if (bytes == null)
            {
                // Null is rejected because the encoding below reads bytes.Length.
                throw new ArgumentNullException(ToolboxStream.ListImage(57176));
            }
            // The tag is set first because it becomes byte 0 of the encoding built below.
            outputAvailable = DirectoryInvoker.FormatOctetString;
            // Example: 3 content bytes with a 1-byte prefix from DeleteIcon give size 1 + 3 + 1 =
            // 5, laid out as tag, prefix, content.
            int size = 1 + bytes.Length;
            byte[] prefix = this.DeleteIcon(bytes.Length);
            size += prefix.Length;
            categoryAvailable = new byte[size];
            categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(prefix, 0, categoryAvailable, 1, prefix.Length);
            // Content starts after the tag byte and the prefix, at index 1 + prefix.Length.
            Array.Copy(bytes, 0, categoryAvailable, 1 + prefix.Length, bytes.Length);
            // Set to false after categoryAvailable is rebuilt, as each leaf in this file does.
            sessionToken = false;
            this.content = bytes;
        }
    }
    /// <summary>
    /// Holds text encoded as ASCII under the FormatPartition tag.
    /// </summary>
    public class Node : SymbolTable
    {
        private string text;

        public string FormatTreeNode
        {
            get
            {
                return text;
            }
        }

        /// <summary>
        /// Rebuilds the cached encoding from text; Encoding.ASCII replaces each character above
        /// 0x7F with '?', so such text does not survive a round trip.
        /// </summary>
        protected override void PublishTreeNode()
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            int size = 1 + bytes.Length;
            byte[] prefix = this.DeleteIcon(bytes.Length);
            size += prefix.Length;
            categoryAvailable = new byte[size];
            categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(prefix, 0, categoryAvailable, 1, prefix.Length);
            Array.Copy(bytes, 0, categoryAvailable, 1 + prefix.Length, bytes.Length);
            sessionToken = false;
        }

        internal override int ShowToolbox()
        {
            return categoryAvailable.Length;
        }

        public override string ToString()
        {
            return text;
        }

        /// <summary>
        /// Null is rejected here, while the byte-array constructor turns null into empty text.
        /// </summary>
        internal Node(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(57176));
            }
            // text is assigned before PublishTreeNode runs because that method encodes it.
            this.text = value;
            outputAvailable = DirectoryInvoker.FormatPartition;
            PublishTreeNode();
        }

        internal Node(byte[] bytes)
        {
            outputAvailable = DirectoryInvoker.FormatPartition;
            // Null and empty input both give empty text, encoded as just the tag byte and the
            // prefix for length 0.
            if (bytes == null || bytes.Length == 0)
            {
                this.text = "";
            }
            else
            {
                // Bytes above 0x7F decode to '?'.
                this.text = Encoding.ASCII.GetString(bytes);
            }
            PublishTreeNode();
        }
    }
    /// <summary>
    /// A container node: its encoding is a header followed by the encodings of its children, and it
    /// exposes those children as a list.
    /// </summary>
    public class CommandTree : SymbolTable, IList<SymbolTable>, ICollection<SymbolTable>, IEnumerable<SymbolTable>, IEnumerable
    {
        /// <summary>
        /// Children in encoding order; the list members below act on it directly.
        /// </summary>
        protected List<SymbolTable> userDataSet;

        /// <summary>
        /// Exposes the live list so parsers can add children straight into it, as
        /// AllocateDockingPane does.
        /// </summary>
        internal List<SymbolTable> CopyIcon
        {
            get
            {
                return userDataSet;
            }
        }

        /// <summary>
        /// Each list member from here on forwards to userDataSet unchanged, so index rules and
        /// exceptions are those of List&lt;T&gt;.
        /// </summary>
        public int Count
        {
            get
            {
                return ((ICollection<SymbolTable>)userDataSet).Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return ((ICollection<SymbolTable>)userDataSet).IsReadOnly;
            }
        }

        public SymbolTable this[int index]
        {
            get
            {
                return ((IList<SymbolTable>)userDataSet)[index];
            }
            set
            {
                ((IList<SymbolTable>)userDataSet)[index] = value;
            }
        }

        /// <summary>
        /// Writes the tag with bit 0x20 set to mark the node as constructed, then the prefix for
        /// the summed child sizes, then each child in order; children write themselves, so nesting
        /// recurses to any depth.
        /// </summary>
        internal override void AttachToolbar(Stream activeUri)
        {
            activeUri.WriteByte((byte)((byte)outputAvailable | 0x20));
            int size = this.InsertActivator();
            byte[] prefix = this.DeleteIcon(size);
            activeUri.Write(prefix, 0, prefix.Length);
            for (int i = 0; i < userDataSet.Count; i++)
            {
                userDataSet[i].AttachToolbar(activeUri);
            }
        }

        /// <summary>
        /// Size is the children's total plus the prefix length plus 1 tag byte: children of 3 and 5
        /// bytes give 8, and a 1-byte prefix makes 10. Recomputed on each call, so it follows list
        /// changes.
        /// </summary>
        internal override int ShowToolbox()
        {
            int size = this.InsertActivator();
            size += this.DeleteIcon(size).Length + 1;
            return size;
        }

        /// <summary>
        /// The stream is preallocated at the exact size, then the written bytes become the cached
        /// encoding.
        /// </summary>
        protected override void PublishTreeNode()
        {
            var memoryStream = new System.IO.MemoryStream(ShowToolbox());
            AttachToolbar(memoryStream);
            categoryAvailable = memoryStream.ToArray();
        }

        /// <summary>
        /// Sums ShowToolbox over all children; an empty list gives 0.
        /// </summary>
        private int InsertActivator()
        {
            int size = 0;
            for (int i = 0; i < userDataSet.Count; i++)
            {
                size += userDataSet[i].ShowToolbox();
            }
            return size;
        }

        public int IndexOf(SymbolTable item)
        {
            return ((IList<SymbolTable>)userDataSet).IndexOf(item);
        }

        public void Insert(int index, SymbolTable item)
        {
            ((IList<SymbolTable>)userDataSet).Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            ((IList<SymbolTable>)userDataSet).RemoveAt(index);
        }

        public void Add(SymbolTable item)
        {
            ((ICollection<SymbolTable>)userDataSet).Add(item);
        }

        public void Clear()
        {
            ((ICollection<SymbolTable>)userDataSet).Clear();
        }

        public bool Contains(SymbolTable item)
        {
            return ((ICollection<SymbolTable>)userDataSet).Contains(item);
        }

        public void CopyTo(SymbolTable[] array, int arrayIndex)
        {
            ((ICollection<SymbolTable>)userDataSet).CopyTo(array, arrayIndex);
        }

        public bool Remove(SymbolTable item)
        {
            return ((ICollection<SymbolTable>)userDataSet).Remove(item);
        }

        public IEnumerator<SymbolTable> GetEnumerator()
        {
            return ((IEnumerable<SymbolTable>)userDataSet).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)userDataSet).GetEnumerator();
        }

        internal CommandTree()
        {
            // FormatKeyword is the default tag; SymbolService overwrites it in its own
            // constructor, which runs after this one.
            outputAvailable = DirectoryInvoker.FormatKeyword;
            userDataSet = new List<SymbolTable>();
        }
    }
    /// <summary>
    /// Same container behaviour as CommandTree under the FormatSequence tag.
    /// </summary>
    public class SymbolService : CommandTree
    {
        /// <summary>
        /// Only forwards to CommandTree, which writes this instance's own tag from outputAvailable.
        /// </summary>
        internal override void AttachToolbar(Stream activeUri)
        {
            base.AttachToolbar(activeUri);
        }

        internal SymbolService()
        {
            outputAvailable = DirectoryInvoker.FormatSequence;
        }
    }
    /// <summary>
    /// Holds a DateTime encoded as ASCII text in the format from ListImage(364581) followed by the
    /// ListImage(364606) suffix.
    /// </summary>
    public class ProcessToken : SymbolTable
    {
        private DateTime time;

        public DateTime FormatTreeNode
        {
            get
            {
                return time;
            }
        }

        internal override int ShowToolbox()
        {
            return categoryAvailable.Length;
        }

        /// <summary>
        /// Rebuilds the same string the DateTime constructor encodes, so for such instances it
        /// matches the content bytes.
        /// </summary>
        public override string ToString()
        {
            return time.ToString(ToolboxStream.ListImage(364581)) + ToolboxStream.ListImage(364606);
        }

        internal ProcessToken(DateTime activeUri)
        {
            outputAvailable = DirectoryInvoker.FormatToken;
            this.time = activeUri;
            // No format provider is passed, so culture-sensitive parts of the format follow the
            // current culture.
            string value = activeUri.ToString(ToolboxStream.ListImage(364581)) + ToolboxStream.ListImage(364606);
            byte[] bytes = Encoding.ASCII.GetBytes(value);
            int size = 1 + bytes.Length;
            byte[] prefix = this.DeleteIcon(bytes.Length);
            size += prefix.Length;
            categoryAvailable = new byte[size];
            categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(prefix, 0, categoryAvailable, 1, prefix.Length);
            Array.Copy(bytes, 0, categoryAvailable, 1 + prefix.Length, bytes.Length);
            sessionToken = false;
        }

        internal ProcessToken(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(38843));
            }
            outputAvailable = DirectoryInvoker.FormatToken;
            string text = Encoding.ASCII.GetString(bytes);
            // Drops one trailing character when the text ends with the suffix, leaving the part
            // the format string is meant to parse.
            if (text.EndsWith(ToolboxStream.ListImage(364606)))
            {
                text = text.Substring(0, text.Length - 1);
            }
            // The return value is ignored: text that does not match leaves time at
            // DateTime.MinValue. AssumeUniversal reads the text as UTC, and without
            // AdjustToUniversal the result is converted to local time.
            DateTime.TryParseExact(text, ToolboxStream.ListImage(364581), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out this.time);
            // The cached encoding reuses the input bytes unchanged, so re-writing never reformats
            // the time.
            int size = 1 + bytes.Length;
            byte[] prefix = this.DeleteIcon(bytes.Length);
            size += prefix.Length;
            categoryAvailable = new byte[size];
            categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(prefix, 0, categoryAvailable, 1, prefix.Length);
            Array.Copy(bytes, 0, categoryAvailable, 1 + prefix.Length, bytes.Length);
            sessionToken = false;
        }
    }
    /// <summary>
    /// Like Node, but the text is UTF-8 under the FormatText tag.
    /// </summary>
    public class GroupLoader : SymbolTable
    {
        private string text;

        public string FormatTreeNode
        {
            get
            {
                return text;
            }
        }

        protected override void PublishTreeNode()
        {
            // The prefix counts bytes, not characters: "é" is one character but two UTF-8 bytes,
            // so the length is 2.
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            int size = 1 + bytes.Length;
            byte[] prefix = this.DeleteIcon(bytes.Length);
            size += prefix.Length;
            categoryAvailable = new byte[size];
            categoryAvailable[0] = (byte)outputAvailable;
            Array.Copy(prefix, 0, categoryAvailable, 1, prefix.Length);
            Array.Copy(bytes, 0, categoryAvailable, 1 + prefix.Length, bytes.Length);
            sessionToken = false;
        }

        internal override int ShowToolbox()
        {
            return categoryAvailable.Length;
        }

        public override string ToString()
        {
            return text;
        }

        internal GroupLoader(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(ToolboxStream.ListImage(57176));
            }
            outputAvailable = DirectoryInvoker.FormatText;
            this.text = value;
            PublishTreeNode();
        }

        internal GroupLoader(byte[] bytes)
        {
            outputAvailable = DirectoryInvoker.FormatText;
            // Null and empty bytes both yield empty text; invalid UTF-8 sequences decode to
            // U+FFFD.
            if (bytes == null || bytes.Length == 0)
            {
                this.text = "";
            }
            else
            {
                this.text = Encoding.UTF8.GetString(bytes);
            }
            PublishTreeNode();
        }
    }
}

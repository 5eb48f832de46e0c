using System.Text;
using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraTreeList.Nodes;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Implements the 
    /// <see cref="TreeNodeEditor" /> class.
    /// </summary>
    internal class TreeNodeEditor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TreeNodeEditor"/> class.
        /// </summary>
        public TreeNodeEditor()
        {
        }

        /// <summary>
        /// Prepares a password before it is encoded (SASLprep, RFC 4013): the non-ASCII spaces
        /// of RFC 3454 table C.1.2 become a plain space, the characters of table B.1 are removed,
        /// and the text is normalised to form KC.
        /// </summary>
        internal static string ConnectPage(string password)
        {
            StringBuilder builder = new StringBuilder(password);
            char[] spaces = { '\u00A0', '\u1680', '\u2000', '\u2001', '\u2002', '\u2003', '\u2004', '\u2005', '\u2006', '\u2007', '\u2008', '\u2009', '\u200A', '\u200B', '\u202F', '\u205F', '\u3000' };
            string[] space = new string[spaces.Length];
            for (int x = 0; x < space.Length; x++)
            {
                space[x] = " ";
            }
            DisconnectFile(builder, spaces, space);
            AllocateDockingPane(builder, new char[][] { new[] { '\u00AD' }, new[] { '\u034F' }, new[] { '\u1806' }, new[] { '\u180B', '\u180D' }, new[] { '\u200B', '\u200D' }, new[] { '\u2060' }, new[] { '\uFE00', '\uFE0F' }, new[] { '\uFEFF' } });
            return builder.ToString().Normalize(NormalizationForm.FormKC);
        }

        /// <summary>
        /// Returns true as soon as any character of chars occurs anywhere in builder.
        /// Returns false when either is empty. Cost is chars.Length times builder.Length
        /// comparisons.
        /// </summary>
        private static bool ListImage(StringBuilder builder, char[] chars)
        {
            for (int x = 0; x < chars.Length; x++)
            {
                char i = chars[x];

                for (int j = 0; j < builder.Length; j++)
                {
                    if (i == builder[j])
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each entry of ranges is either one character to match exactly or a two-character
        /// inclusive range. Entries of any other length are skipped, and so are empty ones.
        /// </summary>
        private static bool ListImage(StringBuilder builder, char[][] ranges)
        {
            for (int x = 0; x < ranges.Length; x++)
            {
                char[] i = ranges[x];

                if (i.Length == 1)
                {
                    // Single compare
                    char single = i[0];

                    for (int j = 0; j < builder.Length; j++)
                    {
                        if (single == builder[j])
                        {
                            return true;
                        }
                    }
                }
                else if (i.Length == 2)
                {
                    // From and to compare
                    char first = i[0];
                    char second = i[1];

                    for (int j = 0; j < builder.Length; j++)
                    {
                        // Both bounds are inclusive. A range {'a','f'} matches 'a' and 'f'. If the
                        // first bound is greater than the second, nothing matches.
                        if (first <= builder[j] && (second >= builder[j]))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This is the single-character form of the check above and follows the same rules for
        /// entry length and inclusive bounds.
        /// </summary>
        private static bool ListImage(char c, char[][] ranges)
        {
            for (int x = 0; x < ranges.Length; x++)
            {
                char[] i = ranges[x];

                if (i.Length == 1)
                {
                    // Single compare
                    char single = i[0];

                    if (c == single)
                    {
                        return true;
                    }
                }
                else if (i.Length == 2)
                {
                    // From and to compare
                    char first = i[0]; // from
                    char second = i[1]; // to

                    if (first <= c && (second >= c))
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Removes every occurrence of each listed character from builder in place. The builder
        /// shrinks as it goes, so the loop bound is reread on each pass.
        /// </summary>
        private static void AllocateDockingPane(StringBuilder builder, char[] chars)
        {
            for (int x = 0; x < chars.Length; x++)
            {
                char i = chars[x];

                int j = 0;

                while (j < builder.Length)
                {
                    if (i == builder[j])
                    {
                        // j is not advanced after a removal, because the next character has
                        // shifted into position j and must be checked too. For "aab" with 'a',
                        // this yields "b".
                        builder.Remove(j, 1);
                    }
                    else
                    {
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same in-place removal using the one-character or range entries. Entries of
        /// other lengths leave the text unchanged.
        /// </summary>
        private static void AllocateDockingPane(StringBuilder builder, char[][] ranges)
        {
            for (int x = 0; x < ranges.Length; x++)
            {
                char[] i = ranges[x];

                if (i.Length == 1)
                {
                    // Single compare
                    char single = i[0];

                    int j = 0;

                    while (j < builder.Length)
                    {
                        if (single == builder[j])
                        {
                            builder.Remove(j, 1);
                        }
                        else
                        {
                            j++;
                        }
                    }
                }
                else if (i.Length == 2)
                {
                    // From and to compare
                    char first = i[0];
                    char second = i[1];

                    int j = 0;
                    while (j < builder.Length)
                    {
                        if (first <= builder[j] && (second >= builder[j]))
                        {
                            builder.Remove(j, 1);
                        }
                        else
                        {
                            j++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces each occurrence of chars[x] with replacements[x]. A null entry means the
        /// character is only removed. replacements must be at least as long as chars, or
        /// indexing throws.
        /// </summary>
        private static void DisconnectFile(StringBuilder builder, char[] chars, string[] replacements)
        {
            for (int x = 0; x < chars.Length; x++)
            {
                char i = chars[x];

                int j = 0;

                while (j < builder.Length)
                {
                    if (i == builder[j])
                    {
                        // Remove character
                        builder.Remove(j, 1);

                        // Insert characters if specified
                        if (replacements[x] != null)
                        {
                            // Skipping past the inserted text keeps a replacement that contains
                            // the searched character from being matched again, so "a" replaced
                            // with "aa" never loops. A later chars entry can still match
                            // characters that were inserted.
                            builder.Insert(j, replacements[x]);
                            j += replacements[x].Length;
                        }
                    }
                    else
                    {
                        j++;
                    }
                }
            }
        }
    }
}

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
        /// Characters that are mapped to nothing (stringprep table B.1).
        /// </summary>
        private static readonly char[][] removedChars = new char[][]
        {
            new[] { '\u00AD' }, new[] { '\u034F' }, new[] { '\u1806' },
            new[] { '\u180B', '\u180D' }, new[] { '\u200B', '\u200D' }, new[] { '\u2060' },
            new[] { '\uFE00', '\uFE0F' }, new[] { '\uFEFF' }
        };

        /// <summary>
        /// Non-ASCII space characters (stringprep table C.1.2), each mapped to a plain space.
        /// </summary>
        private static readonly char[] spaceChars = new char[] { '\u00A0', '\u1680', '\u2000', '\u2001', '\u2002', '\u2003', '\u2004', '\u2005', '\u2006', '\u2007', '\u2008', '\u2009', '\u200A', '\u200B', '\u202F', '\u205F', '\u3000' };

        private static readonly string[] spaceTexts = new string[] { " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " " };

        /// <summary>
        /// Characters a prepared password may not hold, in the basic plane (stringprep tables
        /// C.1.2, C.2.1, C.2.2, C.3, C.4, C.5, C.6, C.7 and C.8).
        /// </summary>
        private static readonly char[][] prohibitedChars = new char[][]
        {
            new[] { '\u00A0' }, new[] { '\u1680' }, new[] { '\u2000', '\u200B' },
            new[] { '\u202F' }, new[] { '\u205F' }, new[] { '\u3000' },
            new[] { '\u0000', '\u001F' }, new[] { '\u007F' }, new[] { '\u0080', '\u009F' },
            new[] { '\u06DD' }, new[] { '\u070F' }, new[] { '\u180E' },
            new[] { '\u200C', '\u200D' }, new[] { '\u2028', '\u2029' },
            new[] { '\u2060', '\u2063' }, new[] { '\u206A', '\u206F' }, new[] { '\uFEFF' },
            new[] { '\uFFF9', '\uFFFC' }, new[] { '\uE000', '\uF8FF' },
            new[] { '\uFDD0', '\uFDEF' }, new[] { '\uFFFE', '\uFFFF' },
            new[] { '\uD800', '\uDFFF' }, new[] { '\uFFF9', '\uFFFD' },
            new[] { '\u2FF0', '\u2FFB' }, new[] { '\u0340', '\u0341' },
            new[] { '\u200E', '\u200F' }, new[] { '\u202A', '\u202E' },
            new[] { '\u206A', '\u206F' }
        };

        /// <summary>
        /// Characters of right-to-left direction (stringprep table D.1).
        /// </summary>
        private static readonly char[][] rightToLeftChars = new char[][]
        {
            new[] { '\u05BE' }, new[] { '\u05C0' }, new[] { '\u05C3' },
            new[] { '\u05D0', '\u05EA' }, new[] { '\u05F0', '\u05F4' }, new[] { '\u061B' },
            new[] { '\u061F' }, new[] { '\u0621', '\u063A' }, new[] { '\u0640', '\u064A' },
            new[] { '\u066D', '\u066F' }, new[] { '\u0671', '\u06D5' }, new[] { '\u06DD' },
            new[] { '\u06E5', '\u06E6' }, new[] { '\u06FA', '\u06FE' },
            new[] { '\u0700', '\u070D' }, new[] { '\u0710' }, new[] { '\u0712', '\u072C' },
            new[] { '\u0780', '\u07A5' }, new[] { '\u07B1' }, new[] { '\u200F' },
            new[] { '\uFB1D' }, new[] { '\uFB1F', '\uFB28' }, new[] { '\uFB2A', '\uFB36' },
            new[] { '\uFB38', '\uFB3C' }, new[] { '\uFB3E' }, new[] { '\uFB40', '\uFB41' },
            new[] { '\uFB43', '\uFB44' }, new[] { '\uFB46', '\uFBB1' },
            new[] { '\uFBD3', '\uFD3D' }, new[] { '\uFD50', '\uFD8F' },
            new[] { '\uFD92', '\uFDC7' }, new[] { '\uFDF0', '\uFDFC' },
            new[] { '\uFE70', '\uFE74' }, new[] { '\uFE76', '\uFEFC' }
        };

        /// <summary>
        /// Prepares a password the way the stored password was prepared (SASLprep): characters
        /// mapped to nothing are dropped, other spaces become a plain space, the text is put in
        /// compatibility composed form, and prohibited characters or a wrong mix of directions
        /// throw. Left-to-right characters are told by their letter or spacing mark category.
        /// </summary>
        internal static string ConnectPage(string activeUri)
        {
            StringBuilder text = new StringBuilder(activeUri);
            AllocateDockingPane(text, removedChars);
            DisconnectFile(text, spaceChars, spaceTexts);
            string prepared = text.ToString().Normalize(NormalizationForm.FormKC);

            bool rightToLeft = false;
            bool leftToRight = false;
            for (int i = 0; i < prepared.Length; i++)
            {
                char c = prepared[i];
                if (char.IsHighSurrogate(c) && i + 1 < prepared.Length && char.IsLowSurrogate(prepared[i + 1]))
                {
                    int codePoint = char.ConvertToUtf32(c, prepared[i + 1]);
                    // Supplementary-plane parts of tables C.2.2, C.3, C.4 and C.9.
                    if ((codePoint >= 0x1D173 && codePoint <= 0x1D17A) || codePoint >= 0xF0000
                        || (codePoint & 0xFFFE) == 0xFFFE || codePoint == 0xE0001
                        || (codePoint >= 0xE0020 && codePoint <= 0xE007F))
                    {
                        throw new System.ArgumentOutOfRangeException(nameof(activeUri));
                    }
                    leftToRight |= IsLeftToRight(prepared, i);
                    i++;
                    continue;
                }
                if (ListImage(c, prohibitedChars))
                {
                    throw new System.ArgumentOutOfRangeException(nameof(activeUri));
                }
                if (ListImage(c, rightToLeftChars))
                {
                    rightToLeft = true;
                }
                else
                {
                    leftToRight |= IsLeftToRight(prepared, i);
                }
            }

            // Text with right-to-left characters may hold no left-to-right ones, and must start
            // and end with a right-to-left character.
            if (rightToLeft && (leftToRight || !ListImage(prepared[0], rightToLeftChars)
                || !ListImage(prepared[prepared.Length - 1], rightToLeftChars)))
            {
                throw new System.ArgumentOutOfRangeException(nameof(activeUri));
            }
            return prepared;
        }

        private static bool IsLeftToRight(string activeUri, int firstNames)
        {
            switch (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(activeUri, firstNames))
            {
                case System.Globalization.UnicodeCategory.UppercaseLetter:
                case System.Globalization.UnicodeCategory.LowercaseLetter:
                case System.Globalization.UnicodeCategory.TitlecaseLetter:
                case System.Globalization.UnicodeCategory.ModifierLetter:
                case System.Globalization.UnicodeCategory.OtherLetter:
                case System.Globalization.UnicodeCategory.SpacingCombiningMark:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true as soon as any character of firstNames occurs anywhere in activeUri.
        /// Returns false when either is empty. Cost is firstNames.Length times activeUri.Length
        /// comparisons.
        /// </summary>
        private static bool ListImage(StringBuilder activeUri, char[] firstNames)
        {
            for (int x = 0; x < firstNames.Length; x++)
            {
                char i = firstNames[x];

                for (int j = 0; j < activeUri.Length; j++)
                {
                    if (i == activeUri[j])
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each entry of firstNames is either one character to match exactly or a two-character
        /// inclusive range. Entries of any other length are skipped, and so are empty ones.
        /// </summary>
        private static bool ListImage(StringBuilder activeUri, char[][] firstNames)
        {
            for (int x = 0; x < firstNames.Length; x++)
            {
                char[] i = firstNames[x];

                if (i.Length == 1)
                {
                    // Single compare
                    char single = i[0];

                    for (int j = 0; j < activeUri.Length; j++)
                    {
                        if (single == activeUri[j])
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

                    for (int j = 0; j < activeUri.Length; j++)
                    {
                        // Both bounds are inclusive. A range {'a','f'} matches 'a' and 'f'. If the
                        // first bound is greater than the second, nothing matches.
                        if (first <= activeUri[j] && (second >= activeUri[j]))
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
        private static bool ListImage(char activeUri, char[][] firstNames)
        {
            for (int x = 0; x < firstNames.Length; x++)
            {
                char[] i = firstNames[x];

                if (i.Length == 1)
                {
                    // Single compare
                    char single = i[0];

                    if (activeUri == single)
                    {
                        return true;
                    }
                }
                else if (i.Length == 2)
                {
                    // From and to compare
                    char first = i[0]; // from
                    char second = i[1]; // to

                    if (first <= activeUri && (second >= activeUri))
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Removes every occurrence of each listed character from activeUri in place. The builder
        /// shrinks as it goes, so the loop bound is reread on each pass.
        /// </summary>
        private static void AllocateDockingPane(StringBuilder activeUri, char[] firstNames)
        {
            for (int x = 0; x < firstNames.Length; x++)
            {
                char i = firstNames[x];

                int j = 0;

                while (j < activeUri.Length)
                {
                    if (i == activeUri[j])
                    {
                        // j is not advanced after a removal, because the next character has
                        // shifted into position j and must be checked too. For "aab" with 'a',
                        // this yields "b".
                        activeUri.Remove(j, 1);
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
        private static void AllocateDockingPane(StringBuilder activeUri, char[][] firstNames)
        {
            for (int x = 0; x < firstNames.Length; x++)
            {
                char[] i = firstNames[x];

                if (i.Length == 1)
                {
                    // Single compare
                    char single = i[0];

                    int j = 0;

                    while (j < activeUri.Length)
                    {
                        if (single == activeUri[j])
                        {
                            activeUri.Remove(j, 1);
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
                    while (j < activeUri.Length)
                    {
                        if (first <= activeUri[j] && (second >= activeUri[j]))
                        {
                            activeUri.Remove(j, 1);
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
        /// Replaces each occurrence of firstNames[x] with sessionToken[x]. A null entry means the
        /// character is only removed. sessionToken must be at least as long as firstNames, or
        /// indexing throws.
        /// </summary>
        private static void DisconnectFile(StringBuilder activeUri, char[] firstNames, string[] sessionToken)
        {
            for (int x = 0; x < firstNames.Length; x++)
            {
                char i = firstNames[x];

                int j = 0;

                while (j < activeUri.Length)
                {
                    if (i == activeUri[j])
                    {
                        // Remove character
                        activeUri.Remove(j, 1);

                        // Insert characters if specified
                        if (sessionToken[x] != null)
                        {
                            // Skipping past the inserted text keeps a replacement that contains
                            // the searched character from being matched again, so "a" replaced
                            // with "aa" never loops. A later firstNames entry can still match
                            // characters that were inserted.
                            activeUri.Insert(j, sessionToken[x]);
                            j += sessionToken[x].Length;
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

/*
 * Maps names onto lookup tables held elsewhere in the class. Names are normalized through the
 * idDisposed groups: ChangeSolution turns any member of a group into that group's first entry, and
 * AddToolbox only reports whether a name belongs to any group. CopyClient uses the normalized key
 * to choose a paired int array and name-to-index dictionary, then encodes nine names as a flat
 * array of triples. RegisterDisk separately finds a name's position in firstMessage.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal partial class SelectionProvider : FormLoader
    {
        /// <summary>
        /// Linear search of firstMessage by string equality; the first match wins, and 6 is
        /// returned when nothing matches.
        /// </summary>
        internal override int RegisterDisk(string activeUri) {
            #region Implementation
            // Result kept when activeUri is absent from firstMessage.
            int queueExpirationIn65Minutes = 6;
            for (int queueExpirationIn65Minutes2 = 0; queueExpirationIn65Minutes2 < firstMessage.Length; queueExpirationIn65Minutes2++) {
                if (firstMessage[queueExpirationIn65Minutes2] == activeUri) {
                    queueExpirationIn65Minutes = queueExpirationIn65Minutes2;
                    break;
                }
            }
            return queueExpirationIn65Minutes;
            #endregion Implementation
        }
        /// <summary>
        /// Builds 27 ints, three for each of nine slots: the slot index twice, then the looked-up
        /// value. Returns null when the chosen int array is null.
        /// </summary>
        internal static int[] CopyClient(string activeUri, string[] firstNames) {
            #region Implementation
            int[] last255Bytes5 = categorySet;
            int[] last255Bytes3 = null;
            Dictionary<string, int> last255Bytes2 = lastGenerator;
            // The first 11 characters are dropped before normalizing, so activeUri must be at
            // least 11 characters long or Substring throws. An unknown name becomes "Language",
            // and a group head not listed below also keeps the categorySet/lastGenerator pair set
            // above.
            activeUri = ChangeSolution(activeUri.Substring(11));
            if (activeUri == "Language")
            {
                last255Bytes5 = categorySet;
                last255Bytes2 = lastGenerator;
            }
            else if (activeUri == "AssemblyMetadata")
            {
                last255Bytes5 = timerCount;
                last255Bytes2 = firstFont;
            }
            else if (activeUri == "CodePage")
            {
                last255Bytes5 = parentReason;
                last255Bytes2 = nameAvailable;
            }
            else if (activeUri == "GeneratedCode")
            {
                last255Bytes5 = childData;
                last255Bytes2 = captionToken;
            }
            else if (activeUri == "ParseCulture")
            {
                last255Bytes5 = previousGenerator;
                last255Bytes2 = lastUrl;
            }
            else if (activeUri == "ParseSeparatorChars")
            {
                last255Bytes5 = lockInstance;
                last255Bytes2 = colorCount;
            }
            else if (activeUri == "EmbeddedUri")
            {
                last255Bytes5 = rootReason;
                last255Bytes2 = uriSet;
            }
            else if (activeUri == "ReferenceAssembly")
            {
                last255Bytes5 = firstCancel;
                last255Bytes2 = uriToken;
            }
            else if (activeUri == "AssemblyAlias")
            {
                last255Bytes5 = urlList;
                last255Bytes2 = uriID;
            }
            else if (activeUri == "Assembly")
            {
                last255Bytes5 = lastCaption;
                last255Bytes2 = captionAvailable;
            }
            else if (activeUri == "Uri")
            {
                last255Bytes5 = firstOutput;
                last255Bytes2 = urlCount;
            }
            else if (activeUri == "Like")
            {
                last255Bytes5 = nextOptions;
                last255Bytes2 = addressCollection;
            }
            else if (activeUri == "Namespace")
            {
                last255Bytes5 = nameSet;
                last255Bytes2 = optionsCount;
            }
            else if (activeUri == "From")
            {
                last255Bytes5 = idHandle;
                last255Bytes2 = namesCount;
            }
            // Held as a double and truncated to int when stored.
            double last255Bytes1 = 0;
            if (last255Bytes5 != null) {
                last255Bytes3 = new int[27];
                // Reads firstNames[0] through firstNames[8], so firstNames needs at least nine
                // elements.
                for (int last255Bytes4 = 0; last255Bytes4 < 9; last255Bytes4++) {
                    // A null name, or one missing from the dictionary, leaves the value at 1.
                    last255Bytes1 = 1;
                    string text = firstNames[last255Bytes4];
                    if (text != null) {
                        int last255Bytes8 = 0;
                        if (last255Bytes2.TryGetValue(text, out last255Bytes8)) {
                            last255Bytes1 = last255Bytes5[last255Bytes8];
                        }
                    }
                    // For example, if firstNames[2] is "x", the dictionary maps "x" to 4 and the
                    // array holds 7 at index 4, then entries 6, 7 and 8 become 2, 2 and 7.
                    last255Bytes3[3 * last255Bytes4] = last255Bytes4;
                    last255Bytes3[3 * last255Bytes4 + 1] = last255Bytes4;
                    last255Bytes3[3 * last255Bytes4 + 2] = (int)last255Bytes1;
                }
            }
            return last255Bytes3;
            #endregion Implementation
        }
        /// <summary>
        /// Returns true when activeUri, after dropping a leading "Error/" and every "!", equals an
        /// entry of any idDisposed group. The comparison is Array.IndexOf's default string
        /// equality, so it is case-sensitive.
        /// </summary>
        internal static bool AddToolbox(string activeUri) {
            #region Implementation
            if (activeUri.StartsWith("Error/"))
            {
                activeUri = activeUri.Substring(6);
            }
            activeUri = activeUri.Replace("!", "");
            bool last255Bytes3 = false;
            for (int last255Bytes1 = 0; last255Bytes1 < idDisposed.Length; last255Bytes1++)
            {
                if (Array.IndexOf(idDisposed[last255Bytes1], activeUri) != -1)
                {
                    last255Bytes3 = true;
                    break;
                }
            }
            return last255Bytes3;
            #endregion Implementation
        }
        /// <summary>
        /// Returns the first entry of the first idDisposed group that contains activeUri with "!"
        /// removed, or "Language" when no group has it. Unlike AddToolbox, it does not strip an
        /// "Error/" prefix.
        /// </summary>
        internal static string ChangeSolution(string activeUri) {
            #region Implementation
            // This starting value is always replaced below, so the input is never returned
            // unchanged.
            string uriId = activeUri;
            activeUri = activeUri.Replace("!", "");
            bool registered = false;
            for (int i = 0; i < idDisposed.Length; i++) {
                if (Array.IndexOf(idDisposed[i], activeUri) != -1) {
                    uriId = idDisposed[i][0];
                    registered = true;
                    break;
                }
            }
            if (!registered) {
                uriId = "Language";
            }
            return uriId;
            #endregion Implementation
        }
    }
}

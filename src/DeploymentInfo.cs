/*
 * Turns the DeployStream text into a row of drawn patterns, one ControlList per character, taken
 * from lastCaption. GenerateEmulator builds the character string from optional uriID and urlList
 * wrappers, the text after InsertWindow, and any QuoteConnection extras. DetachOptions measures
 * that string through ReplacePlugin, and TestStub draws it by calling ShowServer per character
 * before passing a caption string to activeKeywords.FormatNetwork. Widths, margins and gaps are
 * scaled by nameAvailable, and filterCache decides whether, and where, childData's caption height
 * is reserved. lastCaption starts empty here, so every character of the string must be added to it
 * before TestStub runs.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    public abstract class DeploymentInfo : AddinCollection
    {
        #region FieldGroups

        protected double parentSession;

        protected bool captionToken;

        protected PluginTable childData;

        protected ResourceCollection filterCache;

        protected bool optionsCount;

        protected bool nameSet;

        protected int[] messageDisposed;

        protected char uriID;

        protected char urlList;

        protected double pathAvailable;

        protected string captionAvailable;

        internal Dictionary<char, ControlList> lastCaption;

        #endregion FieldGroups

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public DeploymentInfo() : base()
        {
            captionToken = LineTableEditorAttribute.AllocateDockingPane(1321338) != 0;
            nameAvailable = LineTableEditorAttribute.BuildAssembly(1321342);
            childData = new BookmarkEditor((FileLoader)LineTableEditorAttribute.AllocateDockingPane(1321350),
                    LineTableEditorAttribute.BuildAssembly(1321354));
            filterCache = (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1321362);
            optionsCount = LineTableEditorAttribute.AllocateDockingPane(1321366) != 0;
            nameSet = LineTableEditorAttribute.AllocateDockingPane(1321370) != 0;
            pathAvailable = LineTableEditorAttribute.BuildAssembly(1321374);
            // Only FormatNetwork and BuildAssembly are reset here; AllocateSymbol and ShowToolbox
            // keep the value set by the base constructor.
            HideStream.FormatNetwork
            = HideStream.BuildAssembly = LineTableEditorAttribute.BuildAssembly(1321382);
            messageDisposed = null;
            uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1321390);
            urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1321394);
            // captionAvailable is the set that RebuildStore searches with IndexOf for each
            // character of the text.
            captionAvailable = "";
            // ShowServer indexes lastCaption directly and throws KeyNotFoundException for a
            // missing character. ReplacePlugin checks ContainsKey first and returns a looked-up
            // default instead.
            lastCaption = new Dictionary<char, ControlList>();
            parentSession = LineTableEditorAttribute.BuildAssembly(1321398);

            // GenerateLine runs only after every field above has been set.
            GenerateLine();
        }

        /// <summary>
        /// Initializes a new instance of the class with the given text.
        /// </summary>
        /// <param name="text">The text.</param>
        public DeploymentInfo(string text) : this()
        {
            // The text is assigned through DeployStream, not timerCount, so RebuildStore runs and
            // an unaccepted text makes the constructor throw ArgumentOutOfRangeException.
            DeployStream = text;
        }

        #endregion Constructor


        #region Accessors

        public double DisableActivity
        {
            get
            {
                return parentSession;
            }
            set
            {
                parentSession = value;
            }
        }

        public bool ReduceReference
        {
            get
            {
                return captionToken;
            }
            set
            {
                captionToken = value;
            }
        }

        public PluginTable InsertDeployment
        {
            get
            {
                return childData;
            }
            set { childData = value; }
        }

        public ResourceCollection RegisterClient
        {
            get
            {
                return filterCache;
            }
            set
            {
                filterCache = value;
            }
        }

        public bool DisconnectMemory
        {
            get
            {
                return optionsCount;
            }
            set
            {
                optionsCount = value;
            }
        }

        /// <summary>
        /// RebuildStore compares the text length against each entry of this list. A null list takes
        /// a separate fixed result.
        /// </summary>
        internal int[] BuildLine
        {
            get { return messageDisposed; }
            set { messageDisposed = value; }
        }

        /// <summary>
        /// uriDisposed and activeColor are the characters that GenerateEmulator places before and
        /// after the text, but only when they are nonzero and nameSet is true.
        /// </summary>
        internal char uriDisposed
        {
            get { return uriID; }
            set { uriID = value; }
        }

        internal char activeColor
        {
            get { return urlList; }
            set { urlList = value; }
        }

        internal double UpdateActivity
        {
            get { return pathAvailable; }
            set { pathAvailable = value; }
        }

        internal string ProcessClient
        {
            get { return captionAvailable; }
            set { captionAvailable = value; }
        }

        /// <summary>
        /// This exposes the dictionary itself, so replacing it changes every later lookup and
        /// measurement.
        /// </summary>
        internal Dictionary<char, ControlList> RemoveComponent
        {
            get
            {
                return lastCaption;
            }
            set { lastCaption = value; }
        }


        #endregion Accessors

        #region Methods


        protected override void GenerateLine()
        {
        }

        /// <summary>
        /// The content width is DetachOptions() scaled by nameAvailable; TestStub computes the same
        /// product as commandSize.
        /// </summary>
        protected override double ClearRegistry()
        {
            return ((DetachOptions() * nameAvailable));
        }

        protected override double SortTextFile()
        {
            // The height is parentReason plus the scaled sum of ExitToolbar and DisconnectDomain.
            // When filterCache matches either of two looked-up values, childData.ViewTreeNode is
            // added only if childData is not null; for other values a looked-up flag decides.
            double deploymentHeight = parentReason
                                      + (ExitToolbar + DisconnectDomain) * nameAvailable;
            if (((filterCache == (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1321090))
                 || (filterCache == (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1321094)))
                ? childData != null
                : LineTableEditorAttribute.AllocateDockingPane(1321098) != 0)
            {
                deploymentHeight += childData.ViewTreeNode;
            }
            return deploymentHeight;
        }

        protected internal override bool RebuildStore(string activeUri)
        {
            // Null and empty text get a fixed result before the loops. The null test comes first
            // because activeUri.Length would throw on null.
            if ((activeUri == null)
                ? (LineTableEditorAttribute.AllocateDockingPane(1321106) != 0)
                : (activeUri.Length == LineTableEditorAttribute.AllocateDockingPane(1321102)))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1321110) != 0;
            }
            for (int destinationGenerator = LineTableEditorAttribute.AllocateDockingPane(1321114);
                 destinationGenerator < activeUri.Length; destinationGenerator
                                                         += LineTableEditorAttribute.AllocateDockingPane(1321126))
            {
                // Each text character is looked up in captionAvailable, and the first one whose
                // IndexOf result matches the looked-up value ends the check.
                if (captionAvailable.IndexOf(activeUri[destinationGenerator])
                    == LineTableEditorAttribute.AllocateDockingPane(1321118))
                {
                    return LineTableEditorAttribute.AllocateDockingPane(1321122) != 0;
                }
            }
            if (messageDisposed != null)
            {
                for (int destinationGenerator = LineTableEditorAttribute.AllocateDockingPane(1321130);
                     destinationGenerator < messageDisposed.Length; destinationGenerator
                                                                    += LineTableEditorAttribute.AllocateDockingPane(1321138))
                {
                    // The first entry equal to the text length returns at once; if none matches,
                    // the fixed result after the loop applies.
                    if (activeUri.Length == messageDisposed[destinationGenerator])
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1321134) != 0;
                    }
                }
                return LineTableEditorAttribute.AllocateDockingPane(1321142) != 0;
            }
            else return LineTableEditorAttribute.AllocateDockingPane(1321146) != 0;
        }

        /// <summary>
        /// Measures the string and returns early when the scaled width equals a looked-up value.
        /// Otherwise it reserves caption space according to filterCache, makes a first draw call
        /// with categorySet, and then draws each character through ShowServer. Finally it passes
        /// the caption to activeKeywords.FormatNetwork.
        /// </summary>
        protected internal override void TestStub()
        {
            string charString = GenerateEmulator();
            double commandSize = DetachOptions() * nameAvailable;
            // This is an exact double comparison, and it happens before any draw call, so nothing
            // is drawn in that case.
            if (commandSize
                == LineTableEditorAttribute.BuildAssembly(1321150))
            {
                return;
            }
            double uriHeight = LineTableEditorAttribute.BuildAssembly(1321158);
            double uriLabelHeight = LineTableEditorAttribute.BuildAssembly(1321166);
            double tabObject = RemoveNode;
            double generateAssistant = GenerateAssistant;
            double outlineIndent = lastGenerator
                                    + ExitToolbar * nameAvailable;
            string uriString = EnableAssistant();
            // filterCache is cast to uint, so negative enum values compare as very large and pass
            // this test.
            if ((uint)filterCache
                > (uint)LineTableEditorAttribute.AllocateDockingPane(1321174))
            {
                uriHeight = childData.ReduceVector(uriString);
                uriLabelHeight = childData.ViewTreeNode;
            }
            if (categorySet != null)
            {
                activeKeywords.DisconnectFile(nodeLength, lastGenerator,
                                                generateAssistant, tabObject, categorySet);
            }
            // tabObject starts as the full RemoveNode height and then loses the scaled ExitToolbar
            // plus DisconnectDomain.
            tabObject -= (ExitToolbar + DisconnectDomain) * nameAvailable;
            double characterHeight = tabObject;
            if ((uint)filterCache > (uint)LineTableEditorAttribute.AllocateDockingPane(1321178))
            {
                if ((filterCache
                        == (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1321182))
                    ? (LineTableEditorAttribute.AllocateDockingPane(1321190) != 0)
                    : (filterCache
                        == (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1321186)))
                {
                    // When caption space is reserved, the character height shrinks by the caption
                    // height plus a looked-up gap. For one filterCache value, outlineIndent also
                    // grows by the same amount.
                    characterHeight = tabObject - uriLabelHeight - LineTableEditorAttribute.BuildAssembly(1321194);
                    if (filterCache ==
                        (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1321202))
                    {
                        outlineIndent = outlineIndent
                            + uriLabelHeight + LineTableEditorAttribute.BuildAssembly(1321206);
                    }
                }
            }
            // pointY starts at OpenDialog times nameAvailable. After each character it grows by
            // that character's advance plus pathAvailable times nameAvailable, so characters are
            // separated by a scaled gap.
            double pointY = OpenDialog * nameAvailable;
            for (int destinationGenerator =
                 LineTableEditorAttribute.AllocateDockingPane(1321214);
                 destinationGenerator < charString.Length; destinationGenerator
                    += LineTableEditorAttribute.AllocateDockingPane(1321218))
            {
                double deploymentHeight = ShowServer(charString[destinationGenerator],
                        pointY, outlineIndent, characterHeight, nameAvailable);
                pointY = pointY + deploymentHeight + pathAvailable
                           * nameAvailable;
            }
            if ((uint)filterCache
                > (uint)LineTableEditorAttribute.AllocateDockingPane(1321222))
            {
                // The alignment is one looked-up IconDictionary value when filterCache matches
                // either of two values, and another otherwise. The non-short-circuit | evaluates
                // both comparisons.
                IconDictionary newAlign =
                    (IconDictionary)((filterCache
                                        == (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1321226))
                                     | (filterCache
                                         == (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1321230)) ?
                                        LineTableEditorAttribute.AllocateDockingPane(1321238) :
                                    LineTableEditorAttribute.AllocateDockingPane(1321234));
                activeKeywords.FormatNetwork(uriString, childData,
                                nodeLength, lastGenerator
                                            + ExitToolbar * nameAvailable,
                                commandSize, tabObject, uriHeight, newAlign,
                    firstFont, categorySet);
            }
        }

        /// <summary>
        /// firstNames arrives as an offset relative to nodeLength, and recordUpdate keeps the
        /// original offset so that only this character's advance is returned.
        /// </summary>
        internal override double ShowServer(char activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
        {
            ControlList recordOptions = lastCaption[activeUri];
            double recordUpdate = firstNames;
            firstNames = nodeLength + firstNames;
            if (recordOptions != null)
            {
                for (int destinationGenerator = LineTableEditorAttribute.AllocateDockingPane(1321242);
                     destinationGenerator < recordOptions.AllocateSymbol.Length;
                     destinationGenerator += LineTableEditorAttribute.AllocateDockingPane(1321270))
                {
                    // At positions whose index divides evenly by a looked-up step, an element is
                    // drawn when its scaled width minus parentSession exceeds a looked-up value.
                    // At other positions a looked-up flag decides.
                    if ((destinationGenerator % LineTableEditorAttribute.AllocateDockingPane(1321246) != 0)
                        ? (LineTableEditorAttribute.AllocateDockingPane(1321258) != 0)
                        : ((recordOptions.AllocateSymbol[destinationGenerator] * categoryAvailable)
                           - parentSession > LineTableEditorAttribute.BuildAssembly(1321250)))
                    {
                        // The drawn width is reduced by parentSession and x is shifted by
                        // parentSession divided by a looked-up value. x still advances by the full
                        // scaled width on the next line.
                        activeKeywords.DisconnectFile(firstNames
                                                       + parentSession / LineTableEditorAttribute.BuildAssembly(1321262),
                                                        sessionToken,
                                        ((recordOptions.AllocateSymbol[destinationGenerator] * categoryAvailable))
                                        - parentSession, outputAvailable, nextNames);
                    }
                    firstNames
                    += ((recordOptions.AllocateSymbol[destinationGenerator]
                                                   * categoryAvailable));
                }
            }
            // Subtracting nodeLength and the incoming offset leaves just the sum of this
            // character's scaled widths.
            return firstNames - nodeLength - recordUpdate;
        }

        /// <summary>
        /// Returns one character's unscaled width; characters missing from lastCaption give a
        /// looked-up default instead of throwing.
        /// </summary>
        internal virtual double ReplacePlugin(char activeUri)
        {
            double lastImage = LineTableEditorAttribute.BuildAssembly(1321274);
            if (lastCaption.ContainsKey(activeUri))
            {
                ControlList lastDisable
                        = lastCaption[activeUri];
                lastImage = lastDisable.DisconnectFile(LineTableEditorAttribute.BuildAssembly(1321282));
            }
            return lastImage;
        }

        protected internal virtual double DetachOptions()
        {
            // The width starts at OpenDialog and adds each character's width. It adds
            // pathAvailable after a character depending on whether its index equals Length minus a
            // looked-up value, and finishes by adding TestStream.
            double recordOptions = OpenDialog;
            string charString = GenerateEmulator();
            for (int destinationGenerator = LineTableEditorAttribute.AllocateDockingPane(1321290);
                 destinationGenerator < charString.Length;
                 destinationGenerator += LineTableEditorAttribute.AllocateDockingPane(1321302))
            {
                recordOptions += ReplacePlugin(charString[destinationGenerator]);
                if ((destinationGenerator == charString.Length
                                             - LineTableEditorAttribute.AllocateDockingPane(1321294) ? 1 : 0)
                    == LineTableEditorAttribute.AllocateDockingPane(1321298))
                {
                    recordOptions += pathAvailable;
                }
            }
            recordOptions += TestStream;
            return recordOptions;
        }

        /// <summary>
        /// This is a reverse lookup by code. It scans the entries in dictionary order and returns
        /// the first match's character, or a looked-up character when none matches.
        /// </summary>
        protected char EnableMenuItem(int code)
        {
            foreach (KeyValuePair<char, ControlList> current in lastCaption)
            {
                if (current.Value.BuildAssembly == code)
                {
                    return (current.Value.FormatNetwork);
                }
            }
            return (char)LineTableEditorAttribute.AllocateDockingPane(1321306);
        }

        /// <summary>
        /// The base returns null, meaning no extra characters; GenerateEmulator and EnableAssistant
        /// both check for null.
        /// </summary>
        protected internal virtual char[] QuoteConnection()
        {
            return null;
        }

        /// <summary>
        /// The string is assembled in this order: start character, transformed text, extra
        /// characters, stop character.
        /// </summary>
        protected virtual string GenerateEmulator()
        {
            char[] customChars = null;
            string prependChars = "";
            customChars = QuoteConnection();
            if (customChars != null)
            {
                for (int destinationGenerator = LineTableEditorAttribute.AllocateDockingPane(1321310);
                     destinationGenerator < customChars.Length;
                     destinationGenerator += LineTableEditorAttribute.AllocateDockingPane(1321314))
                {
                    prependChars += customChars[destinationGenerator];
                }
            }
            string lastOut = "";
            if (uriID != 0 && nameSet)
            {
                // new string(char, count) repeats the start character a looked-up number of times.
                lastOut = new string(uriID, LineTableEditorAttribute.AllocateDockingPane(1321318));
            }
            string lastOver = "";
            if (urlList != 0 && nameSet)
            {
                lastOver = new string(urlList, LineTableEditorAttribute.AllocateDockingPane(1321322));
            }
            // timerCount passes through InsertWindow first. A null result is treated as empty by
            // string concatenation.
            string charString = lastOut + InsertWindow(timerCount) + prependChars + lastOver;
            return (charString);
        }

        /// <summary>
        /// The caption is the raw text plus the extra characters, added only when optionsCount is
        /// true and the extras are not null. When optionsCount is false, a looked-up flag decides
        /// instead.
        /// </summary>
        protected virtual string EnableAssistant()
        {
            string enableMessage = timerCount;
            char[] customChars = QuoteConnection();
            if (optionsCount
                ? customChars != null
                : LineTableEditorAttribute.AllocateDockingPane(1321326) != 0)
            {
                for (int destinationGenerator =
                     LineTableEditorAttribute.AllocateDockingPane(1321330); destinationGenerator < customChars.Length;
                     destinationGenerator += LineTableEditorAttribute.AllocateDockingPane(1321334))
                {
                    enableMessage += customChars[destinationGenerator];
                }
            }
            return (enableMessage);
        }

        /// <summary>
        /// Identity hook; override it to change the text before it is wrapped with start and stop
        /// characters.
        /// </summary>
        protected virtual string InsertWindow(string activeUri)
        {
            return (activeUri);
        }
        #endregion Methods
    }
}

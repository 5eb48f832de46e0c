/*
 * Abstract base for barcode label designers: it turns the data text into symbol characters, walks
 * each character's bar pattern to place bars through activeKeywords, and places the human-readable
 * text and an optional add-on symbol. GenerateLine builds the shift tables and the lastCaption
 * symbol table, and it must run before any encoding or drawing, because InsertWindow, ReduceLine
 * and ShowServer index those private tables directly. For the main symbol, EnableAssistant joins
 * the DisposeStub prefix, timerCount and the check characters from QuoteConnection.
 * GenerateEmulator encodes that text through InsertWindow and wraps it in guard characters, and
 * TestStub passes each resulting character to ShowServer while advancing a running position. The
 * add-on data in namesCount is encoded by ReduceLine with a row chosen by SaveActivity, measured
 * by AttachMethod and drawn by AttachDialog.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// 标签设计器基类
    /// </summary>
    public abstract class PathDesigner : DeploymentInfo
    {
        /// <summary>
        /// Chooses where TestStub puts the text left of the symbol. When true it uses the plain
        /// start values; when false both values are shifted by amounts derived from
        /// childData.ViewTreeNode. Exposed through QuoteDrive, and each constructor sets its
        /// default from a looked-up value.
        /// </summary>
        private bool keywordsHeader;
        /// <summary>
        /// 条码数据
        /// </summary>
        protected string namesCount;
        /// <summary>
        /// Add-on text mode. AttachDialog compares it as unsigned against looked-up bounds, so any
        /// value whose uint form is larger, including a negative one, turns on the height offset
        /// and the drawing of the add-on text.
        /// </summary>
        protected ResourceCollection idHandle;
        /// <summary>
        /// Base value for the add-on. AttachDialog passes it as ShowServer's fourth argument and,
        /// plus digitHeight when enabled, as the text argument. DisableXmlFile refuses values at or
        /// below a looked-up minimum.
        /// </summary>
        protected double firstKeywords;
        /// <summary>
        /// Size of the per-character correction in ShowServer. Each recognised character uses it
        /// either positive or negative, and it is scaled by categoryAvailable.
        /// </summary>
        private double windowPosition;
        /// <summary>
        /// Multiplied with lockInitialized and the scale to form the text offset used when
        /// namesToken splits the text.
        /// </summary>
        protected int nameInitialized;
        /// <summary>
        /// Length of the first text piece when TestStub splits the text. The second piece starts
        /// right after it.
        /// </summary>
        protected int rootQuery;
        /// <summary>
        /// Set in GenerateLine. It multiplies the scale in both text-offset formulas in TestStub.
        /// </summary>
        private int lockInitialized;
        /// <summary>
        /// When true, the check characters are handled on their own. ClearRegistry adds their
        /// width, and TestStub trims them from the main text and draws the tail separately.
        /// </summary>
        protected bool queryPosition;
        /// <summary>
        /// When true, TestStub draws the text in two pieces split by rootQuery. It also gives one
        /// extra position of the encoded string the special insertLine value.
        /// </summary>
        protected bool namesToken;
        /// <summary>
        /// Character that InsertWindow places between the table-shifted part and the copied
        /// remainder.
        /// </summary>
        protected char urlHeader;
        /// <summary>
        /// Rows of per-position shifts for InsertWindow, selected by the value of one data
        /// character.
        /// </summary>
        private byte[][] childManager;
        /// <summary>
        /// Rows of per-position shifts for ReduceLine, used when namesCount has the length
        /// ReduceLine tests for. SaveActivity chooses the row.
        /// </summary>
        private byte[][] handlerCount;
        /// <summary>
        /// Rows that ReduceLine uses for every other namesCount length.
        /// </summary>
        private byte[][] lastQuery;
        /// <summary>
        /// Extra amount that AttachMethod adds, scaled by nameAvailable. AttachDialog subtracts it
        /// again when it computes where the add-on starts.
        /// </summary>
        private double cancelCount;

        /// <summary>
        /// Sets only windowPosition and keywordsHeader, after the DeploymentInfo constructor has
        /// run. The encoding tables are built in GenerateLine, not here.
        /// </summary>
        public PathDesigner() : base()
        {
            windowPosition = LineTableEditorAttribute.BuildAssembly(1347853);
            keywordsHeader = LineTableEditorAttribute.AllocateDockingPane(1347861) != 0;
        }

        /// <summary>
        /// Sets the same two fields from its own looked-up values and hands activeUri to the
        /// DeploymentInfo constructor.
        /// </summary>
        public PathDesigner(string activeUri) : base(activeUri)
        {
            windowPosition = LineTableEditorAttribute.BuildAssembly(1347865);
            keywordsHeader = LineTableEditorAttribute.AllocateDockingPane(1347873) != 0;
        }

        public bool QuoteDrive
        {
        		get
        		{
        			return this.keywordsHeader;
        		}
        		set
        		{
        			this.keywordsHeader = value;
        		}
        }

        /// <summary>
        /// 条码数据
        /// </summary>
        public string EnablePartition
	{
		get
		{
			return this.namesCount;
		}
		// Null is stored unchecked, and a string no longer than a looked-up threshold skips
		// validation. Otherwise the scanned characters must pass the captionAvailable test and the
		// length must equal one of two looked-up values. Any failure throws before namesCount
		// changes.
		set
		{
			if (value != null && value.Length > LineTableEditorAttribute.AllocateDockingPane(1345725))
			{
				for (int i = LineTableEditorAttribute.AllocateDockingPane(1345733); i < value.Length; i += LineTableEditorAttribute.AllocateDockingPane(1345741))
				{
					// The test depends on captionAvailable, which GenerateLine assigns, so
					// validation gives meaningful results only after GenerateLine has run. A
					// character whose IndexOf result equals the looked-up value throws.
					if (captionAvailable.IndexOf(value[i]) == LineTableEditorAttribute.AllocateDockingPane(1345737))
					{
						throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(394425), ToolboxStream.ListImage(394446));
					}
				}
				// The length test runs after the character scan, so a string that fails both
				// reports the character error.
				if (value.Length != LineTableEditorAttribute.AllocateDockingPane(1345745) && value.Length != LineTableEditorAttribute.AllocateDockingPane(1345749))
				{
					throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(394425), ToolboxStream.ListImage(394521));
				}
			}
			this.namesCount = value;
		}
	}

        public ResourceCollection AllocateDialog
        {
        		get
        		{
        			return this.idHandle;
        		}
        		set
        		{
        			this.idHandle = value;
        		}
        }

        public double DisableXmlFile
        {
        		get
        		{
        			return this.firstKeywords;
        		}
        		set
        		{
        			// Throws on values at or below the looked-up minimum, which leaves
        			// firstKeywords unchanged.
        			if (value <= LineTableEditorAttribute.BuildAssembly(1345761))
        			{
        					throw new System.ArgumentOutOfRangeException(ToolboxStream.ListImage(394596), ToolboxStream.ListImage(394637));
        			}
        			this.firstKeywords = value;
        		}
        }

        /// <summary>
        /// Fills every setting and table that encoding and drawing read, including several
        /// base-class fields. Running it again reallocates each array and rewrites the lastCaption
        /// entries listed here.
        /// </summary>
        protected override void GenerateLine()
        {
            lockInitialized = LineTableEditorAttribute.AllocateDockingPane(1345773);
            cancelCount = LineTableEditorAttribute.BuildAssembly(1345777);
            // The base fields set here include uriID and urlList (the guard characters in
            // GenerateEmulator), captionAvailable (the EnablePartition character set) and
            // filterCache (the mode that most branches in ClearRegistry, SortTextFile and TestStub
            // compare against).
            childData.ViewTreeNode = LineTableEditorAttribute.BuildAssembly(1345785);
            uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1345793);
            urlHeader = (char)LineTableEditorAttribute.AllocateDockingPane(1345797);
            urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1345801);
            captionAvailable = ToolboxStream.ListImage(393994);
            pathAvailable = LineTableEditorAttribute.BuildAssembly(1345805);
            captionToken = LineTableEditorAttribute.AllocateDockingPane(1345813) != 0;
            optionsCount = LineTableEditorAttribute.AllocateDockingPane(1345817) != 0;
            filterCache = (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1345821);
            idHandle = (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1345825);

            // The outer size and every row index are looked up. A slot that is never assigned
            // stays null, and InsertWindow would throw NullReferenceException when it picks that
            // slot.
            childManager = new byte[LineTableEditorAttribute.AllocateDockingPane(1345829)][];
            // This row is a new array, so every shift in it is zero.
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345833)] = new byte[LineTableEditorAttribute.AllocateDockingPane(1345837)];
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345841)] = CreateFilledRow(1345845, 1345849);
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345856)] = CreateFilledRow(1345860, 1345864);
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345871)] = CreateFilledRow(1345875, 1345879);
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345886)] = CreateFilledRow(1345890, 1345894);
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345901)] = CreateFilledRow(1345905, 1345909);
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345916)] = CreateFilledRow(1345920, 1345924);
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345931)] = CreateFilledRow(1345935, 1345939);
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345946)] = CreateFilledRow(1345950, 1345954);
            childManager[LineTableEditorAttribute.AllocateDockingPane(1345961)] = CreateFilledRow(1345965, 1345969);

            // Apart from the plain new row, CreateRow sets only the listed cells, so all other
            // shifts stay zero.
            handlerCount = new byte[LineTableEditorAttribute.AllocateDockingPane(1345976)][];
            handlerCount[LineTableEditorAttribute.AllocateDockingPane(1345980)] = new byte[LineTableEditorAttribute.AllocateDockingPane(1345984)];
            handlerCount[LineTableEditorAttribute.AllocateDockingPane(1345988)] = CreateRow(1345992, 1345996, 1346000);
            handlerCount[LineTableEditorAttribute.AllocateDockingPane(1346004)] = CreateRow(1346008, 1346012, 1346016);
            handlerCount[LineTableEditorAttribute.AllocateDockingPane(1346020)] = CreateRow(1346024, 1346028, 1346032, 1346036, 1346040);

            // Every row here is sparse. ReduceLine reads shifts by character position, so each row
            // must be at least as long as the add-on text.
            lastQuery = new byte[LineTableEditorAttribute.AllocateDockingPane(1346044)][];
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346048)] = CreateRow(1346052, 1346056, 1346060, 1346064, 1346068);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346072)] = CreateRow(1346076, 1346080, 1346084, 1346088, 1346092);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346096)] = CreateRow(1346100, 1346104, 1346108, 1346112, 1346116);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346120)] = CreateRow(1346124, 1346128, 1346132, 1346136, 1346140);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346144)] = CreateRow(1346148, 1346152, 1346156, 1346160, 1346164);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346168)] = CreateRow(1346172, 1346176, 1346180, 1346184, 1346188);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346192)] = CreateRow(1346196, 1346200, 1346204, 1346208, 1346212);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346216)] = CreateRow(1346220, 1346224, 1346228, 1346232, 1346236);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346240)] = CreateRow(1346244, 1346248, 1346252, 1346256, 1346260);
            lastQuery[LineTableEditorAttribute.AllocateDockingPane(1346264)] = CreateRow(1346268, 1346272, 1346276, 1346280, 1346284);

            // Each call registers one character in lastCaption with its code, its width and a
            // filled pattern. ShowServer and AttachMethod read these entries by character.
            AddSymbol(1346288, 1346292, 1346296, 1346300, 1346304);
            AddSymbol(1346310, 1346314, 1346318, 1346322, 1346326);
            AddSymbol(1346332, 1346336, 1346340, 1346344, 1346348);
            AddSymbol(1346354, 1346358, 1346362, 1346366, 1346370);
            AddSymbol(1346376, 1346380, 1346384, 1346388, 1346392);
            AddSymbol(1346398, 1346402, 1346406, 1346410, 1346414);
            AddSymbol(1346420, 1346424, 1346428, 1346432, 1346436);
            AddSymbol(1346442, 1346446, 1346450, 1346454, 1346458);
            AddSymbol(1346464, 1346468, 1346472, 1346476, 1346480);
            AddSymbol(1346486, 1346490, 1346494, 1346498, 1346502);
            AddSymbol(1346508, 1346512, 1346516, 1346520, 1346524);
            AddSymbol(1346530, 1346534, 1346538, 1346542, 1346546);
            AddSymbol(1346552, 1346556, 1346560, 1346564, 1346568);
            AddSymbol(1346574, 1346578, 1346582, 1346586, 1346590);
            AddSymbol(1346596, 1346600, 1346604, 1346608, 1346612);
            AddSymbol(1346618, 1346622, 1346626, 1346630, 1346634);
            AddSymbol(1346640, 1346644, 1346648, 1346652, 1346656);
            AddSymbol(1346662, 1346666, 1346670, 1346674, 1346678);
            AddSymbol(1346684, 1346688, 1346692, 1346696, 1346700);
            AddSymbol(1346706, 1346710, 1346714, 1346718, 1346722);
            AddSymbol(1346728, 1346732, 1346736, 1346740, 1346744);
            AddSymbol(1346749, 1346753, 1346757, 1346761, 1346765);
            AddSymbol(1346770, 1346774, 1346778, 1346782, 1346786);
            AddSymbol(1346791, 1346795, 1346799, 1346803, 1346807);
            AddSymbol(1346812, 1346816, 1346820, 1346824, 1346828);
            AddSymbol(1346833, 1346837, 1346841, 1346845, 1346849);
            AddSymbol(1346854, 1346858, 1346862, 1346866, 1346870);
            AddSymbol(1346875, 1346879, 1346883, 1346887, 1346891);
            AddSymbol(1346896, 1346900, 1346904, 1346908, 1346912);
            AddSymbol(1346917, 1346921, 1346925, 1346929, 1346933);
            AddSymbol(1346938, 1346942, 1346946, 1346950, 1346954);
            // This entry is built inline, with a sparse CreateRow pattern instead of a filled one.
            // Its pattern is therefore zero except at the listed cells, and ShowServer skips zero
            // entries when it advances.
            lastCaption[(char)LineTableEditorAttribute.AllocateDockingPane(1346958)] = new ControlList((char)LineTableEditorAttribute.AllocateDockingPane(1346962), LineTableEditorAttribute.AllocateDockingPane(1346966), CreateRow(1346970, 1346974, 1346978, 1346982, 1346986));
            AddSymbol(1346990, 1346994, 1346998, 1347002, 1347006);
            AddSymbol(1347010, 1347014, 1347018, 1347022, 1347026);
            AddSymbol(1347033, 1347037, 1347041, 1347045, 1347049);
        }

        /// <summary>
        /// Allocates a row whose length comes from lengthKey. It then passes the row and dataKey to
        /// AllocateSymbol, which receives the array by reference and can write into it.
        /// </summary>
        private static byte[] CreateFilledRow(int lengthKey, int dataKey)
        {
            byte[] row = new byte[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
            LineTableEditorAttribute.AllocateSymbol(row, dataKey);
            return row;
        }

        /// <summary>
        /// Keys come in index/value pairs. For example, CreateRow(L, a, b, c, d) sets row[look(a)]
        /// = look(b) and row[look(c)] = look(d) and leaves the other cells zero. The loop stops
        /// while cell + 1 &lt; Length, so an odd trailing key is ignored.
        /// </summary>
        private static byte[] CreateRow(int lengthKey, params int[] cellKeys)
        {
            byte[] row = new byte[LineTableEditorAttribute.AllocateDockingPane(lengthKey)];
            for (int cell = 0; cell + 1 < cellKeys.Length; cell += 2)
            {
                row[LineTableEditorAttribute.AllocateDockingPane(cellKeys[cell])] = (byte)LineTableEditorAttribute.AllocateDockingPane(cellKeys[cell + 1]);
            }
            return row;
        }

        /// <summary>
        /// Looks up the key character, the code character and the width, then stores a ControlList
        /// with a filled pattern under that key.
        /// </summary>
        private void AddSymbol(int keyKey, int codeKey, int widthKey, int lengthKey, int dataKey)
        {
            char key = (char)LineTableEditorAttribute.AllocateDockingPane(keyKey);
            char code = (char)LineTableEditorAttribute.AllocateDockingPane(codeKey);
            int width = LineTableEditorAttribute.AllocateDockingPane(widthKey);
            lastCaption[key] = new ControlList(code, width, CreateFilledRow(lengthKey, dataKey));
        }

        /// <summary>
        /// Returns a fixed slice of the full text from EnableAssistant. A text shorter than the
        /// slice throws ArgumentOutOfRangeException. Because the method is virtual, a subclass can
        /// pick another slice, and ClearRegistry and TestStub measure and draw whatever it returns.
        /// </summary>
        protected virtual string OpenTreeNode()
        {
        		string insertNode = EnableAssistant();
        		return insertNode.Substring(LineTableEditorAttribute.AllocateDockingPane(1347053), LineTableEditorAttribute.AllocateDockingPane(1347057));
        }

        /// <summary>
        /// Extends the base result with the widths of text drawn beside the symbol in two
        /// filterCache modes, then adds the add-on width from AttachMethod.
        /// </summary>
        protected override double ClearRegistry()
        {
        		double replaceDialog = base.ClearRegistry();
        		if ((int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347061) || (int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347065))
        		{
        				string viewEditor = OpenTreeNode();
        				if (viewEditor.Length > LineTableEditorAttribute.AllocateDockingPane(1347073))
        				{
        						replaceDialog += childData.ReduceVector(viewEditor);
        				}
        				// With queryPosition, the check characters are measured on their own.
        				// Otherwise the OpenTreeNode width is added again when the text is longer
        				// than a second threshold, so both adds can happen.
        				if (queryPosition)
	        		{
	        				char[] lockReason = QuoteConnection();
	        				replaceDialog += childData.ReduceVector(new string(lockReason));
	        		}
	        		else
	        		{
			        		if (viewEditor.Length > LineTableEditorAttribute.AllocateDockingPane(1347077))
			        		{
			        				replaceDialog += childData.ReduceVector(viewEditor);
			        		}
	        		}
        		}
        		// Added in every mode. When namesCount is null or short, AttachMethod returns only
        		// its looked-up starting value.
        		replaceDialog += AttachMethod();
        		return replaceDialog;
        }

        /// <summary>
        /// Starts from parentReason plus the scaled ExitToolbar and DisconnectDomain. For example,
        /// 2 + (1 + 1) * 3 gives 8 when nameAvailable is 3. Some filterCache modes then add
        /// childData.ViewTreeNode, whole or divided.
        /// </summary>
        protected override double SortTextFile()
        {
        		double textFile = parentReason + (ExitToolbar + DisconnectDomain) * nameAvailable;
        		// This is an unsigned comparison, so a negative filterCache becomes a large uint
        		// and passes.
        		if ((uint)filterCache > (uint)LineTableEditorAttribute.AllocateDockingPane(1347081))
        		{
        				double positionDialog = childData.ViewTreeNode;
        				if ((int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347085) || (int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347089))
	        		{
	        				textFile += positionDialog;
	        		}
	        		// The two pairs are checked independently, so a mode that appears in both
	        		// pairs adds both amounts.
	        		if ((int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347097) || (int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347101))
	        		{
	        				textFile += positionDialog / LineTableEditorAttribute.BuildAssembly(1347109);
	        		}
        		}
        		return textFile;
        }

        /// <summary>
        /// Computes the check characters for timerCount, the data text.
        /// </summary>
        protected internal override char[] QuoteConnection()
        {
            return QuoteConnection(timerCount);
        }

	/// <summary>
	/// Builds the check character from the full text formed by the prefix from DisposeStub followed
	/// by text, walking from the right end towards the start.
	/// </summary>
	protected char[] QuoteConnection(string text)
        {
            // The array length is looked up. Only the slot that the chosen branch writes is set,
            // and the other slots keep '\0'.
            char[] cache = new char[LineTableEditorAttribute.AllocateDockingPane(1347117)];
            int attackText = LineTableEditorAttribute.AllocateDockingPane(1347121);
            // drawText decides which of two weights applies to the rightmost character. It flips
            // after each character, so the weights alternate going leftwards.
            bool drawText = LineTableEditorAttribute.AllocateDockingPane(1347125) != 0;
		// The prefix is part of the sum, so text from an overriding DisposeStub affects the check
		// character.
		string security = string.Concat(DisposeStub(), text);
            for (int keysPath = security.Length - LineTableEditorAttribute.AllocateDockingPane(1347129); keysPath >= LineTableEditorAttribute.AllocateDockingPane(1347153); keysPath -= LineTableEditorAttribute.AllocateDockingPane(1347149))
            {
            		int namesInitialized = drawText ? LineTableEditorAttribute.AllocateDockingPane(1347137) : LineTableEditorAttribute.AllocateDockingPane(1347133);
                // Each character becomes a number by subtracting a looked-up offset, and that
                // number is multiplied by the current weight.
                int queryAgent = security[keysPath] - LineTableEditorAttribute.AllocateDockingPane(1347141);
                attackText += queryAgent * namesInitialized;
                drawText = !drawText;
            }
            // When the remainder equals the looked-up value, a fixed character is stored.
            // Otherwise, for remainder r and modulus m, the stored character is a base value plus
            // (m - r).
            if (attackText % LineTableEditorAttribute.AllocateDockingPane(1347161) == LineTableEditorAttribute.AllocateDockingPane(1347165))
            {
                cache[LineTableEditorAttribute.AllocateDockingPane(1347169)] = (char)LineTableEditorAttribute.AllocateDockingPane(1347173);
            }
            else
            {
                cache[LineTableEditorAttribute.AllocateDockingPane(1347177)] = (char)(LineTableEditorAttribute.AllocateDockingPane(1347181) + (LineTableEditorAttribute.AllocateDockingPane(1347185) - attackText % LineTableEditorAttribute.AllocateDockingPane(1347189)));
            }

            return cache;
        }

        /// <summary>
        /// Builds the full text: prefix, then timerCount, then the check characters when
        /// captionToken is set. OpenTreeNode, GenerateEmulator and TestStub all read this result.
        /// </summary>
        protected override string EnableAssistant()
        {
            char[] cache = null;
            string replaceLine = "";
            if (captionToken)
            {
                cache = QuoteConnection();
                // The start and step are looked up, so only some of the check array's slots may be
                // appended.
                for (int keysPath = LineTableEditorAttribute.AllocateDockingPane(1347193); keysPath < cache.Length; keysPath += LineTableEditorAttribute.AllocateDockingPane(1347197))
                {
                    replaceLine = replaceLine + cache[keysPath];
                }
            }
            // When captionToken is false, the result is only the prefix and timerCount.
            return DisposeStub() + timerCount + replaceLine;
        }

        /// <summary>
        /// Prefix placed before the data, both in EnableAssistant and in the QuoteConnection sum.
        /// It is empty here, so the text and the sum change only when a subclass overrides it.
        /// </summary>
        protected virtual string DisposeStub()
        {
            return "";
        }

        /// <summary>
        /// 获取数据内容
        /// </summary>
        protected override string GenerateEmulator()
        {
            // A guard run is added only when its character is nonzero and nameSet is true. Each
            // run repeats the character a looked-up number of times.
            string verifyHeader = (uriID==0 || !nameSet) ? "" : new string((char)uriID, LineTableEditorAttribute.AllocateDockingPane(1347201));
            string insertRecord = (urlList==0 || !nameSet) ? "" : new string((char)urlList, LineTableEditorAttribute.AllocateDockingPane(1347205));
            string channelLock = EnableAssistant();
            // The guards go outside the InsertWindow result, so they are never shifted by
            // childManager.
            string systemWindow = verifyHeader + InsertWindow(channelLock) + insertRecord;
            return systemWindow;
        }

        /// <summary>
	/// 获取数据内容
	/// </summary>
	/// <returns>数据内容</returns>
	protected override string InsertWindow(string activeUri)
        {
            // Encodes the full text. One character, minus an offset, picks a childManager row.
            // Positions up to objectAvailable are shifted by that row, then urlHeader is appended,
            // then the rest of the text is copied unchanged.
            System.Text.StringBuilder buildAssembly = new System.Text.StringBuilder();
            int symbolHandle = activeUri[LineTableEditorAttribute.AllocateDockingPane(1347209)] - LineTableEditorAttribute.AllocateDockingPane(1347213);
            // A character outside the table's range gives an index outside childManager and throws
            // IndexOutOfRangeException.
            byte[] buildSystem = childManager[symbolHandle];
            // objectAvailable is the last position of the shifted part, derived from the text
            // length by subtraction and integer division.
            int objectAvailable = (activeUri.Length - LineTableEditorAttribute.AllocateDockingPane(1347217)) / LineTableEditorAttribute.AllocateDockingPane(1347221);
            for (int keysPath = LineTableEditorAttribute.AllocateDockingPane(1347225); keysPath <= objectAvailable; keysPath += LineTableEditorAttribute.AllocateDockingPane(1347237))
            {
                int viewInteraction = activeUri[keysPath] - LineTableEditorAttribute.AllocateDockingPane(1347229);
                // The row is read at the position minus a looked-up amount, so that row must cover
                // every shifted position.
                viewInteraction += buildSystem[keysPath - LineTableEditorAttribute.AllocateDockingPane(1347233)];
                buildAssembly.Append((char)viewInteraction);
            }
            buildAssembly.Append(urlHeader);
            // The copied remainder starts just past objectAvailable plus a looked-up amount.
            buildAssembly.Append(activeUri.Substring(objectAvailable + LineTableEditorAttribute.AllocateDockingPane(1347245)));
            return buildAssembly.ToString();
        }

        /// <summary>
        /// Picks the table row for ReduceLine. A whole-number branch and a weighted-digit branch
        /// each apply only to their own length, and any other length keeps the looked-up default.
        /// </summary>
        private int SaveActivity()
        {
            int viewStackAllocation = LineTableEditorAttribute.AllocateDockingPane(1347249);
            if (namesCount.Length == LineTableEditorAttribute.AllocateDockingPane(1347253))
            {
                // int.Parse throws FormatException for non-digits and OverflowException when the
                // value is out of range. The EnablePartition character check is the only guard
                // shown.
                int createContext = int.Parse(namesCount);
                viewStackAllocation = createContext % LineTableEditorAttribute.AllocateDockingPane(1347257);
            }
            if (namesCount.Length == LineTableEditorAttribute.AllocateDockingPane(1347261))
            {
                int updateContent = namesCount[LineTableEditorAttribute.AllocateDockingPane(1347265)] - LineTableEditorAttribute.AllocateDockingPane(1347269);
                int replaceDialog = namesCount[LineTableEditorAttribute.AllocateDockingPane(1347273)] - LineTableEditorAttribute.AllocateDockingPane(1347277);
                int insertRecord = namesCount[LineTableEditorAttribute.AllocateDockingPane(1347281)] - LineTableEditorAttribute.AllocateDockingPane(1347285);
                int verifyHeader = namesCount[LineTableEditorAttribute.AllocateDockingPane(1347289)] - LineTableEditorAttribute.AllocateDockingPane(1347293);
                int insertNode = namesCount[LineTableEditorAttribute.AllocateDockingPane(1347297)] - LineTableEditorAttribute.AllocateDockingPane(1347301);
                // The digits at three looked-up positions share one weight and the other two share
                // another. The index is ((d1 + d3 + d5) * w1 + (d2 + d4) * w2) mod m, which must
                // fall inside the chosen table.
                int channelLock = (updateContent + insertRecord + insertNode) * LineTableEditorAttribute.AllocateDockingPane(1347305);
                int systemWindow = (replaceDialog + verifyHeader) * LineTableEditorAttribute.AllocateDockingPane(1347309);
                viewStackAllocation = (channelLock + systemWindow) % LineTableEditorAttribute.AllocateDockingPane(1347313);
            }
            return viewStackAllocation;
        }

        /// <summary>
        /// Encodes namesCount. It starts with a looked-up lead character, then each character
        /// shifted by the row from SaveActivity, with a separator between characters but not after
        /// the last. The caller must check namesCount for null first.
        /// </summary>
        private string ReduceLine()
        {
            System.Text.StringBuilder buildAssembly = new System.Text.StringBuilder();
            buildAssembly.Append((char)LineTableEditorAttribute.AllocateDockingPane(1347317));
            int symbolHandle = SaveActivity();
            // The table is chosen by length, and the index was computed before it, so both lookups
            // must agree in size.
            byte[] buildSystem = (namesCount.Length == LineTableEditorAttribute.AllocateDockingPane(1347321)) ? handlerCount[symbolHandle] : lastQuery[symbolHandle];
            for (int objectAvailable = LineTableEditorAttribute.AllocateDockingPane(1347325); objectAvailable < namesCount.Length; objectAvailable += LineTableEditorAttribute.AllocateDockingPane(1347345))
            {
                int channelServer = namesCount[objectAvailable] - LineTableEditorAttribute.AllocateDockingPane(1347329);
                channelServer += buildSystem[objectAvailable];
                buildAssembly.Append((char)channelServer);
                // The separator is skipped at the position equal to the length minus a looked-up
                // value.
                if (objectAvailable != (namesCount.Length - LineTableEditorAttribute.AllocateDockingPane(1347333))) buildAssembly.Append((char)LineTableEditorAttribute.AllocateDockingPane(1347341));
            }
            return buildAssembly.ToString();
        }

        /// <summary>
        /// Returns the add-on width. For each character from ReduceLine it adds the lastCaption
        /// entry's DisconnectFile result scaled by nameAvailable, then adds cancelCount and
        /// TestStream, both scaled.
        /// </summary>
        private double AttachMethod()
        {
            double registryService = LineTableEditorAttribute.BuildAssembly(1347349);
            if (namesCount != null && namesCount.Length > LineTableEditorAttribute.AllocateDockingPane(1347357))
            {
                string parsingFile = ReduceLine();
                for (int objectAvailable = LineTableEditorAttribute.AllocateDockingPane(1347365); objectAvailable < parsingFile.Length; objectAvailable += LineTableEditorAttribute.AllocateDockingPane(1347377))
                {
                    // The entry is used without a null check, so every character ReduceLine emits
                    // needs an entry in lastCaption.
                    ControlList dictionaryKeys = lastCaption[parsingFile[objectAvailable]];
                    registryService += dictionaryKeys.DisconnectFile(LineTableEditorAttribute.BuildAssembly(1347369)) * nameAvailable;
                }
                registryService = registryService + cancelCount * nameAvailable + TestStream * nameAvailable;
            }
            return registryService;
        }

        /// <summary>
        /// 生成标签
        /// </summary>
        protected internal override void TestStub()
        {
        		// Draws the whole label. propertySet is the scale applied to every offset,
        		// viewDialog comes from SortTextFile, and parsingFile is childData.ViewTreeNode,
        		// which the height adjustments below divide.
        		double propertySet = nameAvailable;
        		double positionQuery = parentReason;
        		double viewDialog = SortTextFile();
        		double loopModel = GenerateAssistant;
        		double tableInstall = LineTableEditorAttribute.BuildAssembly(1347381);
        		double parsingFile = LineTableEditorAttribute.BuildAssembly(1347389);
        		string channelLock = EnableAssistant();
        		tableInstall = childData.ReduceVector(channelLock);
        		parsingFile = childData.ViewTreeNode;
        		// In these two modes, drawing is left to the base TestStub, and only the add-on is
        		// drawn here.
        		if ((int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347397) || (int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347401))
        		{
        				base.TestStub();
        				AttachDialog(viewDialog - (ExitToolbar + DisconnectDomain) * propertySet, parsingFile);
        				return;
        		}
        		string systemWindow = GenerateEmulator();
        		// If DetachOptions returns the looked-up value, the method returns before any
        		// bars, text or add-on are drawn.
        		double elementDictionary = DetachOptions();
        		if (elementDictionary == LineTableEditorAttribute.BuildAssembly(1347413))
        		{
        				return;
        		}
        		// lockReason is the start value shared by the bars and the text calls below.
        		double lockReason = lastGenerator + ExitToolbar * propertySet;
        		if (categorySet != null)
        		{
        				activeKeywords.DisconnectFile(nodeLength, lastGenerator, loopModel, viewDialog, categorySet);
        		}
        		viewDialog -= (ExitToolbar + DisconnectDomain) * propertySet;
        		// caretPath is the measured width of the left-hand text. It also decides whether
        		// that text is drawn and where the split text begins.
        		double caretPath = childData.ReduceVector(OpenTreeNode());
        		double loadQuery = LineTableEditorAttribute.BuildAssembly(1347421);
        		if (queryPosition)
        		{
        				char[] checkDigits = QuoteConnection();
        				loadQuery = childData.ReduceVector(new string(checkDigits));
        		}
        		double replaceText = caretPath + OpenDialog * propertySet;
        		double classSet = LineTableEditorAttribute.BuildAssembly(1347429);
        		double insertLine = LineTableEditorAttribute.BuildAssembly(1347437);
        		double decodeBase = LineTableEditorAttribute.BuildAssembly(1347445);
        		// replaceText is the running position. Each ShowServer call returns the advance
        		// for its character, and the loop adds that advance before the next character.
        		for (int surrogateList = LineTableEditorAttribute.AllocateDockingPane(1347453); surrogateList < systemWindow.Length; surrogateList += LineTableEditorAttribute.AllocateDockingPane(1347501))
        		{
        				// The first character, the one at the length minus a looked-up value, and
        				// with namesToken the one at the length divided by a looked-up value, get
        				// one looked-up insertLine value. All others get parsingFile divided by a
        				// looked-up value. insertLine shortens ShowServer's fourth argument and,
        				// in one filterCache mode, shifts its third through decodeBase.
        				insertLine = (surrogateList == 0 || surrogateList == systemWindow.Length - LineTableEditorAttribute.AllocateDockingPane(1347457) || namesToken && surrogateList == systemWindow.Length / LineTableEditorAttribute.AllocateDockingPane(1347461)) ? LineTableEditorAttribute.BuildAssembly(1347473) : parsingFile / LineTableEditorAttribute.BuildAssembly(1347481);
        				if ((int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347489))
        				{
        						decodeBase = insertLine + parsingFile / LineTableEditorAttribute.BuildAssembly(1347493);
        				}
        				classSet = ShowServer(systemWindow[surrogateList], replaceText, lockReason + decodeBase, positionQuery - insertLine, propertySet);
        				replaceText += classSet;
        		}
        		// The filterCache mode chooses which IconDictionary value is passed to every
        		// FormatNetwork call below.
        		IconDictionary sessionContext = (IconDictionary)((int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347505) ? LineTableEditorAttribute.AllocateDockingPane(1347513) : LineTableEditorAttribute.AllocateDockingPane(1347509));
        		if (caretPath > LineTableEditorAttribute.BuildAssembly(1347517))
        		{
        				double validateName = keywordsHeader ? lockReason : lockReason + parsingFile / LineTableEditorAttribute.BuildAssembly(1347525);
        				double persistenceItem = keywordsHeader ? viewDialog : viewDialog - parsingFile;
        				activeKeywords.FormatNetwork(OpenTreeNode(), childData, nodeLength + OpenDialog * propertySet, validateName, caretPath, persistenceItem, caretPath, (TemplateStream)LineTableEditorAttribute.AllocateDockingPane(1347533), sessionContext, firstFont, null);
        		}
        		double logicFlow = LineTableEditorAttribute.BuildAssembly(1347537) * propertySet;
        		// With namesToken, the text is drawn as two pieces. The first takes rootQuery
        		// characters from a start that depends on caretPath, and the second takes
        		// everything after it. Each piece is placed further right by the accumulated
        		// offsets.
        		if (namesToken)
        		{
        				int processAlgorithm = caretPath > LineTableEditorAttribute.BuildAssembly(1347545) ? LineTableEditorAttribute.AllocateDockingPane(1347557) : LineTableEditorAttribute.AllocateDockingPane(1347553);
        				double persistenceCache = lockInitialized * propertySet * nameInitialized;
        				string drawingData = channelLock.Substring(processAlgorithm, rootQuery);
        				tableInstall = childData.ReduceVector(drawingData);
        				activeKeywords.FormatNetwork(drawingData, childData, nodeLength + OpenDialog * propertySet + caretPath + logicFlow, lockReason, persistenceCache, viewDialog, tableInstall, sessionContext, firstFont, null);
        				string handlerFunction = channelLock.Substring(rootQuery + processAlgorithm);
        				if (queryPosition)
	        		{
	        				// With queryPosition, the check characters are trimmed from the end
	        				// here, because they are drawn separately below.
	        				handlerFunction = handlerFunction.Substring(LineTableEditorAttribute.AllocateDockingPane(1347561), handlerFunction.Length - LineTableEditorAttribute.AllocateDockingPane(1347565));
	        		}
        				tableInstall = childData.ReduceVector(handlerFunction);
        				activeKeywords.FormatNetwork(handlerFunction, childData, nodeLength + OpenDialog * propertySet + caretPath + logicFlow + persistenceCache + logicFlow + propertySet, lockReason, persistenceCache, viewDialog, tableInstall, sessionContext, firstFont, null);
        		}
        		else
        		{
        				// Without a split, the whole text, less any leading part when caretPath is
        				// large and less the check tail with queryPosition, is drawn once at an
        				// offset built from lockInitialized and messageDisposed.
        				tableInstall = lockInitialized * propertySet * messageDisposed[LineTableEditorAttribute.AllocateDockingPane(1347569)] + logicFlow;
        				string replaceWidget = channelLock;
        				if (caretPath > LineTableEditorAttribute.BuildAssembly(1347573))
        				{
        						replaceWidget = replaceWidget.Substring(LineTableEditorAttribute.AllocateDockingPane(1347581));
        				}
        				if (queryPosition)
	        		{
	        				replaceWidget = replaceWidget.Substring(LineTableEditorAttribute.AllocateDockingPane(1347585), replaceWidget.Length - LineTableEditorAttribute.AllocateDockingPane(1347589));
	        		}
        				activeKeywords.FormatNetwork(replaceWidget, childData, nodeLength + OpenDialog * propertySet + caretPath + LineTableEditorAttribute.BuildAssembly(1347593) + logicFlow, lockReason, tableInstall, viewDialog, tableInstall, sessionContext, firstFont, null);
        		}
        		if (queryPosition)
        		{
        				IconDictionary checkContext = (IconDictionary)((int)filterCache == LineTableEditorAttribute.AllocateDockingPane(1347601) ? LineTableEditorAttribute.AllocateDockingPane(1347609) : LineTableEditorAttribute.AllocateDockingPane(1347605));
        				double holderContent = base.ClearRegistry() - (OpenDialog + TestStream) * propertySet;
        				// The tail length is looked up. This is the same tail that was trimmed
        				// from the main text above.
        				string callNode = channelLock.Substring(channelLock.Length - LineTableEditorAttribute.AllocateDockingPane(1347613));
        				activeKeywords.FormatNetwork(callNode, childData, nodeLength + OpenDialog * propertySet + caretPath + holderContent, lockReason + parsingFile / LineTableEditorAttribute.BuildAssembly(1347617), loadQuery, viewDialog - parsingFile, loadQuery, (TemplateStream)LineTableEditorAttribute.AllocateDockingPane(1347625), checkContext, firstFont, null);
        		}
        		// The add-on is drawn last and placed relative to the final viewDialog value.
        		AttachDialog(viewDialog - (ExitToolbar + DisconnectDomain) * propertySet, parsingFile);
        }

        /// <summary>
        /// 绘制条码
        /// </summary>
        internal override double ShowServer(char activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
        {
            // Places one character's bars and returns how far the position advanced. Recognised
            // characters preset the sign of the windowPosition correction and the starting
            // symbolHandle, and all others keep looked-up defaults.
            int symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347629);
            double buildSystem = LineTableEditorAttribute.BuildAssembly(1347633);
            char objectAvailable = activeUri;
            if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347649))
            {
                buildSystem = windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347701);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347653))
            {
                buildSystem = windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347705);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347657))
            {
                buildSystem = -windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347709);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347661))
            {
                buildSystem = -windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347713);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347665))
            {
                buildSystem = -windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347717);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347669))
            {
                buildSystem = -windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347721);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347677))
            {
                buildSystem = windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347725);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347681))
            {
                buildSystem = windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347729);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347685))
            {
                buildSystem = -windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347733);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347689))
            {
                buildSystem = -windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347737);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347693))
            {
                buildSystem = windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347741);
            }
            else if (objectAvailable == LineTableEditorAttribute.AllocateDockingPane(1347697))
            {
                buildSystem = windowPosition;
                symbolHandle = LineTableEditorAttribute.AllocateDockingPane(1347745);
            }
            // A null entry skips the loop, so the method returns zero, up to floating-point
            // rounding.
            ControlList barPattern = lastCaption[activeUri];
            double startOffset = firstNames;
            // nodeLength is added here and subtracted again on return, so the result is a relative
            // advance.
            firstNames = nodeLength + firstNames;
            if (barPattern != null)
            {
                double loopModel = categoryAvailable * buildSystem;
                for (int keysPath = LineTableEditorAttribute.AllocateDockingPane(1347749); keysPath < barPattern.AllocateSymbol.Length; keysPath += LineTableEditorAttribute.AllocateDockingPane(1347781))
                {
                    // Bars are placed only at positions that are multiples of a looked-up step,
                    // and only where the scaled width minus parentSession exceeds a looked-up
                    // threshold. The bar width also loses loopModel.
                    if (keysPath % LineTableEditorAttribute.AllocateDockingPane(1347753) == 0 && (barPattern.AllocateSymbol[keysPath] * categoryAvailable - parentSession > LineTableEditorAttribute.BuildAssembly(1347757)))
                    {
                        activeKeywords.DisconnectFile(firstNames + parentSession / LineTableEditorAttribute.BuildAssembly(1347769), sessionToken, barPattern.AllocateSymbol[keysPath] * categoryAvailable - parentSession - loopModel, outputAvailable, nextNames);
                    }
                    // Each nonzero entry advances the position and flips symbolHandle. For widths
                    // w1 and w2 the advances are w1*c + s*m and w2*c - s*m, so each pair totals
                    // (w1 + w2)*c.
                    if (barPattern.AllocateSymbol[keysPath] > LineTableEditorAttribute.AllocateDockingPane(1347777))
                    {
                        firstNames = firstNames + barPattern.AllocateSymbol[keysPath] * categoryAvailable + symbolHandle * loopModel;
                        symbolHandle = -symbolHandle;
                    }
                }
            }
            return firstNames - nodeLength - startOffset;
        }

        /// <summary>
        /// Draws the add-on after the main symbol, but only for non-null namesCount longer than a
        /// looked-up threshold. It places each ReduceLine character with ShowServer and then
        /// optionally draws the namesCount text.
        /// </summary>
        private void AttachDialog(double activeUri, double digitHeight)
        {
            if (namesCount != null && namesCount.Length > LineTableEditorAttribute.AllocateDockingPane(1347785))
            {
                double sessionToken = nameAvailable;
                double outputAvailable = firstKeywords;
                double categoryAvailable = outputAvailable;
                // This is an unsigned comparison, so negative idHandle values also add
                // digitHeight.
                if ((uint)idHandle > (uint)LineTableEditorAttribute.AllocateDockingPane(1347793)) categoryAvailable += digitHeight;
                // The add-on starts attackText before GenerateAssistant. For example, AttachMethod
                // 30, cancelCount 2 and scale 1 give attackText 28, so with GenerateAssistant 100
                // the start is 72.
                double attackText = AttachMethod() - cancelCount * sessionToken;
                double queryAgent = GenerateAssistant - attackText;
                double namesInitialized = LineTableEditorAttribute.BuildAssembly(1347797);
                // drawText is the start value for the text. queryModel, used for the bars, adds
                // digitHeight in two idHandle modes.
                double drawText = lastGenerator + ExitToolbar * sessionToken + (activeUri - categoryAvailable) / LineTableEditorAttribute.BuildAssembly(1347805);
                double queryModel = drawText;
                if ((int)idHandle == LineTableEditorAttribute.AllocateDockingPane(1347813) || (int)idHandle == LineTableEditorAttribute.AllocateDockingPane(1347817)) queryModel += digitHeight;
                string parsingFile = ReduceLine();
                // queryAgent carries the running position: each ShowServer advance is added before
                // the next character.
                for (int objectAvailable = LineTableEditorAttribute.AllocateDockingPane(1347825); objectAvailable < parsingFile.Length; objectAvailable += LineTableEditorAttribute.AllocateDockingPane(1347829))
                {
                    namesInitialized = ShowServer(parsingFile[objectAvailable], queryAgent, queryModel, outputAvailable, sessionToken);
                    queryAgent += namesInitialized;
                }
                // The text is drawn only in idHandle modes above the looked-up bound, and the mode
                // also chooses its IconDictionary value.
                if ((uint)idHandle > (uint)LineTableEditorAttribute.AllocateDockingPane(1347833))
                {
                    IconDictionary sessionContext = (IconDictionary)((int)idHandle == LineTableEditorAttribute.AllocateDockingPane(1347837) || (int)idHandle == LineTableEditorAttribute.AllocateDockingPane(1347841) ? LineTableEditorAttribute.AllocateDockingPane(1347849) : LineTableEditorAttribute.AllocateDockingPane(1347845));
                    double uid = childData.ReduceVector(namesCount);
                    activeKeywords.FormatNetwork(namesCount, childData, nodeLength + GenerateAssistant - attackText, drawText, attackText, categoryAvailable, uid, sessionContext, firstFont, null);
                }
            }
        }

    }
}

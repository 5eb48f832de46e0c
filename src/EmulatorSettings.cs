namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Profile whose table of twelve character entries and header values are filled in by
    /// GenerateLine.
    /// </summary>
    public class EmulatorSettings : ProcessQueue
    {
        public EmulatorSettings()
        {
        }

        /// <summary>
        /// activeUri goes unchanged to the ProcessQueue constructor; this class adds no handling of
        /// its own.
        /// </summary>
        public EmulatorSettings(string text)
            : base(text)
        {
        }

        /// <summary>
        /// Each step reads from a fixed numeric argument, so the steps stay independent of one
        /// another. Moving a block or changing one argument changes only the value that step
        /// receives.
        /// </summary>
        protected override void GenerateLine()
        {
            // The int result is cast to char, which keeps only its low 16 bits. A result above
            // 65535 wraps instead of failing.
            uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1342897);
            urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1342901);
            captionAvailable = ToolboxStream.ListImage(393994);
            firstOutput = LineTableEditorAttribute.BuildAssembly(1342905);

            // These locals are reused by all twelve blocks. Each block assigns every one of them
            // before use, so no value carries over from the block before.
            int key;
            int code;
            int value;
            byte[] pattern;

            // Within a block the four int reads take arguments 4 apart, such as 1342913, 1342917,
            // 1342921 and 1342925.
            key = LineTableEditorAttribute.AllocateDockingPane(1342913);
            code = LineTableEditorAttribute.AllocateDockingPane(1342917);
            value = LineTableEditorAttribute.AllocateDockingPane(1342921);
            // A new array is made for every entry. Because it is never shared, each ControlList
            // keeps its own pattern, even though the pattern local is reassigned.
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1342925)];
            // The array must exist before AllocateSymbol fills it, so its length, read just above,
            // sets how many bytes the entry gets.
            LineTableEditorAttribute.AllocateSymbol(pattern, 1342929);
            // key and code are both narrowed to char, so two keys that differ only above 16 bits
            // land on the same slot of lastCaption.
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1342935);
            code = LineTableEditorAttribute.AllocateDockingPane(1342939);
            value = LineTableEditorAttribute.AllocateDockingPane(1342943);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1342947)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1342951);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1342957);
            code = LineTableEditorAttribute.AllocateDockingPane(1342961);
            value = LineTableEditorAttribute.AllocateDockingPane(1342965);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1342969)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1342973);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1342979);
            code = LineTableEditorAttribute.AllocateDockingPane(1342983);
            value = LineTableEditorAttribute.AllocateDockingPane(1342987);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1342991)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1342995);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1343001);
            code = LineTableEditorAttribute.AllocateDockingPane(1343005);
            value = LineTableEditorAttribute.AllocateDockingPane(1343009);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1343013)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1343017);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1343023);
            code = LineTableEditorAttribute.AllocateDockingPane(1343027);
            value = LineTableEditorAttribute.AllocateDockingPane(1343031);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1343035)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1343039);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1343045);
            code = LineTableEditorAttribute.AllocateDockingPane(1343049);
            value = LineTableEditorAttribute.AllocateDockingPane(1343053);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1343057)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1343061);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1343067);
            code = LineTableEditorAttribute.AllocateDockingPane(1343071);
            value = LineTableEditorAttribute.AllocateDockingPane(1343075);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1343079)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1343083);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1343089);
            code = LineTableEditorAttribute.AllocateDockingPane(1343093);
            value = LineTableEditorAttribute.AllocateDockingPane(1343097);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1343101)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1343105);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1343111);
            code = LineTableEditorAttribute.AllocateDockingPane(1343115);
            value = LineTableEditorAttribute.AllocateDockingPane(1343119);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1343123)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1343127);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            key = LineTableEditorAttribute.AllocateDockingPane(1343133);
            code = LineTableEditorAttribute.AllocateDockingPane(1343137);
            value = LineTableEditorAttribute.AllocateDockingPane(1343141);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1343145)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1343149);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);

            // This last block follows the same order as the others: key, code, value, pattern
            // length, then the pattern fill.
            key = LineTableEditorAttribute.AllocateDockingPane(1343153);
            code = LineTableEditorAttribute.AllocateDockingPane(1343157);
            value = LineTableEditorAttribute.AllocateDockingPane(1343161);
            pattern = new byte[LineTableEditorAttribute.AllocateDockingPane(1343165)];
            LineTableEditorAttribute.AllocateSymbol(pattern, 1343169);
            lastCaption[(char)key] = new ControlList((char)code, value, pattern);
        }
    }
}

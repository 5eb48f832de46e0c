namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Texts of the object property tree (DirectoryType): row labels, the value column and the
    /// symbols used when values are shown and edited.
    /// </summary>
    internal static class Localization
    {
        internal static class StatusItem
        {
            /// <summary>Tip of a Document row: object number and generation.</summary>
            internal const string RangeReference = "{0} {1} R";

            /// <summary>Label of an array item, appended to the parent's name.</summary>
            internal const string RangeReference1 = "[{0}]";

            /// <summary>Extra row placed before a Document's entries: its reference text.</summary>
            internal const string RangeReference2 = "{0} {1} R";
        }

        internal static class StatusCell
        {
            /// <summary>Points in a value text are shown as commas.</summary>
            internal const string KeyPointPoint = ".";
            internal const string KeyPointComma = ",";
        }

        internal static class TreeView
        {
            /// <summary>FieldName of the value column.</summary>
            internal const string Value = "Value";
        }

        internal static class BasicSymbol
        {
            /// <summary>Texts the check box editor stores for a boolean value.</summary>
            internal const string BoolTrue = "true";
            internal const string BoolFalse = "false";
        }

        internal static class ObjectText
        {
            /// <summary>Every name value begins with this symbol.</summary>
            internal const string KeySlash = "/";
        }
    }
}

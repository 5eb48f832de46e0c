/*
 * Adds a StubToken key to DiskLayout and fixes its type code at construction from a constant cast
 * to char.
 */
using GARSALIX.Components.PDF4NET.Graphics.Operators;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class FunctionTable : DiskLayout
    {
        private StubToken key;

        public FunctionTable(IconType owner, IconType data, StubToken key) : base(owner, data)
        {
            Key = key;
            Type = (char)LineTableEditorAttribute.AllocateDockingPane(14584);
        }

        public StubToken Key { get => key; set => key = value; }
    }
}

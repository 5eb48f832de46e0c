/*
 * Supplies a TypeConverter that offers a fixed list of PcitureEventArgs instances as standard
 * values and turns a string back into one of them. The constructor fills the values array once.
 * ConvertFrom matches the input text against each instance's ToString. GetStandardValues hands out
 * that same array, so a value picked from the list and a value parsed from its text are the same
 * objects held here.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
        internal class AspectDictionary : System.ComponentModel.TypeConverter {
            private PcitureEventArgs[] values;
            public AspectDictionary() {
                // The array length and every slot index come from AllocateDockingPane. One
                // DirectoryTree, one TreeNodeInfo and one TreeNodeOptions are stored, and
                // ConvertFrom and GetStandardValues both read this array.
                PcitureEventArgs[] items = new PcitureEventArgs[LineTableEditorAttribute.AllocateDockingPane(73025)];
                items[LineTableEditorAttribute.AllocateDockingPane(73029)] = new DirectoryTree();
                items[LineTableEditorAttribute.AllocateDockingPane(73033)] = new TreeNodeInfo();
                items[LineTableEditorAttribute.AllocateDockingPane(73037)] = new TreeNodeOptions();
                values = items;
            }
            public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Type sourceType) {
                if (sourceType == typeof(string)) return LineTableEditorAttribute.AllocateDockingPane(73013) != 0; else return base.CanConvertFrom(context, sourceType);
            }
            public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
                string text = value as string;
                // Compares each item's ToString with ordinal string equality and returns the first
                // hit. A value that is not a string gives null text, which can only match an item
                // whose ToString returns null.
                PcitureEventArgs match = System.Linq.Enumerable.FirstOrDefault<PcitureEventArgs>(values, item => item.ToString() == text);
                // Unmatched text, and input that is not a string, go to base.ConvertFrom.
                if (match != null) {
                    return match;
                } else return base.ConvertFrom(context, culture, value);
            }
            public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context) {
                return LineTableEditorAttribute.AllocateDockingPane(73017) != 0;
            }
            public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context) {
                return LineTableEditorAttribute.AllocateDockingPane(73021) != 0;
            }
            public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context) {
                // The list follows array index order, so the order in which the constructor fills
                // the slots decides the order shown.
                return new System.ComponentModel.TypeConverter.StandardValuesCollection(values);
            }
        }
}

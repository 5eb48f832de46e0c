/*
 * Holds two resource-name constants: an embedded-resource namespace prefix, and the full name of a
 * GIF resource whose text begins with that prefix.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
        internal class FileSerializer {
            internal const string activeUri = "IXVAVIK.Applications.PDFXplorer.IXVAVIK.Components.PDF4NET.Viewers.WinForms.Resources.";
            internal const string firstNames = "IXVAVIK.Applications.PDFXplorer.IXVAVIK.Components.PDF4NET.Viewers.WinForms.Resources.loading.gif";
        }
}

using System.ComponentModel;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Process-wide state the viewer components consult before they build their own UI.
    /// </summary>
    internal static class TemplateFactory
    {
        /// <summary>
        /// True while the components are hosted by a designer; LineTable then builds no context
        /// menu.
        /// </summary>
        internal static bool ListImage
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}

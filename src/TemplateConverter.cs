/*
 * Intermediate wrapper for FunctionManager elements that adds one double value, shared by every
 * subclass built on it; the value writes through to the element and notifies.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Diagnostics.CodeAnalysis;

    public class TemplateConverter : PageQueue
    {
        private FunctionManager namesID;

        protected TemplateConverter(FunctionManager element)
          : base(element)
        {
            namesID = element;
        }

        public double RebuildDeployment
        {
            get
            {
                return namesID.RegisterContext;
            }

            // No range check; any double, including NaN, is passed on.
            set
            {
                namesID.RegisterContext = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80626), null);
            }
        }
    }
}

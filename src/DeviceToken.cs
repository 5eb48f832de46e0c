/*
 * Works out the effective value of a per-page setting and writes changes back to the page. The
 * getter reads the value from this page's own dictionary and, if it is unset, from the chain of
 * parent dictionaries. The setter stores a new value locally and then asks the page to refresh
 * through UncheckOptions.
 */
using System.Windows.Forms;
using static IXVAVIK.Applications.PDFXplorer.DisplayComponent;
namespace IXVAVIK.Applications.PDFXplorer
{

    public class DeviceToken : StoreSite
    {
        /// <summary>
        /// Gets <see cref="NetworkToken"/> instance of this class.
        /// </summary>
        internal NetworkToken DisposeCommand { get { return this.EnableAssistant as NetworkToken; } }

        /// <summary>
        /// Creates a new instance of <see cref="DeviceToken"/>.
        /// </summary>
        public DeviceToken()
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="DeviceToken"/>.
        /// </summary>
        internal DeviceToken(PaneScope activeUri, bool firstNames)
            : base(activeUri, firstNames)
        {
        }

        /// <summary>
        /// Gets or sets image rotate degree.
        /// </summary>
        /// <value>The rotate degree.</value>
        public TemplateStream InsertContext
        {
            get
            {
                // The lookup starts at the parent reached through the idID entry. The visited set
                // is seeded with the page's own dictionary, so a chain that loops back to itself
                // or to an earlier entry stops instead of spinning forever.
                PaneScope uri = this.LoadClient[DomainList.idID] as PaneScope;
                int degree = this.LoadClient.PrintQueue(DomainList.handlerLength, (int)ExportEnum.defaultValue);
                var visited = new System.Collections.Generic.HashSet<PaneScope> { this.LoadClient };
                while (degree == (int)ExportEnum.defaultValue && uri != null && visited.Add(uri))
                {
                    degree = uri.PrintQueue(DomainList.handlerLength, (int)ExportEnum.defaultValue);
                    // A dictionary whose idID entry points to itself is the end of the chain. Its
                    // own value has already been read, so the loop stops there.
                    if (uri == uri[DomainList.idID])
                    {
                        break;
                    }
                    uri = uri[DomainList.idID] as PaneScope;
                }

                // A notFound value is reported as plugin. Every other value, including
                // defaultValue when nothing in the chain set one, is cast unchanged.
                if (degree == (int)ExportEnum.notFound)
                    degree = (int)ExportEnum.plugin;

                return (TemplateStream)degree;
            }
            set
            {
                // This compares against the effective value, inherited ones included. Assigning
                // the value a page already inherits writes nothing and skips the refresh.
                if (value != this.InsertContext)
                {
                    this.LoadClient[DomainList.handlerLength] = new ContextHelper((int)value);
                    this.UncheckOptions(dialogAgent == 1);
                }
            }
        }
    }
}

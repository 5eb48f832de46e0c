using System.Windows.Forms;
using IXVAVIK.Model;
using IXVAVIK.Model.DrawingLayer;
using IXVAVIK.Properties;
using static IXVAVIK.CommonTools.DisplayComponent;
using IXVAVIK.HelperClasses;
using IXVAVIK.ProjectServices;
namespace IXVAVIK.Applications.PDFXplorer
{
    using IXVAVIK.Controllers.Commands;
    using IXVAVIK.Controllers.Common;
    using IXVAVIK.Controllers.Commands.ContextSensitive.FormFields;
    using IXVAVIK.CommonTools.Navigation.Classic;
    using IXVAVIK.CommonTools.Primitives.Path;
    using IXVAVIK.Model.Annotations;
    using IXVAVIK.Model.DrawingLayer.Redaction;
    using IXVAVIK.Model.Signatures;
    using IXVAVIK.ProjectServices.PropertiesPanel;
    using IXVAVIK.ProjectServices.TreeViewer;
    using IXVAVIK.Sdk.AcroFields;
    using IXVAVIK.ThirdPartyComponents;
    using IXVAVIK.UI.Modules.AcroFields;
    using IXVAVIK.UI.Modules.DocumentParts.DrawingLayer;
    using IXVAVIK.UI.Modules.DocumentParts.DrawingLayer.Redaction;
    using IXVAVIK.UI.Modules.Navigation;
    using IXVAVIK.UI.Modules.NavigationExtension.ViewTiles;
    using IXVAVIK.UI.Modules.NcFt;
    using IXVAVIK.UI.Modules.Recognition;
    using IXVAVIK.ViewModel.Annotations.Visuals.Common.UndoRedoCommands;
    using IXVAVIK.ViewModel.Annotations.Visuals.Helpers.SubForms;
    using IXVAVIK.ViewModel.Annotations.Visuals.UndoRedo;

    /// <summary>
    /// Exporter whose image rotation comes from its own setting or from the nearest parent that has
    /// one. Changing the rotation refreshes the export.
    /// </summary>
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
                // The walk starts at the parent because the node's own value is read on the next
                // line.
                PaneScope uri = this.LoadClient[DomainList.idID] as PaneScope;
                int degree = this.LoadClient.PrintQueue(DomainList.handlerLength, (int)ExportEnum.defaultValue);
                // The walk stops at the first value other than defaultValue, or when there is no
                // parent left.
                while (degree == (int)ExportEnum.defaultValue && uri != null)
                {
                    degree = uri.PrintQueue(DomainList.handlerLength, (int)ExportEnum.defaultValue);
                    // A node that is its own parent ends the walk, because otherwise the loop
                    // would never advance.
                    if (uri == uri[DomainList.idID])
                    {
                        break;
                    }
                    uri = uri[DomainList.idID] as PaneScope;
                }

                // notFound is reported as plugin, so callers never receive notFound.
                if (degree == (int)ExportEnum.notFound)
                    degree = (int)ExportEnum.plugin;

                return (TemplateStream)degree;
            }
            set
            {
                // The comparison uses the inherited value. Setting the same rotation as the parent
                // therefore stores nothing locally and does not refresh the export.
                if (value != this.InsertContext)
                {
                    // Stored only on this node; parents are not changed.
                    this.LoadClient[DomainList.handlerLength] = new ContextHelper((int)value);
                    // Re-exports so the new rotation takes effect immediately.
                    this.UncheckOptions(dialogAgent == 1);
                }
            }
        }
    }
}

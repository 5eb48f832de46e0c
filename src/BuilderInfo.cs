/*
 * Takes the DeviceEventArgs behind a layout's selection, uses the TemplateInfo it holds or builds
 * one from the layout and provider, then has it apply its templates to the activities. Every bool
 * it returns comes from a LineTableEditorAttribute lookup.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    class BuilderInfo : ConnectionLoader
    {
        public bool ListImage(DriveLayout layout, DomainProvider provider, ActivityList activities)
        {
            DeviceEventArgs args = (DeviceEventArgs)layout.ResolveSelection;
            if ((args.BuildAssembly ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1543653))
            {
                return LineTableEditorAttribute.AllocateDockingPane(1543657) != 0;
            }

            bool retry = LineTableEditorAttribute.AllocateDockingPane(1543661) != 0;
            TemplateInfo info = null;
            while (retry)
            {
                retry = LineTableEditorAttribute.AllocateDockingPane(1543665) != 0;
                // A TemplateInfo already held by the args is used as is; only when it is null is a
                // new one built, and a failed build ends the call early.
                info = args.AllocateSymbol;
                if (info == null)
                {
                    info = TemplateInfo.AttachToolbar(layout, provider);
                    if (info == null)
                    {
                        return LineTableEditorAttribute.AllocateDockingPane(1543669) != 0;
                    }
                }
            }
            info.Reduce(provider, activities);
            return LineTableEditorAttribute.AllocateDockingPane(1543673) != 0;
        }
    }
}

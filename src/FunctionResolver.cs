/*
 * Routes mouse input to a delegate tool that is chosen again on each press with any button other
 * than Left. If AllocateAspect reports the press point as Inside the designer's AllocateSymbol
 * region, the delegate is a ConfigConverter; otherwise it is a PluginQueue that draws no overlay
 * on release. The previous delegate is finished and disposed before the new one is created. Every
 * later move, release, click, paint and zoom call is forwarded to the current delegate, if there
 * is one.
 */
using System.Drawing;
using System.Windows.Forms;
using IXVAVIK.Applications.PDFXplorer;



namespace IXVAVIK.Applications.PDFXplorer
{
    class FunctionResolver : AddinConverter
    {
        /// <summary>
        /// Current delegate tool. It stays null until the first qualifying press, so every
        /// forwarding method checks for null before calling it.
        /// </summary>
        AddinConverter idEnabled;
        ToolboxHelper colorCount;
        RegistryContext lockInstance;

        internal FunctionResolver(TreeNodeContext viewer, ToolboxHelper firstNames, RegistryContext sessionToken) : base(viewer)
        {
            colorCount = firstNames;
            lockInstance = sessionToken;
        }

        internal override void RebuildCondition(ClientStream page, Point location, MouseButtons buttons)
        {
            if (buttons != MouseButtons.Left && page != null)
            {
                // activeColor is set before OpenEditor runs because OpenEditor reads the page
                // offset from it.
                activeColor = page;
                OpenEditor();

                // The hit test asks the designer for this page's region and compares the press
                // location against it.
                SelectionDesigner designer = uriDisposed.LoadAction.CopyIcon(uriDisposed, page.LoadDirectory.PublishTreeNode);
                FunctionService region = designer.AllocateSymbol;

                switch (ConfigConverter.AllocateAspect(
                    page, region, location, out _))
                {
                    case (int)SelectionRelation.Inside:
                        idEnabled = new ConfigConverter(uriDisposed, colorCount, lockInstance);
                        break;
                    default:
                        idEnabled = new PluginQueue(uriDisposed, uriDisposed.DeployStream, false);
                        break;

                }

                // Hand the same press to the new delegate so that it also sees the event that
                // created it.
                idEnabled.RebuildCondition(page, location, buttons);
            }
        }

        internal override void ConnectFunction(ClientStream page, Point location, MouseButtons buttons)
        {
            idEnabled?.ConnectFunction(page, location, buttons);
        }

        internal override void ToggleReference(ClientStream page, Point location, MouseButtons buttons)
        {
            idEnabled?.ToggleReference(page, location, buttons);
        }

        internal override void PrintServer(ClientStream page, Point location, MouseButtons buttons)
        {
            if (idEnabled == null) { }
            else idEnabled.PrintServer(page, location, buttons);
        }

        internal override void RebuildPlugin(Graphics graphics)
        {
            idEnabled?.RebuildPlugin(graphics);
        }

        internal override void EditStream(int zoom)
        {
            if (idEnabled == null) { }
            else idEnabled.EditStream(zoom);
        }

        protected override void UnregisterPane()
        {
            OpenEditor();
        }

        /// <summary>
        /// Ends the current delegate's interaction by sending it a press and then a release with no
        /// buttons, both at activeColor's offset point, and then disposes it.
        /// </summary>
        private void OpenEditor()
        {
            if (idEnabled != null)
            {
                Point origin = new Point(activeColor.CheckRegistry, activeColor.RebuildXmlFile);
                idEnabled.RebuildCondition(activeColor, origin, MouseButtons.None);
                idEnabled.ToggleReference(activeColor, origin, MouseButtons.None);
                idEnabled.Dispose();
            }
        }
    }
}

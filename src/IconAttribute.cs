/*
 * Wraps an EmulatorStack element and carries out its action against a viewer. RebuildXmlFile reads
 * the element's FreeWindow and branches on its AttachToolbar kind: it moves to a destination in
 * the current document, hands an existing file's path to the viewer's LoadAction with a page key,
 * or launches an http, https or mailto address. With no FreeWindow it moves to the ExitAspect
 * destination instead. DeleteRegistry resolves destinations: it follows a CommandEventArgs through
 * the document's LoadDirectory, then turns the target into a page index checked against
 * SaveDevice.Count.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System;
    using System.Diagnostics;
    using System.IO;

    public class IconAttribute : PageQueue
    {
        private EmulatorStack valuesEnabled;

        public IconAttribute(EmulatorStack activeUri)
          : base(activeUri)
        {
            valuesEnabled = activeUri;
            urlAvailable = LineTableEditorAttribute.AllocateDockingPane(80622) != 0;
        }

        public ContextSet Resolve
        {
            get
            {
                return valuesEnabled.DisableActivity;
            }

            set
            {
                valuesEnabled.DisableActivity = value;
                EditMethod((Addin)LineTableEditorAttribute.AllocateDockingPane(80594), null);
            }
        }

        /// <summary>
        /// Unlike Resolve, this setter and the two after it write without calling EditMethod, so
        /// changing them sends no notification.
        /// </summary>
        public FunctionSettings DisableBookmark
        {
            get
            {
                return valuesEnabled.FreeWindow;
            }

            set
            {
                valuesEnabled.FreeWindow = value;
            }
        }

        public PaneQueue PrintQueue
        {
            get
            {
                return valuesEnabled.ExitAspect;
            }

            set
            {
                valuesEnabled.ExitAspect = value;
            }
        }

        public ConfigInfo CheckRegistry
        {
            get
            {
                return valuesEnabled.SelectPciture;
            }

            set
            {
                valuesEnabled.SelectPciture = value;
            }
        }

        internal void RebuildXmlFile(TreeNodeContext viewer)
        {
            if (valuesEnabled.FreeWindow != null)
            {
                // The kind is compared with looked-up values; a kind that matches none of them
                // does nothing.
                int kind = (int)valuesEnabled.FreeWindow.AttachToolbar;
                if (kind == LineTableEditorAttribute.AllocateDockingPane(80598))
                {
                    PageDesigner pd = valuesEnabled.FreeWindow as PageDesigner;
                    DeleteRegistry(viewer, pd.DeleteIcon);
                }
                else if (kind == LineTableEditorAttribute.AllocateDockingPane(80602))
                {
                    FileStack ld = valuesEnabled.FreeWindow as FileStack;
                    ActivatorHelper fd = ld.DeleteIcon;
                    // Without a DeleteIcon nothing happens, even if the file exists.
                    if (fd != null)
                    {
                        int key = fd.InsertActivator;
                        // A missing file is skipped without touching the viewer.
                        if (System.IO.File.Exists(ld.ShowContext))
                        {
                            viewer.LoadAction.EnablePage();
                            viewer.ReduceOutline = key;
                            viewer.LoadAction.Reduce(new MethodFactory(ld.ShowContext));
                        }
                    }
                }
                else if (kind == LineTableEditorAttribute.AllocateDockingPane(80606))
                {
                    ComponentEditor rfd = valuesEnabled.FreeWindow as ComponentEditor;
                    Uri target;
                    if (Uri.TryCreate(rfd.SelectServer, UriKind.Absolute, out target) && IsWebAddress(target))
                    {
                        try
                        {
                            // Any exception from starting the process is swallowed, so a failed
                            // launch produces no error.
                            Process p = Process.Start(target.AbsoluteUri);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            else
            {
                DeleteRegistry(viewer, valuesEnabled.ExitAspect);
            }
        }

        private static bool IsWebAddress(Uri target)
        {
            return target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps || target.Scheme == Uri.UriSchemeMailto;
        }

        private void DeleteRegistry(TreeNodeContext viewer, PaneQueue target)
        {
            if (target != null)
            {
                // A CommandEventArgs target is indirect: it is replaced by the document entry at
                // its FormatTreeNode key, and then by that entry's OrderStream.
                CommandEventArgs pp = target as CommandEventArgs;
                if (pp != null)
                {
                    target = viewer.LoadAction.OrderStream.LoadDirectory[pp.FormatTreeNode];
                    if (target != null)
                    {
                        target = (target as CommandEventArgs).OrderStream;
                    }
                }
            }

            if (target != null)
            {
                // A looked-up default, kept when the target is neither a PartitionSettings nor an
                // ActivatorHelper.
                int index = LineTableEditorAttribute.AllocateDockingPane(80610);

                PartitionSettings pdad = target as PartitionSettings;
                if (pdad != null)
                {
                    // IndexOf returns -1 when CopyIcon is not in SaveDevice.
                    index = viewer.LoadAction.OrderStream.SaveDevice.IndexOf(pdad.CopyIcon);
                }
                else
                {
                    ActivatorHelper cint = target as ActivatorHelper;
                    if (cint != null)
                    {
                        index = cint.InsertActivator;
                    }
                }

                // An index at or above the looked-up bound is applied only if it is below
                // SaveDevice.Count, e.g. 5 with four pages leaves ReduceOutline unchanged.
                if (index < LineTableEditorAttribute.AllocateDockingPane(80614) ? LineTableEditorAttribute.AllocateDockingPane(80618) != 0 : index < viewer.LoadAction.OrderStream.SaveDevice.Count)
                {
                    viewer.ReduceOutline = index;
                }
            }
        }
    }
}

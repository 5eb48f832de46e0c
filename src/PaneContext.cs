/*
 * Rebuilds the overlay drawn on a page from text fields in the page's SplitIcon data. It does
 * nothing when that data is absent. UncheckOptions records the page's box size, then lays out up
 * to four labelled lines. It measures them with a font style and draws them into a new graphic
 * object. The result is placed on the page's content at a fixed position, and the page's
 * ProjectCollection is also registered under messageAvailable.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Controls;
using static IXVAVIK.Applications.PDFXplorer.DisplayComponent;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using System.Linq;
using System.Drawing.Printing;
using static IXVAVIK.Applications.PDFXplorer.Constants;

namespace IXVAVIK.Applications.PDFXplorer
{

    public class PaneContext : StoreSite
    {
        /// <summary>
        /// Gets <see cref="MethodContext"/> instance of this class.
        /// </summary>
        internal MethodContext BatchBuildPackage { get { return this.EnableAssistant as MethodContext; } }

        /// <summary>
        /// Creates a new instance of <see cref="PaneContext"/>.
        /// </summary>
        public PaneContext() 
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="PaneContext"/>.
        /// </summary>
        internal PaneContext(PaneScope dictionary, bool copy) : base(dictionary, copy)
        {
        }

        #region Overriden Implementation

        internal override void UncheckOptions(bool activeUri)
        {
            if (this.BatchBuildPackage.SplitIcon == null)
                return;

            FileEditor projectServices = this.ReplaceAssembly;
            int at = this.HideQueue;
            double width = projectServices.PublishTreeNode;
            double height = projectServices.AttachToolbar;
            // For these four HideQueue values the box is treated as turned on its side, so width
            // and height are swapped: 600 by 800 is recorded as 800 by 600.
            if (at == (int)ExportEnum.adobe ||
                at == (int)ExportEnum.adobe12 ||
                at == (int)ExportEnum.adobe13 ||
                at == (int)ExportEnum.adobe14)
            {
                double z = width;
                width = height;
                height = z;
            }
            this.RebuildDeployment = new ResourceHelper(width, height);
            this.uriDisposed = dialogAgent == 1;

            // A zero-sized box stops the work here, after the size and uriDisposed flag have
            // already been updated.
            if (width == 0 || height == 0)
                return;

            ProjectCollection exportProject = this.LoadAction();
            this.cancelToken.SelectServer[DomainList.messageAvailable] = exportProject;

            // The page's own style wins, then ChangePage, and only if both are null is a new
            // BookmarkEditor built. The same fallback pattern supplies the colour for svgCommit.
            PluginTable style = this.OpenEditor ?? this.ChangePage ?? new BookmarkEditor((FileLoader)backPlugins, dialogAgent);
            ViewStream svgCommit = new ViewStream(this.OpenFile ?? new OptionsQueue((byte)IntlmgrService, (byte)ArrayQueue, (byte)StyleFactory));
            // Each line is empty unless its field has text, and a non-empty line gets a fixed
            // label prefix. Empty lines are left out of both the height count and the drawing
            // below.
            string bs = string.IsNullOrEmpty(this.BatchBuildPackage.SplitIcon.BuildSymbol) ? "" : string.Concat(ToolboxStream.ListImage(56298), this.BatchBuildPackage.SplitIcon.BuildSymbol);
            string bt = string.IsNullOrEmpty(this.BatchBuildPackage.SplitIcon.FormatTreeNode) ? "" : string.Concat(ToolboxStream.ListImage(56339), this.BatchBuildPackage.SplitIcon.FormatTreeNode);
            string bu = string.IsNullOrEmpty(this.BatchBuildPackage.SplitIcon.CloseReference) ? "" : string.Concat(ToolboxStream.ListImage(56356), this.BatchBuildPackage.SplitIcon.CloseReference);
            string s = "";
            SelectionResolver resolver = this.BatchBuildPackage.SplitIcon.PublishTreeNode[DomainList.lastFont] as SelectionResolver;
            if (resolver != null)
                s = string.Format(System.Globalization.CultureInfo.InvariantCulture, ToolboxStream.ListImage(14129), ConfigOptions.FormatTreeNode(resolver.ExitPciture));
            double a = style.ReduceVector(bs);
            double b = style.ReduceVector(bt);
            double c = style.ReduceVector(bu);
            double d = style.ReduceVector(s);
            // The box width is the widest measured line plus 12. Widths 80, 120, 60 and 90 give
            // 132.
            double e = Math.Max(a, b);
            e = Math.Max(e, c);
            e = Math.Max(e, d) + 12.0;
            // The height is 1.1 times the line height for each non-empty line (at least one), so
            // a single line with a line height of 10 gives 11.
            int lineCount = Math.Max(1, (bs.Length > 0 ? 1 : 0) + (bt.Length > 0 ? 1 : 0) + (bu.Length > 0 ? 1 : 0) + (s.Length > 0 ? 1 : 0));
            EmulatorHelper visualSvg = new EmulatorHelper(e, style.ViewTreeNode * 1.1 * lineCount);
            visualSvg.SelectServer[DomainList.optionsInitialized] = new StubToken(ToolboxStream.ListImage(56377));
            // Lines are drawn at x 5, starting at y 3, each one line height below the one before.
            // Three lines with line height 10 sit at 3, 13 and 23.
            double svgTopPos = 3.0;
            if (string.IsNullOrEmpty(bs) == false)
            {
                visualSvg.HideQueue.ExtractActivator(bs, style, svgCommit, 5.0, svgTopPos);
                svgTopPos += style.ViewTreeNode;
            }
            if (string.IsNullOrEmpty(bt) == false)
            {
                visualSvg.HideQueue.ExtractActivator(bt, style, svgCommit, 5.0, svgTopPos);
                svgTopPos += style.ViewTreeNode;
            }
            if (string.IsNullOrEmpty(bu) == false)
            {
                visualSvg.HideQueue.ExtractActivator(bu, style, svgCommit, 5.0, svgTopPos);
                svgTopPos += style.ViewTreeNode;
            }
            if (string.IsNullOrEmpty(s) == false)
            {
                visualSvg.HideQueue.ExtractActivator(s, style, svgCommit, 5.0, svgTopPos);
                svgTopPos += style.ViewTreeNode;
            }

            // The finished graphic is placed on the page's content with the final, possibly
            // swapped, width and height.
            this.cancelToken.HideQueue.ViewContext(visualSvg, 40.0, 240.0, width, height);
        }
        #endregion
    }
}

using System;
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A path drawn on the page: its segments, how it is filled and stroked, and the state it was
    /// drawn with.
    /// </summary>
    public class ProcessOptions : PaneTree
    {
        private SolutionEditor page;

        internal DatabaseType SaveBuilder;
        internal AssemblyLayout DisableFunction;
        internal ViewStream EditIcon;
        internal ProcessTree ExitNetwork;
        internal bool SelectServer;

        internal ProcessOptions(SolutionEditor page)
        {
            this.page = page;
        }

        internal override NodeSettings LoadDirectory { get { return NodeSettings.activeUri; } }

        /// <summary>
        /// The box around every point of every segment; empty when the path has no points.
        /// </summary>
        internal override ProcessLayout FreeSolution
        {
            get
            {
                bool any = false;
                double minX = 0, minY = 0, maxX = 0, maxY = 0;
                if (SaveBuilder != null)
                {
                    for (int i = 0; i < SaveBuilder.Count; i++)
                    {
                        XmlFileLoader[] points = SaveBuilder[i].DisconnectFile;
                        if (points == null)
                            continue;
                        for (int j = 0; j < points.Length; j++)
                        {
                            double x = points[j].AllocateDockingPane, y = points[j].DisconnectFile;
                            if (!any)
                            {
                                minX = maxX = x;
                                minY = maxY = y;
                                any = true;
                            }
                            minX = Math.Min(minX, x);
                            minY = Math.Min(minY, y);
                            maxX = Math.Max(maxX, x);
                            maxY = Math.Max(maxY, y);
                        }
                    }
                }
                return new ProcessLayout(minX, minY, maxX - minX, maxY - minY);
            }
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            if (SaveBuilder != null)
            {
                for (int i = 0; i < SaveBuilder.Count; i++)
                {
                    if (i > 0)
                        text.Append(Environment.NewLine);
                    text.Append(SaveBuilder[i].ToString());
                }
            }
            return text.ToString();
        }
    }
}

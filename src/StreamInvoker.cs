using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// One text search match: the text found, the text next to it, and the runs it covers.
    /// </summary>
    public class StreamInvoker
    {
        private string text;
        private string firstNames;
        private string sessionToken;

        internal StreamInvoker(string text, string firstNames, string sessionToken)
        {
            this.text = text;
            this.firstNames = firstNames;
            this.sessionToken = sessionToken;
        }

        /// <summary>
        /// The text found.
        /// </summary>
        public string AllocateSymbol { get { return text; } }

        /// <summary>
        /// The runs the match covers.
        /// </summary>
        public FunctionService AttachToolbar { get; internal set; }

        /// <summary>
        /// The runs of the text before the match.
        /// </summary>
        public FunctionService CloseReference { get; internal set; }

        /// <summary>
        /// The runs of the text after the match.
        /// </summary>
        public FunctionService FormatTreeNode { get; internal set; }

        /// <summary>
        /// The box around the match in page space.
        /// </summary>
        public ProcessLayout OrderStream { get { return DisconnectFile(false); } }

        /// <summary>
        /// The box around the match in transformed space.
        /// </summary>
        public ProcessLayout BuildSymbol { get { return DisconnectFile(true); } }

        private ProcessLayout DisconnectFile(bool activeUri)
        {
            bool any = false;
            double minX = 0, minY = 0, maxX = 0, maxY = 0;
            if (AttachToolbar != null)
            {
                for (int i = 0; i < AttachToolbar.Count; i++)
                {
                    XmlFileLoader[] corners = activeUri ? AttachToolbar[i].EnableNetwork : AttachToolbar[i].EnableVector;
                    if (corners == null)
                        continue;
                    for (int j = 0; j < corners.Length; j++)
                    {
                        double x = corners[j].AllocateDockingPane, y = corners[j].DisconnectFile;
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
}

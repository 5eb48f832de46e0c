/*
 * Sets up a DeploymentInfo variant with two ControlList entries and uses them to lay out one
 * element at a time along a running position. GenerateLine assigns the inherited characters, the
 * scale values, the caption text and the lastCaption entries. ShowServer later reads one of those
 * entries and the scale firstOutput to decide how far the position advances. InsertWindow turns a
 * numeric string into text by repeated division. RebuildStore adds a numeric range check on top of
 * the base validation.
 */
using System.Text;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class NetworkInfo : DeploymentInfo
    {
        /// <summary>
        /// Scale that ShowServer applies to the nominal width when the selected entry passes its
        /// byte test. GenerateLine sets it and FreeConfig exposes it.
        /// </summary>
        protected double firstOutput;

        public NetworkInfo() { }
        public NetworkInfo(string text)
            : base(text)
        { }

        public double FreeConfig
        {
            get { return firstOutput; }
            set { firstOutput = value; }
        }
        /// <summary>
        /// Exposes the inherited pathAvailable field. GenerateLine also assigns that field, so
        /// whichever of the two runs last decides the value.
        /// </summary>
        public double PublishOutline
        {
            get { return pathAvailable; }
            set { pathAvailable = value; }
        }
        /// <summary>
        /// Each ControlList gets a key, a name character, an integer code and a byte array in which
        /// exactly one slot is written. The other slots keep the default zero.
        /// </summary>
        protected override void GenerateLine()
        {
            uriID = (char)LineTableEditorAttribute.AllocateDockingPane(1349665);
            urlList = (char)LineTableEditorAttribute.AllocateDockingPane(1349669);
            nameAvailable = LineTableEditorAttribute.BuildAssembly(1349673);
            firstOutput = LineTableEditorAttribute.BuildAssembly(1349681);
            pathAvailable = LineTableEditorAttribute.BuildAssembly(1349689);
            captionAvailable = ToolboxStream.ListImage(393994);
            {
                char key = (char)LineTableEditorAttribute.AllocateDockingPane(1349697);
                char name = (char)LineTableEditorAttribute.AllocateDockingPane(1349701);
                int code = LineTableEditorAttribute.AllocateDockingPane(1349705);
                byte[] data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349709)];
                data[LineTableEditorAttribute.AllocateDockingPane(1349713)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1349717);
                lastCaption[key] = new ControlList(name, code, data);

                // The locals are reused for the second entry, but a new array is allocated, so the
                // first entry keeps its own data.
                key = (char)LineTableEditorAttribute.AllocateDockingPane(1349721);
                name = (char)LineTableEditorAttribute.AllocateDockingPane(1349725);
                code = LineTableEditorAttribute.AllocateDockingPane(1349729);
                data = new byte[LineTableEditorAttribute.AllocateDockingPane(1349733)];
                data[LineTableEditorAttribute.AllocateDockingPane(1349737)] = (byte)LineTableEditorAttribute.AllocateDockingPane(1349741);
                lastCaption[key] = new ControlList(name, code, data);
            };
        }
        /// <summary>
        /// Returns only the width the element itself takes: the leading nodeLength gap is added to
        /// the position and then subtracted again. Example: firstNames 10, nodeLength 2,
        /// categoryAvailable 3 and firstOutput 2.5 with a passing test end at 19.5 and return 7.5.
        /// A failing test ends at 15 and returns 3.
        /// </summary>
        internal override double ShowServer(char activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable)
        {
            ControlList previous = lastCaption[activeUri];
            double start = firstNames;
            {
                // The span passed to DisconnectFile starts after the gap plus a fraction of
                // parentSession and is shortened by parentSession. The position still advances by
                // the full width.
                firstNames += nodeLength;
                if (previous.AllocateSymbol[LineTableEditorAttribute.AllocateDockingPane(1349745)] > LineTableEditorAttribute.AllocateDockingPane(1349749))
                {
                    activeKeywords.DisconnectFile(firstNames + parentSession / LineTableEditorAttribute.BuildAssembly(1349753), sessionToken, categoryAvailable * firstOutput - parentSession, outputAvailable, nextNames);
                    firstNames += categoryAvailable * firstOutput;
                }
                else
                {
                    activeKeywords.DisconnectFile(firstNames + parentSession / LineTableEditorAttribute.BuildAssembly(1349761), sessionToken, categoryAvailable - parentSession, outputAvailable, nextNames);
                    firstNames += categoryAvailable;
                }
            };
            return firstNames - nodeLength - start;
        }
        protected override string InsertWindow(string activeUri)
        {
            StringBuilder sb = new StringBuilder();
            // int.Parse throws on text that is not a valid integer. The uint comparison treats a
            // negative value as very large, so the loop is entered rather than skipped.
            int value = int.Parse(activeUri);
            while ((uint)value > (uint)LineTableEditorAttribute.AllocateDockingPane(1349801))
                if (value % LineTableEditorAttribute.AllocateDockingPane(1349769) == LineTableEditorAttribute.AllocateDockingPane(1349773))
                {
                    // Each pass inserts one of two fixed strings at a fixed position, chosen by
                    // the remainder test. It then shrinks value by subtracting and dividing,
                    // adding one piece per step until value reaches the loop bound.
                    sb.Insert(LineTableEditorAttribute.AllocateDockingPane(1349777), ToolboxStream.ListImage(1305));
                    value = (value - LineTableEditorAttribute.AllocateDockingPane(1349781)) / LineTableEditorAttribute.AllocateDockingPane(1349785);
                }
                else
                {
                    sb.Insert(LineTableEditorAttribute.AllocateDockingPane(1349789), ToolboxStream.ListImage(38033));
                    value = (value - LineTableEditorAttribute.AllocateDockingPane(1349793)) / LineTableEditorAttribute.AllocateDockingPane(1349797);
                }
            return sb.ToString();
        }
        protected internal override bool RebuildStore(string activeUri)
        {
            // Parsing happens only after the base check succeeds. When the base rejects the text,
            // the method returns false without calling int.Parse.
            bool check = base.RebuildStore(activeUri);
            if (check)
            {
                int value = int.Parse(activeUri);
                // Values below the lower bound get a fixed result. Otherwise the outcome depends
                // only on whether the value exceeds the upper bound.
                check = (value < LineTableEditorAttribute.AllocateDockingPane(1349805)
                    ? LineTableEditorAttribute.AllocateDockingPane(1349817)
                    : ((value > LineTableEditorAttribute.AllocateDockingPane(1349809) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1349813) ? 1 : 0)) != 0;
            }
            return check;
        }
    }
}

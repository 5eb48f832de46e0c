/*
 * Holds six numeric operands for a content-stream operator and writes them as one number sequence
 * ahead of the base DriveList output. Values arrive either all at once through the six-argument
 * constructor or one at a time through the properties. The properties store anything they are
 * given, including NaN or infinities, without checks. TestPciture copies the current fields into
 * an array and hands it to IconFactory before calling the base implementation.
 */
using System.IO;
using GARSALIX.Components.PDF4NET.Graphics.Operators;
namespace IXVAVIK.Applications.PDFXplorer
{
    public class DialogDesigner : DriveList
    {
        private double generatorMap;
        private double activeFilter;
        private double nodeToken;
        private double valuesEnabled;
        private double namesID;
        private double containerCollection;
        /// <summary>
        /// The fields stay at 0.0 until set, and only the operator kind given to the base differs
        /// from the other constructor.
        /// </summary>
        public DialogDesigner()
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673902))
        {
        }
        /// <summary>
        /// Arguments map to fields by position: the first becomes DeleteRegistry, the second
        /// RebuildDeployment, and so on through ReduceComponent.
        /// </summary>
        public DialogDesigner(double activeUri, double firstNames, double sessionToken, double outputAvailable, double categoryAvailable, double lastSyncObject)
            : base((PDFContentStreamOperatorType)LineTableEditorAttribute.AllocateDockingPane(1673906))
        {
            generatorMap = activeUri;
            activeFilter = firstNames;
            nodeToken = sessionToken;
            valuesEnabled = outputAvailable;
            namesID = categoryAvailable;
            containerCollection = lastSyncObject;
        }
        public double DeleteRegistry
        {
            get
            {
                return generatorMap;
            }
            set
            {
                generatorMap = value;
            }
        }
        public double RebuildDeployment
        {
            get
            {
                return activeFilter;
            }
            set
            {
                activeFilter = value;
            }
        }
        public double ToggleSymbol
        {
            get
            {
                return nodeToken;
            }
            set
            {
                nodeToken = value;
            }
        }
        public double JoinTreeNode
        {
            get
            {
                return valuesEnabled;
            }
            set
            {
                valuesEnabled = value;
            }
        }
        public double AllocateMemory
        {
            get
            {
                return namesID;
            }
            set
            {
                namesID = value;
            }
        }
        public double ReduceComponent
        {
            get
            {
                return containerCollection;
            }
            set
            {
                containerCollection = value;
            }
        }
        internal override void TestPciture(Stream output)
        {
            Stream stream = output;
            // The array length and every index come from the constant lookup, so each field's slot
            // is fixed by its index constant, not by the order of these lines.
            double[] subset = new double[LineTableEditorAttribute.AllocateDockingPane(1673874)];
            subset[LineTableEditorAttribute.AllocateDockingPane(1673878)] = generatorMap;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673882)] = activeFilter;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673886)] = nodeToken;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673890)] = valuesEnabled;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673894)] = namesID;
            subset[LineTableEditorAttribute.AllocateDockingPane(1673898)] = containerCollection;
            // The numbers are handed over before base.TestPciture runs, which keeps the operands
            // ahead of anything the base writes.
            IconFactory.AllocateDockingPane(stream, subset);
            base.TestPciture(output);
        }
    }
}

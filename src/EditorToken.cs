/*
 * A three-component space with no parameters: any two instances are equal, and byte conversion
 * caps each of the three components from above before scaling it. Double conversion copies the
 * components unchanged, and SplitDrive builds an OptionsQueue from three scaled values or falls
 * back to a default one.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class EditorToken : DockingPaneInfo
    {
        public EditorToken()
            : base(DomainList.rootUrl)
        {
            parentColor = (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1402259);
        }

        public override bool Equals(object obj)
        {
            // Equality depends only on type, so every EditorToken equals every other; GetHashCode
            // defers to the base.
            return obj is EditorToken;
        }


        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public override string DeleteConfig
        {
            get
            {
                return ToolboxStream.ListImage(39907);
            }
        }


        public override int InsertActivator
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1402043);
            }
        }


        internal override DomainSet ShowContext
        {
            get
            {
                return (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1402047);
            }
        }


        /// <summary>
        /// Converts three components starting at inputOffset into three bytes at outputOffset;
        /// cacheIndex is not read here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex)
        {
            // Each component above its upper bound is replaced in place, so the caller's input
            // array is changed. Values below the bound are not adjusted before scaling.
            if (input[inputOffset] > LineTableEditorAttribute.BuildAssembly(1402051))
            {
                input[inputOffset] = LineTableEditorAttribute.BuildAssembly(1402059);
            }

            if (input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1402067)] > LineTableEditorAttribute.BuildAssembly(1402071))
            {
                input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1402079)] = LineTableEditorAttribute.BuildAssembly(1402083);
            }

            if (input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1402091)] > LineTableEditorAttribute.BuildAssembly(1402095))
            {
                input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1402103)] = LineTableEditorAttribute.BuildAssembly(1402107);
            }

            // Each component is scaled and offset by constants and then cast to byte, which drops
            // any fraction.
            output[outputOffset] = (byte)(input[inputOffset] * LineTableEditorAttribute.BuildAssembly(1402115) + LineTableEditorAttribute.BuildAssembly(1402123));
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1402131)] = (byte)(input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1402135)] * LineTableEditorAttribute.BuildAssembly(1402139) + LineTableEditorAttribute.BuildAssembly(1402147));
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1402155)] = (byte)(input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1402159)] * LineTableEditorAttribute.BuildAssembly(1402163) + LineTableEditorAttribute.BuildAssembly(1402171));
        }


        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
        {
            // Copies exactly three components, with no clamping or scaling.
            output[outputOffset] = input[inputOffset];
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1402179)] = input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1402183)];
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1402187)] = input[inputOffset + LineTableEditorAttribute.AllocateDockingPane(1402191)];
        }


        internal override PartitionStack SplitDrive(double[] values)
        {
            // values must have exactly a constant length; null or any other length yields a
            // default OptionsQueue rather than an exception.
            OptionsQueue color = !(values == null || values.Length != LineTableEditorAttribute.AllocateDockingPane(1402195)) ? new OptionsQueue((byte)(LineTableEditorAttribute.BuildAssembly(1402199) * values[LineTableEditorAttribute.AllocateDockingPane(1402207)] + LineTableEditorAttribute.BuildAssembly(1402211)), (byte)(LineTableEditorAttribute.BuildAssembly(1402219) * values[LineTableEditorAttribute.AllocateDockingPane(1402227)] + LineTableEditorAttribute.BuildAssembly(1402231)), (byte)(LineTableEditorAttribute.BuildAssembly(1402239) * values[LineTableEditorAttribute.AllocateDockingPane(1402247)] + LineTableEditorAttribute.BuildAssembly(1402251))) : new OptionsQueue();
            return color;
        }
    }
}

/*
 * Converts colour components through a numeric pipeline whose parameters live in the PaneScope
 * entry of a PDF array, read and written through the RebuildBuilder, ResolveSelection,
 * ExtractActivator and FreeSolution properties. EnableVector and EnableNetwork both put each
 * component the first loop covers through a scale, a power curve with exponents from
 * ExtractActivator and a division. They then mix the results with nine coefficients from
 * FreeSolution, apply a fixed linear combination, a two-piece curve and a clamp. EnableVector ends
 * by scaling to bytes, while EnableNetwork leaves doubles. DockingPaneInfo.ReplaceOptions builds
 * this type for arrays whose first entry equals DomainList.pathDisposed.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class ActionService : DockingPaneInfo
    {
        /// <summary>
        /// Both constructors size this from a table value; Array.Copy fills it from the caller's
        /// input and the loops index it by component, so its length must cover the copy count and
        /// every index the loops and sums use.
        /// </summary>
        private double[] scratch;

        /// <summary>
        /// Wraps an array already parsed from a PDF object; the base stores it as the definition
        /// that CloseXmlFile hands back, so the property getters read parameters from that array
        /// rather than from defaults.
        /// </summary>
        internal ActionService(ProjectCollection activeUri)
            : base(activeUri)
        {
            // Fields set from table lookups; scratch is scratch space reused by every
            // conversion call, so one instance is not safe to use from two threads at once.
            parentColor = (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1355661);
            scratch = new double[LineTableEditorAttribute.AllocateDockingPane(1355665)];
        }

        /// <summary>
        /// Builds a fresh array for a space created in code: the family name is passed to
        /// ConnectFunction first, then a PaneScope that every property accessor later looks up by
        /// index in this array.
        /// </summary>
        public ActionService()
            : base(new ProjectCollection())
        {
            CloseXmlFile.ConnectFunction(DomainList.pathDisposed);
            CloseXmlFile.ConnectFunction(new PaneScope());

            // The default array is filled by AllocateSymbol and stored through the RebuildBuilder
            // setter, so it passes the same check as caller values; this must come after the
            // PaneScope is connected, because the setter fetches that PaneScope from CloseXmlFile.
            double[] e = new double[LineTableEditorAttribute.AllocateDockingPane(1355669)];
            LineTableEditorAttribute.AllocateSymbol(e, 1355673);

            RebuildBuilder = e;
            parentColor = (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1355698);
            scratch = new double[LineTableEditorAttribute.AllocateDockingPane(1355702)];
        }

        /// <summary>
        /// Returns the base definition viewed as a ProjectCollection; the as cast yields null if
        /// OrderEditor has been set to some other IconType, and every accessor below indexes the
        /// result directly.
        /// </summary>
        internal ProjectCollection CloseXmlFile
        {
            get
            {
                return OrderEditor as ProjectCollection;
            }
        }

        public double[] RebuildBuilder
        {
            get
            {
                double[] a = null;
                // Both lookups expect the array's entry at the table index to be a PaneScope; when
                // the idCollection key holds no ProjectCollection, the getter returns null rather
                // than a default.
                PaneScope b = CloseXmlFile[LineTableEditorAttribute.AllocateDockingPane(1354665)] as PaneScope;
                ProjectCollection e = b[DomainList.idCollection] as ProjectCollection;
                if (e != null)
                {
                    // SplitIcon turns the stored ProjectCollection back into a double array for
                    // the caller.
                    a = e.SplitIcon();
                }
                return a;
            }
            set
            {
                // The nested conditional reads as follows: for null, the first table value
                // decides; otherwise the 0 or 1 from comparing the length with one table value is
                // compared with another. A nonzero outcome throws ArgumentOutOfRangeException
                // before anything is stored.
                if ((value == null ? LineTableEditorAttribute.AllocateDockingPane(1354677) : (value.Length == LineTableEditorAttribute.AllocateDockingPane(1354669) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1354673) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(395027), ToolboxStream.ListImage(395048));
                }
                PaneScope a = CloseXmlFile[LineTableEditorAttribute.AllocateDockingPane(1354681)] as PaneScope;
                // Unlike the three setters below, this one has no null branch and wraps whatever
                // value passed the check in a new ProjectCollection.
                a[DomainList.idCollection] = new ProjectCollection(value);
            }
        }

        public double[] ResolveSelection
        {
            get
            {
                double[] a = null;
                PaneScope b = CloseXmlFile[LineTableEditorAttribute.AllocateDockingPane(1354685)] as PaneScope;
                ProjectCollection e = b[DomainList.nextCaption] as ProjectCollection;
                if (e != null)
                {
                    a = e.SplitIcon();
                }
                return a;
            }
            set
            {
                if ((value == null ? LineTableEditorAttribute.AllocateDockingPane(1354697) : (value.Length == LineTableEditorAttribute.AllocateDockingPane(1354689) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1354693) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(395125), ToolboxStream.ListImage(395146));
                }
                PaneScope a = CloseXmlFile[LineTableEditorAttribute.AllocateDockingPane(1354701)] as PaneScope;
                // A null value that passes the check is stored as a null entry, which the getter
                // then reports as null.
                if (value != null)
                {
                    a[DomainList.nextCaption] = new ProjectCollection(value);
                }
                else
                {
                    a[DomainList.nextCaption] = null;
                }
            }
        }

        public double[] ExtractActivator
        {
            get
            {
                double[] a = null;
                PaneScope b = CloseXmlFile[LineTableEditorAttribute.AllocateDockingPane(1354705)] as PaneScope;
                // These exponents feed Math.Pow in both conversion methods; when this getter
                // returns null, those methods build a default array with AllocateSymbol instead.
                ProjectCollection e = b[DomainList.valuesInstance] as ProjectCollection;
                if (e != null)
                {
                    a = e.SplitIcon();
                }
                return a;
            }
            set
            {
                if ((value == null ? LineTableEditorAttribute.AllocateDockingPane(1354717) : (value.Length == LineTableEditorAttribute.AllocateDockingPane(1354709) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1354713) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(382365), ToolboxStream.ListImage(395503));
                }
                PaneScope a = CloseXmlFile[LineTableEditorAttribute.AllocateDockingPane(1354721)] as PaneScope;
                // Storing null here makes the conversion methods use their built-in default
                // exponents from the next call on.
                if (value != null)
                {
                    a[DomainList.valuesInstance] = new ProjectCollection(value);
                }
                else
                {
                    a[DomainList.valuesInstance] = null;
                }
            }
        }

        public double[] FreeSolution
        {
            get
            {
                double[] a = null;
                PaneScope b = CloseXmlFile[LineTableEditorAttribute.AllocateDockingPane(1354725)] as PaneScope;
                // These are the nine coefficients the conversion methods use for their three
                // weighted sums, picked out by table indices.
                ProjectCollection e = b[DomainList.messageAvailable] as ProjectCollection;
                if (e != null)
                {
                    a = e.SplitIcon();
                }
                return a;
            }
            set
            {
                if ((value == null ? LineTableEditorAttribute.AllocateDockingPane(1354737) : (value.Length == LineTableEditorAttribute.AllocateDockingPane(1354729) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1354733) ? 1 : 0) != 0)
                {
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(395570), ToolboxStream.ListImage(395583));
                }
                PaneScope a = CloseXmlFile[LineTableEditorAttribute.AllocateDockingPane(1354741)] as PaneScope;
                // As with ExtractActivator, clearing this key makes the conversion methods fall
                // back to a default coefficient array.
                if (value != null)
                {
                    a[DomainList.messageAvailable] = new ProjectCollection(value);
                }
                else
                {
                    a[DomainList.messageAvailable] = null;
                }
            }
        }

        /// <summary>
        /// PartitionStack.ResolveSelection sizes its value array with this count, so it must cover
        /// every entry a value object writes through OpenDockingPane.
        /// </summary>
        public override int InsertActivator
        {
            get
            {
                return LineTableEditorAttribute.AllocateDockingPane(1354745);
            }
        }

        /// <summary>
        /// Overrides the base value with this space's own DomainSet table value.
        /// </summary>
        internal override DomainSet ShowContext
        {
            get
            {
                return (DomainSet) LineTableEditorAttribute.AllocateDockingPane(1354749);
            }
        }

        /// <summary>
        /// Converts the components at input[inputOffset...] into bytes at
        /// output[outputOffset...]; cacheIndex is not read.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex)
        {
            // Each call fetches the exponents afresh through the property, so a setter change
            // takes effect on the next conversion; a null result is replaced by a newly built
            // default array for this call only.
            double[] a = ExtractActivator;
            if (a == null)
            {
                double[] by = new double[LineTableEditorAttribute.AllocateDockingPane(1354753)];
                LineTableEditorAttribute.AllocateSymbol(by, 1354757);
                a = by;
            }
            // Input is copied into the scratch field so the loop can change values in place
            // without touching the caller's array.
            Array.Copy(input, inputOffset, this.scratch, LineTableEditorAttribute.AllocateDockingPane(1354782), LineTableEditorAttribute.AllocateDockingPane(1354786));
            // Each pass rescales one scratch entry and reads the exponent at the same index bs, so
            // a needs at least as many entries as the loop visits; Array.Copy above throws
            // ArgumentException if input holds fewer values after inputOffset than the copy count.
            for (int bs = LineTableEditorAttribute.AllocateDockingPane(1354790); bs < LineTableEditorAttribute.AllocateDockingPane(1354846); bs += LineTableEditorAttribute.AllocateDockingPane(1354842))
            {
                // The (int) casts truncate toward zero, so each component is snapped to a whole
                // number after scaling and again after the power curve; for example 127.9 becomes
                // 127 and -0.5 becomes 0, and only the final division brings back a fraction.
                this.scratch[bs] = (int) (LineTableEditorAttribute.BuildAssembly(1354794) * this.scratch[bs] + LineTableEditorAttribute.BuildAssembly(1354802));
                // The base is the snapped value divided by a table constant and the exponent is
                // a[bs]; with an exponent of 1 Math.Pow returns the base unchanged, so the step
                // reduces to scale and offset, and a negative base with a fractional exponent
                // gives NaN.
                this.scratch[bs] = (int) (LineTableEditorAttribute.BuildAssembly(1354810) * Math.Pow(this.scratch[bs] / LineTableEditorAttribute.BuildAssembly(1354818), a[bs]) + LineTableEditorAttribute.BuildAssembly(1354826));
                this.scratch[bs] = this.scratch[bs] / LineTableEditorAttribute.BuildAssembly(1354834);
            }
            // The coefficients are fetched after the exponent loop; as with the exponents, a null
            // property value is replaced by a fresh default array for this call.
            double[] b = FreeSolution;
            if (b == null)
            {
                double[] cq = new double[LineTableEditorAttribute.AllocateDockingPane(1354850)];
                LineTableEditorAttribute.AllocateSymbol(cq, 1354854);
                b = cq;
            }
            // e, m and x are three weighted sums of scratch entries, each using three coefficients
            // from b; which entry pairs with which coefficient comes from table indices.
            double e = b[LineTableEditorAttribute.AllocateDockingPane(1354927)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354931)] + b[LineTableEditorAttribute.AllocateDockingPane(1354935)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354939)] + b[LineTableEditorAttribute.AllocateDockingPane(1354943)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354947)];
            double m = b[LineTableEditorAttribute.AllocateDockingPane(1354951)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354955)] + b[LineTableEditorAttribute.AllocateDockingPane(1354959)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354963)] + b[LineTableEditorAttribute.AllocateDockingPane(1354967)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354971)];
            double x = b[LineTableEditorAttribute.AllocateDockingPane(1354975)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354979)] + b[LineTableEditorAttribute.AllocateDockingPane(1354983)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354987)] + b[LineTableEditorAttribute.AllocateDockingPane(1354991)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1354995)];
            // y holds a fixed linear combination of e, m and x; its constants come from the table,
            // not from the PDF array, so only e, m and x vary with the properties.
            double[] y = new double[LineTableEditorAttribute.AllocateDockingPane(1354999)];
            y[LineTableEditorAttribute.AllocateDockingPane(1355003)] = e * LineTableEditorAttribute.BuildAssembly(1355007) - m * LineTableEditorAttribute.BuildAssembly(1355015) - x * LineTableEditorAttribute.BuildAssembly(1355023);
            y[LineTableEditorAttribute.AllocateDockingPane(1355031)] = -e * LineTableEditorAttribute.BuildAssembly(1355035) + m * LineTableEditorAttribute.BuildAssembly(1355043) + x * LineTableEditorAttribute.BuildAssembly(1355051);
            y[LineTableEditorAttribute.AllocateDockingPane(1355059)] = e * LineTableEditorAttribute.BuildAssembly(1355063) - m * LineTableEditorAttribute.BuildAssembly(1355071) + x * LineTableEditorAttribute.BuildAssembly(1355079);
            for (int bv = LineTableEditorAttribute.AllocateDockingPane(1355087); bv < LineTableEditorAttribute.AllocateDockingPane(1355167); bv += LineTableEditorAttribute.AllocateDockingPane(1355163))
            {
                // Values at or below the threshold are scaled linearly; larger ones go through
                // Math.Pow and a subtraction, giving a curve in two pieces.
                y[bv] = y[bv] <= LineTableEditorAttribute.BuildAssembly(1355091) ? LineTableEditorAttribute.BuildAssembly(1355123) * y[bv] : LineTableEditorAttribute.BuildAssembly(1355099) * Math.Pow(y[bv], LineTableEditorAttribute.BuildAssembly(1355107)) - LineTableEditorAttribute.BuildAssembly(1355115);
                // Results above the upper bound or below the lower bound are replaced by table
                // values; NaN passes through unchanged because both comparisons are false for it.
                y[bv] = y[bv] > LineTableEditorAttribute.BuildAssembly(1355131) ? LineTableEditorAttribute.BuildAssembly(1355155) : y[bv] < LineTableEditorAttribute.BuildAssembly(1355139) ? LineTableEditorAttribute.BuildAssembly(1355147) : y[bv];
            }
            // The (byte) cast drops the fraction after the scale and offset, so a sum of 200.7
            // stores 200; the three bytes go to outputOffset and two table-given positions after
            // it, which output must have room for.
            output[outputOffset] = (byte) (LineTableEditorAttribute.BuildAssembly(1355171) * y[LineTableEditorAttribute.AllocateDockingPane(1355179)] + LineTableEditorAttribute.BuildAssembly(1355183));
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355191)] = (byte) (LineTableEditorAttribute.BuildAssembly(1355195) * y[LineTableEditorAttribute.AllocateDockingPane(1355203)] + LineTableEditorAttribute.BuildAssembly(1355207));
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355215)] = (byte) (LineTableEditorAttribute.BuildAssembly(1355219) * y[LineTableEditorAttribute.AllocateDockingPane(1355227)] + LineTableEditorAttribute.BuildAssembly(1355231));
        }

        /// <summary>
        /// Same pipeline as EnableVector, but the results stay as doubles written into
        /// output.
        /// </summary>
        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
        {
            // Repeats EnableVector's exponent and coefficient handling, including the per-call
            // defaults and the scratch copy, so a change to the formula in one method has to be
            // made in the other as well to keep the byte and double results consistent.
            double[] a = ExtractActivator;
            if (a == null)
            {
                double[] bx = new double[LineTableEditorAttribute.AllocateDockingPane(1355239)];
                LineTableEditorAttribute.AllocateSymbol(bx, 1355243);
                a = bx;
            }
            Array.Copy(input, inputOffset, this.scratch, LineTableEditorAttribute.AllocateDockingPane(1355268), LineTableEditorAttribute.AllocateDockingPane(1355272));
            for (int @as = LineTableEditorAttribute.AllocateDockingPane(1355276); @as < LineTableEditorAttribute.AllocateDockingPane(1355332); @as += LineTableEditorAttribute.AllocateDockingPane(1355328))
            {
                this.scratch[@as] = (int) (LineTableEditorAttribute.BuildAssembly(1355280) * this.scratch[@as] + LineTableEditorAttribute.BuildAssembly(1355288));
                this.scratch[@as] = (int) (LineTableEditorAttribute.BuildAssembly(1355296) * Math.Pow(this.scratch[@as] / LineTableEditorAttribute.BuildAssembly(1355304), a[@as]) + LineTableEditorAttribute.BuildAssembly(1355312));
                this.scratch[@as] = this.scratch[@as] / LineTableEditorAttribute.BuildAssembly(1355320);
            }
            double[] b = FreeSolution;
            if (b == null)
            {
                double[] cp = new double[LineTableEditorAttribute.AllocateDockingPane(1355336)];
                LineTableEditorAttribute.AllocateSymbol(cp, 1355340);
                b = cp;
            }
            double e = b[LineTableEditorAttribute.AllocateDockingPane(1355413)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355417)] + b[LineTableEditorAttribute.AllocateDockingPane(1355421)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355425)] + b[LineTableEditorAttribute.AllocateDockingPane(1355429)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355433)];
            double m = b[LineTableEditorAttribute.AllocateDockingPane(1355437)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355441)] + b[LineTableEditorAttribute.AllocateDockingPane(1355445)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355449)] + b[LineTableEditorAttribute.AllocateDockingPane(1355453)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355457)];
            double x = b[LineTableEditorAttribute.AllocateDockingPane(1355461)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355465)] + b[LineTableEditorAttribute.AllocateDockingPane(1355469)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355473)] + b[LineTableEditorAttribute.AllocateDockingPane(1355477)] * this.scratch[LineTableEditorAttribute.AllocateDockingPane(1355481)];
            // Unlike EnableVector, the fixed combination is written straight into output, and the
            // loop below rewrites those same slots in place, so output must have room from
            // outputOffset for every index the loop visits.
            output[outputOffset] = e * LineTableEditorAttribute.BuildAssembly(1355485) - m * LineTableEditorAttribute.BuildAssembly(1355493) - x * LineTableEditorAttribute.BuildAssembly(1355501);
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355509)] = -e * LineTableEditorAttribute.BuildAssembly(1355513) + m * LineTableEditorAttribute.BuildAssembly(1355521) + x * LineTableEditorAttribute.BuildAssembly(1355529);
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1355537)] = e * LineTableEditorAttribute.BuildAssembly(1355541) - m * LineTableEditorAttribute.BuildAssembly(1355549) + x * LineTableEditorAttribute.BuildAssembly(1355557);
            for (int bu = LineTableEditorAttribute.AllocateDockingPane(1355565); bu < LineTableEditorAttribute.AllocateDockingPane(1355645); bu += LineTableEditorAttribute.AllocateDockingPane(1355641))
            {
                // The same two-piece curve and clamp as in EnableVector, applied in place with no
                // byte scaling, so the results stay as doubles within the clamp bounds.
                output[outputOffset + bu] = output[outputOffset + bu] <= LineTableEditorAttribute.BuildAssembly(1355569) ? LineTableEditorAttribute.BuildAssembly(1355601) * output[outputOffset + bu] : LineTableEditorAttribute.BuildAssembly(1355577) * Math.Pow(output[outputOffset + bu], LineTableEditorAttribute.BuildAssembly(1355585)) - LineTableEditorAttribute.BuildAssembly(1355593);
                output[outputOffset + bu] = output[outputOffset + bu] > LineTableEditorAttribute.BuildAssembly(1355609) ? LineTableEditorAttribute.BuildAssembly(1355633) : output[outputOffset + bu] < LineTableEditorAttribute.BuildAssembly(1355617) ? LineTableEditorAttribute.BuildAssembly(1355625) : output[outputOffset + bu];
            }
        }

        /// <summary>
        /// Builds a NodeResolver tied to this space from three entries of values.
        /// </summary>
        internal override PartitionStack SplitDrive(double[] values)
        {
            // Each property of the new NodeResolver takes the entry of values at a table index, so
            // values must be long enough for the largest of those indices.
            NodeResolver color = new NodeResolver(this);
            color.ShowContext = values[LineTableEditorAttribute.AllocateDockingPane(1355649)];
            color.EnableVector = values[LineTableEditorAttribute.AllocateDockingPane(1355653)];
            color.EnableNetwork = values[LineTableEditorAttribute.AllocateDockingPane(1355657)];

            return color;
        }
    }

}

/*
 * Turns a three-component double input into three bytes or three doubles through a fixed chain of
 * steps: a piecewise cube-or-linear rule, weighted sums, clamping and a square root. The class
 * also keeps three double-array ranges inside the ProjectCollection held in its OrderEditor
 * member, which is exposed as EnableConnection. Each range property fetches a PaneScope from that
 * collection and reads or writes a ProjectCollection under a DomainList key. The parameterless
 * constructor builds this structure, and it must connect the PaneScope before it assigns
 * RebuildBuilder, because that setter looks the PaneScope up. Every numeric constant, index and
 * key comes from a LineTableEditorAttribute lookup.
 */
using System;
namespace IXVAVIK.Applications.PDFXplorer
{
    public class AddinInvoker : DockingPaneInfo
    {
        /// <summary>
        /// Nothing here adds a PaneScope or range entries to source, so the range properties depend
        /// on source already holding them.
        /// </summary>
        internal AddinInvoker(ProjectCollection source)
            : base(source)
        {
            // This constructor takes existing data and assigns only parentColor. The range entries
            // are read later from whatever source already holds.
            parentColor = (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1358773);
        }
        public AddinInvoker()
            : base(new ProjectCollection())
        {
            // Two entries are connected in order: the DomainList.categoryCount value, then a new
            // PaneScope that the range properties later fetch by a looked-up key.
            EnableConnection.ConnectFunction(DomainList.categoryCount);
            EnableConnection.ConnectFunction(new PaneScope());
            // The array's length and contents come from lookups. It is assigned through the
            // RebuildBuilder setter rather than stored directly, so it passes the setter's check
            // and lands in the PaneScope connected above. These lines must therefore stay after
            // the ConnectFunction calls.
            double[] position = new double[LineTableEditorAttribute.AllocateDockingPane(1358777)];
            LineTableEditorAttribute.AllocateSymbol(position, 1358781);
            RebuildBuilder = position;
            // Both constructors set parentColor from a lookup, but each uses a different key.
            parentColor = (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1358806);
        }
        /// <summary>
        /// This yields null when OrderEditor is not a ProjectCollection, and every range getter and
        /// setter then fails on its indexer call.
        /// </summary>
        internal ProjectCollection EnableConnection { get { return OrderEditor as ProjectCollection; } }
        public double[] RebuildBuilder
        {
            get
            {
                // The getter returns null when nothing of type ProjectCollection is stored under
                // the key; otherwise SplitIcon turns the stored collection back into a double
                // array. The PaneScope fetched first is not null-checked, so a missing PaneScope
                // raises NullReferenceException.
                double[] result = null;
                PaneScope index = EnableConnection[LineTableEditorAttribute.AllocateDockingPane(1358013)] as PaneScope;
                ProjectCollection device = index[DomainList.idCollection] as ProjectCollection;
                if (device != null)
                {
                    result = device.SplitIcon();
                }
                return result;
            }
            set
            {
                // The check combines a null test with a length comparison against looked-up
                // values. When the combined result is nonzero, it throws
                // ArgumentOutOfRangeException with a looked-up parameter name and message.
                if ((value == null ? LineTableEditorAttribute.AllocateDockingPane(1358025) : (value.Length == LineTableEditorAttribute.AllocateDockingPane(1358017) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1358021) ? 1 : 0) != 0)
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(395027), ToolboxStream.ListImage(395048));
                PaneScope index = EnableConnection[LineTableEditorAttribute.AllocateDockingPane(1358029)] as PaneScope;
                // The value is wrapped in a new ProjectCollection here with no separate null
                // branch, unlike the other two range setters.
                index[DomainList.idCollection] = new ProjectCollection(value);
            }
        }
        /// <summary>
        /// This follows the same get and set pattern as RebuildBuilder but is keyed by
        /// DomainList.nextCaption.
        /// </summary>
        public double[] ResolveSelection
        {
            get
            {
                double[] result = null;
                PaneScope index = EnableConnection[LineTableEditorAttribute.AllocateDockingPane(1358033)] as PaneScope;
                ProjectCollection device = index[DomainList.nextCaption] as ProjectCollection;
                if (device != null)
                {
                    result = device.SplitIcon();
                }
                return result;
            }
            set
            {
                if ((value == null ? LineTableEditorAttribute.AllocateDockingPane(1358045) : (value.Length == LineTableEditorAttribute.AllocateDockingPane(1358037) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1358041) ? 1 : 0) != 0)
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(395125), ToolboxStream.ListImage(395146));
                PaneScope index = EnableConnection[LineTableEditorAttribute.AllocateDockingPane(1358049)] as PaneScope;
                // A null value clears the entry rather than wrapping it, so a later get returns
                // null.
                if (value != null)
                {
                    index[DomainList.nextCaption] = new ProjectCollection(value);
                }
                else
                {
                    index[DomainList.nextCaption] = null;
                }
            }
        }
        /// <summary>
        /// This follows the same pattern as ResolveSelection, keyed by DomainList.reason, and a
        /// null value also clears the entry.
        /// </summary>
        public double[] OpenConnection
        {
            get
            {
                double[] result = null;
                PaneScope index = EnableConnection[LineTableEditorAttribute.AllocateDockingPane(1358053)] as PaneScope;
                ProjectCollection device = index[DomainList.reason] as ProjectCollection;
                if (device != null)
                {
                    result = device.SplitIcon();
                }
                return result;
            }
            set
            {
                if ((value == null ? LineTableEditorAttribute.AllocateDockingPane(1358065) : (value.Length == LineTableEditorAttribute.AllocateDockingPane(1358057) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1358061) ? 1 : 0) != 0)
                    throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(397572), ToolboxStream.ListImage(397583));
                PaneScope index = EnableConnection[LineTableEditorAttribute.AllocateDockingPane(1358069)] as PaneScope;
                if (value != null)
                {
                    index[DomainList.reason] = new ProjectCollection(value);
                }
                else
                {
                    index[DomainList.reason] = null;
                }
            }
        }
        /// <summary>
        /// The value comes from a fixed lookup and does not depend on instance state.
        /// </summary>
        public override int InsertActivator { get { return LineTableEditorAttribute.AllocateDockingPane(1358073); } }
        /// <summary>
        /// The cast requires the looked-up object to be a DomainSet, or it throws
        /// InvalidCastException.
        /// </summary>
        internal override DomainSet ShowContext { get { return (DomainSet)LineTableEditorAttribute.AllocateDockingPane(1358077); } }
        /// <summary>
        /// The attribute hides this override from editor completion; it still runs when callers
        /// invoke it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void EnableVector(double[] input, int inputOffset, byte[] output, int outputOffset, int cacheIndex)
        {
            // Exactly three input components are read from fixed indices of input. The array
            // must hold at least that many.
            double firstPointX = input[LineTableEditorAttribute.AllocateDockingPane(1358081)];
            double firstPointY = input[LineTableEditorAttribute.AllocateDockingPane(1358085)];
            double dt = input[LineTableEditorAttribute.AllocateDockingPane(1358089)];
            // t is the first component shifted and then divided. t2 adds a scaled second component
            // to t, and t3 subtracts a scaled third component.
            double t = (firstPointX + LineTableEditorAttribute.BuildAssembly(1358093)) / LineTableEditorAttribute.BuildAssembly(1358101);
            double t2 = t + firstPointY / LineTableEditorAttribute.BuildAssembly(1358109);
            double t3 = t - dt / LineTableEditorAttribute.BuildAssembly(1358117);
            // All three values follow the same piecewise rule: at or above a threshold they are
            // cubed, and below it a linear expression is used instead. For example, t2 = 0.5 taken
            // by the cube branch gives 0.125.
            double cube_t_plus_delta_t = t2 >= LineTableEditorAttribute.BuildAssembly(1358125) ? t2 * t2 * t2 : LineTableEditorAttribute.BuildAssembly(1358133) * (t2 - LineTableEditorAttribute.BuildAssembly(1358141));
            double cube_t = t >= LineTableEditorAttribute.BuildAssembly(1358149) ? t * t * t : LineTableEditorAttribute.BuildAssembly(1358157) * (t - LineTableEditorAttribute.BuildAssembly(1358165));
            double cube_t_minus_delta_t = t3 >= LineTableEditorAttribute.BuildAssembly(1358173) ? t3 * t3 * t3 : LineTableEditorAttribute.BuildAssembly(1358181) * (t3 - LineTableEditorAttribute.BuildAssembly(1358189));
            // Each coefficient is a weighted sum of the three piecewise results, multiplied by a
            // final factor, and the three rows differ only in their constants.
            double x_coeff = (LineTableEditorAttribute.BuildAssembly(1358197) * cube_t_plus_delta_t + LineTableEditorAttribute.BuildAssembly(1358205) * cube_t +
                           LineTableEditorAttribute.BuildAssembly(1358213) * cube_t_minus_delta_t) * LineTableEditorAttribute.BuildAssembly(1358221);
            double y_coeff = (LineTableEditorAttribute.BuildAssembly(1358229) * cube_t_plus_delta_t + LineTableEditorAttribute.BuildAssembly(1358237) * cube_t +
                           LineTableEditorAttribute.BuildAssembly(1358245) * cube_t_minus_delta_t) * LineTableEditorAttribute.BuildAssembly(1358253);
            double z_coeff = (LineTableEditorAttribute.BuildAssembly(1358261) * cube_t_plus_delta_t + LineTableEditorAttribute.BuildAssembly(1358269) * cube_t +
                           LineTableEditorAttribute.BuildAssembly(1358277) * cube_t_minus_delta_t) * LineTableEditorAttribute.BuildAssembly(1358285);
            // Each coefficient is clamped to a looked-up range before Math.Sqrt, so the root only
            // ever sees a value inside that range. The result is then scaled and offset.
            double val2 = Math.Sqrt(x_coeff < LineTableEditorAttribute.BuildAssembly(1358293) ? LineTableEditorAttribute.BuildAssembly(1358317) : x_coeff > LineTableEditorAttribute.BuildAssembly(1358301) ? LineTableEditorAttribute.BuildAssembly(1358309) : x_coeff);
            val2 *= LineTableEditorAttribute.BuildAssembly(1358325);
            val2 += LineTableEditorAttribute.BuildAssembly(1358333);
            double val4 = Math.Sqrt(y_coeff < LineTableEditorAttribute.BuildAssembly(1358345) ? LineTableEditorAttribute.BuildAssembly(1358369) : y_coeff > LineTableEditorAttribute.BuildAssembly(1358353) ? LineTableEditorAttribute.BuildAssembly(1358361) : y_coeff);
            val4 *= LineTableEditorAttribute.BuildAssembly(1358377);
            val4 += LineTableEditorAttribute.BuildAssembly(1358385);
            double val6 = Math.Sqrt(z_coeff < LineTableEditorAttribute.BuildAssembly(1358397) ? LineTableEditorAttribute.BuildAssembly(1358421) : z_coeff > LineTableEditorAttribute.BuildAssembly(1358405) ? LineTableEditorAttribute.BuildAssembly(1358413) : z_coeff);
            val6 *= LineTableEditorAttribute.BuildAssembly(1358429);
            val6 += LineTableEditorAttribute.BuildAssembly(1358437);
            // The cast to byte drops the fractional part, so 200.7 is written as 200.
            output[outputOffset] = (byte)val2;
            // The three channels go to output at outputOffset plus fixed offsets. The
            // caller must provide an array long enough past outputOffset.
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1358341)] = (byte)val4;
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1358393)] = (byte)val6;
        }
        /// <summary>
        /// This repeats the math of EnableVector step for step but writes the clamped square roots
        /// as doubles, without the scale, offset or byte cast. A change to one method's steps has
        /// to be made in the other as well to keep the byte and double results consistent.
        /// </summary>
        internal override void EnableNetwork(double[] input, int inputOffset, double[] output, int outputOffset)
        {
            double firstPointX = input[LineTableEditorAttribute.AllocateDockingPane(1358445)];
            double firstPointY = input[LineTableEditorAttribute.AllocateDockingPane(1358449)];
            double dt = input[LineTableEditorAttribute.AllocateDockingPane(1358453)];
            double t = (firstPointX + LineTableEditorAttribute.BuildAssembly(1358457)) / LineTableEditorAttribute.BuildAssembly(1358465);
            double t2 = t + firstPointY / LineTableEditorAttribute.BuildAssembly(1358473);
            double t3 = t - dt / LineTableEditorAttribute.BuildAssembly(1358481);
            double cube_t_plus_delta_t = t2 >= LineTableEditorAttribute.BuildAssembly(1358489) ? t2 * t2 * t2 : LineTableEditorAttribute.BuildAssembly(1358497) * (t2 - LineTableEditorAttribute.BuildAssembly(1358505));
            double cube_t = t >= LineTableEditorAttribute.BuildAssembly(1358513) ? t * t * t : LineTableEditorAttribute.BuildAssembly(1358521) * (t - LineTableEditorAttribute.BuildAssembly(1358529));
            double cube_t_minus_delta_t = t3 >= LineTableEditorAttribute.BuildAssembly(1358537) ? t3 * t3 * t3 : LineTableEditorAttribute.BuildAssembly(1358545) * (t3 - LineTableEditorAttribute.BuildAssembly(1358553));
            double x_coeff = (LineTableEditorAttribute.BuildAssembly(1358561) * cube_t_plus_delta_t + LineTableEditorAttribute.BuildAssembly(1358569) * cube_t +
                           LineTableEditorAttribute.BuildAssembly(1358577) * cube_t_minus_delta_t) * LineTableEditorAttribute.BuildAssembly(1358585);
            double y_coeff = (LineTableEditorAttribute.BuildAssembly(1358593) * cube_t_plus_delta_t + LineTableEditorAttribute.BuildAssembly(1358601) * cube_t +
                           LineTableEditorAttribute.BuildAssembly(1358609) * cube_t_minus_delta_t) * LineTableEditorAttribute.BuildAssembly(1358617);

            double z_coeff = (LineTableEditorAttribute.BuildAssembly(1358625) * cube_t_plus_delta_t + LineTableEditorAttribute.BuildAssembly(1358633) * cube_t +
                          LineTableEditorAttribute.BuildAssembly(1358641) * cube_t_minus_delta_t) * LineTableEditorAttribute.BuildAssembly(1358649);
            // The three results go to outputOffset and two looked-up offsets past it, so output
            // must be long enough beyond outputOffset.
            output[outputOffset] = Math.Sqrt(x_coeff < LineTableEditorAttribute.BuildAssembly(1358657) ? LineTableEditorAttribute.BuildAssembly(1358681) : x_coeff > LineTableEditorAttribute.BuildAssembly(1358665) ? LineTableEditorAttribute.BuildAssembly(1358673) : x_coeff);
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1358689)] = Math.Sqrt(y_coeff < LineTableEditorAttribute.BuildAssembly(1358693) ? LineTableEditorAttribute.BuildAssembly(1358717) : y_coeff > LineTableEditorAttribute.BuildAssembly(1358701) ? LineTableEditorAttribute.BuildAssembly(1358709) : y_coeff);
            output[outputOffset + LineTableEditorAttribute.AllocateDockingPane(1358725)] = Math.Sqrt(z_coeff < LineTableEditorAttribute.BuildAssembly(1358729) ? LineTableEditorAttribute.BuildAssembly(1358753) : z_coeff > LineTableEditorAttribute.BuildAssembly(1358737) ? LineTableEditorAttribute.BuildAssembly(1358745) : z_coeff);
        }
        /// <summary>
        /// Three entries are copied from values, at looked-up indices, into a new
        /// ActivatorEventArgs tied to this instance, which is returned as a PartitionStack. values
        /// must be long enough for those indices, or indexing throws IndexOutOfRangeException.
        /// </summary>
        internal override PartitionStack SplitDrive(double[] values)
        {
            ActivatorEventArgs color = new ActivatorEventArgs(this);
            color.TestRegistry = values[LineTableEditorAttribute.AllocateDockingPane(1358761)];
            color.ReduceVector = values[LineTableEditorAttribute.AllocateDockingPane(1358765)];
            color.OrderEditor = values[LineTableEditorAttribute.AllocateDockingPane(1358769)];
            return color;
        }
    }
}

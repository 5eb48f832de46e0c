/*
 * Keeps doubles in a growable array between two indices, Bottom and Top, so values can be pushed
 * at Top and taken back from either end. BuildAssembly writes at Top, ShowToolbox removes from
 * Top, PublishTreeNode removes from Bottom, and AllocateSymbol reads at Top without removing
 * anything. FormatNetwork derives a size from Top minus Bottom, and all three readers check it
 * first, falling back to LineTableEditorAttribute.BuildAssembly on a matching value. After either
 * removal, a matching size makes AttachToolbar reset both indices. FormatTreeNode rotates a window
 * of values that ends at Top.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom;
using System.ComponentModel.Design;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class QueueStream
    {
        /// <summary>
        /// Takes its capacity from a LineTableEditorAttribute lookup and passes it on to the next
        /// constructor.
        /// </summary>
        internal QueueStream() : this(LineTableEditorAttribute.AllocateDockingPane(130299))
        {
        }

        /// <summary>
        /// The flag is true exactly when the lookup returns a non-zero value.
        /// </summary>
        internal QueueStream(int capacity) : this(capacity, LineTableEditorAttribute.AllocateDockingPane(130303) != 0)
        {
        }

        internal QueueStream(int capacity, bool flag)
        {
            // A negative capacity makes this allocation throw OverflowException.
            this.Items = new double[capacity];
            // Both indices start at lookup values, and AttachToolbar later resets them from its
            // own lookups.
            this.Top = LineTableEditorAttribute.AllocateDockingPane(130307);
            this.Bottom = LineTableEditorAttribute.AllocateDockingPane(130311);
            this.Flag = flag;
        }

        internal int FormatNetwork
        {
            get
            {
                // Size is the distance between the indices plus a lookup offset, and every reader
                // and both removals compare against it, so any change to how Top or Bottom move
                // must keep this formula consistent.
                return (this.Top - this.Bottom) + LineTableEditorAttribute.AllocateDockingPane(130127);
            }
        }

        /// <summary>
        /// Push. When the advanced Top reaches the array's capacity, the array grows by a fixed
        /// step. Existing values are copied to the same positions, so Bottom and Top stay valid.
        /// </summary>
        internal void BuildAssembly(double value)
        {
            // Top is advanced before the write, so it always indexes the newest value, which is
            // the slot AllocateSymbol and ShowToolbox read.
            this.Top += LineTableEditorAttribute.AllocateDockingPane(130147);
            if ((this.Top < this.Items.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(130131))
            {
                double[] b = new double[this.Items.Length + LineTableEditorAttribute.AllocateDockingPane(130135)];
                Array.Copy(this.Items, LineTableEditorAttribute.AllocateDockingPane(130139), b, LineTableEditorAttribute.AllocateDockingPane(130143), this.Items.Length);
                this.Items = b;
            }
            this.Items[this.Top] = value;
        }

        internal double AllocateSymbol()
        {
            double result;
            if (this.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(130151))
            {
                // The fallback value comes from the lookup rather than the array, and no index
                // moves.
                result = LineTableEditorAttribute.BuildAssembly(130155);
            }
            else
            {
                result = this.Items[this.Top];
            }

            return result;
        }

        internal double ShowToolbox()
        {
            double result;
            if (this.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(130163))
            {
                result = LineTableEditorAttribute.BuildAssembly(130167);
            }
            else
            {
                // The value is read before Top moves back; the slot itself is left in place and
                // only the index changes.
                double b = this.Items[this.Top];
                this.Top -= LineTableEditorAttribute.AllocateDockingPane(130175);
                if (this.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(130179))
                {
                    // Once the size matches after a removal, both indices go back to their lookup
                    // starting values.
                    this.AttachToolbar();
                }

                result = b;
            }

            return result;
        }

        internal double PublishTreeNode()
        {
            double result;
            if (this.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(130191))
            {
                result = LineTableEditorAttribute.BuildAssembly(130195);
            }
            else
            {
                // Reading at Bottom and then advancing it takes values from the low end, so
                // together with pushes at Top the buffer also works first in, first out.
                double b = this.Items[this.Bottom];
                this.Bottom += LineTableEditorAttribute.AllocateDockingPane(130203);
                if (this.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(130207))
                {
                    this.AttachToolbar();
                }

                result = b;
            }

            return result;
        }

        internal void AttachToolbar()
        {
            this.Top = LineTableEditorAttribute.AllocateDockingPane(130211);
            this.Bottom = LineTableEditorAttribute.AllocateDockingPane(130215);
        }

        [IndexerName("CloseReference")]
        internal double this[int index]
        {
            get
            {
                // The index is relative to Bottom, so index zero reads the value at the Bottom
                // end, and the array bounds are the only check.
                return this.Items[index + this.Bottom];
            }
        }

        internal void FormatTreeNode(int length, int shift)
        {
            // Does nothing when length or shift is zero, or when the remainder of shift divided by
            // length matches the lookup value.
            if ((byte)(!(length != 0 && shift != 0) ? LineTableEditorAttribute.AllocateDockingPane(130223) : shift % length == LineTableEditorAttribute.AllocateDockingPane(130219) ? 1 : 0) == 0)
            {
                // The C# remainder keeps the sign of shift, so 7 % 3 gives 1 and -7 % 3 gives -1,
                // and that sign chooses the branch below.
                shift %= length;
                double[] buffer = new double[length];
                if (shift > LineTableEditorAttribute.AllocateDockingPane(130227))
                {
                    // In the forward pass, window values are placed starting at position shift,
                    // and target wraps to the lookup start when it leaves the buffer.
                    int target = shift;
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(130231); i < length; i += LineTableEditorAttribute.AllocateDockingPane(130251))
                    {
                        buffer[target] = this.Items[(this.Top - length + LineTableEditorAttribute.AllocateDockingPane(130235)) + i];
                        target += LineTableEditorAttribute.AllocateDockingPane(130239);
                        if ((target < buffer.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(130243))
                        {
                            target = LineTableEditorAttribute.AllocateDockingPane(130247);
                        }
                    }
                }
                else
                {
                    // In the backward pass, target starts near the buffer end, offset by the
                    // negative shift, and walks down, wrapping back to the end when it drops below
                    // the lookup bound.
                    int target = (buffer.Length + shift) - LineTableEditorAttribute.AllocateDockingPane(130255);
                    for (int j = length - LineTableEditorAttribute.AllocateDockingPane(130259); (j < LineTableEditorAttribute.AllocateDockingPane(130283) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(130287); j -= LineTableEditorAttribute.AllocateDockingPane(130279))
                    {
                        buffer[target] = this.Items[this.Top - ((length - LineTableEditorAttribute.AllocateDockingPane(130263)) - j)];
                        target -= LineTableEditorAttribute.AllocateDockingPane(130267);
                        if (target < LineTableEditorAttribute.AllocateDockingPane(130271))
                        {
                            target = buffer.Length - LineTableEditorAttribute.AllocateDockingPane(130275);
                        }
                    }
                }
                // The rotated buffer overwrites the window that ends at Top; because that window's
                // start is computed as Top minus length, a length larger than the stored range
                // makes the indexing or Array.Copy throw.
                Array.Copy(buffer, LineTableEditorAttribute.AllocateDockingPane(130291), this.Items, (this.Top - buffer.Length) + LineTableEditorAttribute.AllocateDockingPane(130295), buffer.Length);
            }
        }

        private double[] Items;
        private int Top;
        private int Bottom;
        private bool Flag;
    }
}

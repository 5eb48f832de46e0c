/*
 * Reads metricCount records, each an unsigned value followed by a signed one. It keeps the
 * unsigned value raw in AddTextFile and a scaled, offset copy in FormatActivity, and it discards
 * the signed value.
 */
using System.ComponentModel;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Horizontal metrics table.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class StubHelper : ToolboxScope
    {
        private ushort[] urlEnabled;
        private ushort[] timerDisposed;

        internal StubHelper()
        {
            this.categoryEnabled = LineTableEditorAttribute.AllocateDockingPane(1682823);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ushort[] FormatActivity
        {
            get
            {
                return this.urlEnabled;
            }
            set
            {
                this.urlEnabled = value;
            }
        }

        internal ushort[] AddTextFile
        {
            get
            {
                return this.timerDisposed;
            }
            set
            {
                this.timerDisposed = value;
            }
        }

        internal static StubHelper GenerateNetwork(Stream stream, uint length, int metricCount, int unitsPerEm)
        {
            long start = stream.Position;
            StubHelper table = new StubHelper();
            if (length > (uint)LineTableEditorAttribute.AllocateDockingPane(1682791))
            {
                table.EditMemory = (start + length > stream.Length ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1682795);
            }

            // Both arrays share metricCount as their length and index; zero gives empty arrays and
            // no reads.
            table.urlEnabled = new ushort[metricCount];
            table.timerDisposed = new ushort[metricCount];
            for (int index = 0; index < metricCount; index++)
            {
                table.timerDisposed[index] = ToolboxScope.DisableDevice(stream, ref table.timerInitialized);
                // Multiplies the raw value by one constant, divides by unitsPerEm, adds a second
                // constant and casts to ushort. For example, a raw 1024 with unitsPerEm 2048 gives
                // about half the first constant plus the second.
                table.urlEnabled[index] = (ushort)(table.timerDisposed[index] * LineTableEditorAttribute.BuildAssembly(1682803) / unitsPerEm + LineTableEditorAttribute.BuildAssembly(1682811));
                // The side bearing is read and not kept.
                ToolboxScope.AllocatePath(stream, ref table.timerInitialized);
            }
            return table;
        }
    }
}

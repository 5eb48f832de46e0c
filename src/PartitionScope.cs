/*
 * Serves as the base for images kept as one Int32 per pixel with alpha in the top byte, and
 * LoadDirectory hands out that store itself. CloseXmlFile builds one LineContext per row, each
 * given this instance, and the recolour and alpha-scaling overrides use the same arithmetic as
 * MethodHelper's. ExtractActivator runs FreeSolution, which does nothing here, so subclasses such
 * as MethodHelper supply that work.
 */
using System;

using Cpi = System.Drawing.Imaging;
using System.ComponentModel;


namespace IXVAVIK.Applications.PDFXplorer
{
    class PartitionScope : ContextDesigner
    {
        #region Fields

        
        protected Int32[] activeUri; // stores the ARGB color data

        #endregion


        /// <summary>
        /// Gets the converted 32-bit ARGB image data set.
        /// </summary>
        public Int32[] LoadDirectory { get { return (Int32[])activeUri; } }

        internal PartitionScope() { }

        internal override void CloseXmlFile(Int32 height)
        {
            // Replaces any earlier lastSyncObject array; a height of 0 leaves it empty.
            this.lastSyncObject = new LineContext[height];
            for (Int32 i = 0; i < height; i++)
            {
                lastSyncObject[i] = new LineContext(this);
            }
        }

        public override void RebuildBuilder(Int32 activeUri)
        {
            for (Int32 index = 0; index < DisposeProject * ListPciture; index++)
            {
                if ((this.activeUri[index] & 0x00FFFFFF) > 32)
                {
                    this.activeUri[index] = (Int32)((this.activeUri[index] & 0xFF000000) + (activeUri & 0x00FFFFFF));
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void ResolveSelection(Byte activeUri)
        {
            Byte calculatedAlpha = 0x00;
            for (Int32 x = 0; x < this.activeUri.Length; x++)
            {
                calculatedAlpha = (Byte)(this.activeUri[x] >> 24);
                calculatedAlpha = (Byte)(0x0A + calculatedAlpha * activeUri >> 8);
                this.activeUri[x] = (calculatedAlpha << 24) + (this.activeUri[x] & 0xFFFFFF);
            }
        }

        internal override void ExtractActivator() { FreeSolution(); }

        /// <summary>
        /// ExtractActivator calls this, so an override changes what ExtractActivator does.
        /// </summary>
        internal virtual void FreeSolution()
        {

          
        }
    }
}

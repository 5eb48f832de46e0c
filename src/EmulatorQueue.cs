/*
 * Holds a picture object as its token and hands it out through DisconnectFile, which
 * ImageLayout.RebuildBuilder reads when this queue is assigned to an image. The token comes either
 * from an existing ImageLayout, which is first given a fresh palette and flagged, or from an
 * indexed System.Drawing bitmap converted through ActivityAttribute.ListImage.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class EmulatorQueue : QueueScope
    {
        #region Declarations

        protected PcitureLayout sessionToken;

        #endregion

        /// <summary>
        /// Leaves sessionToken null for derived types to fill.
        /// </summary>
        protected EmulatorQueue()
        {
        }

        public EmulatorQueue(ImageLayout pix)
        {
            if (pix == null)
            {
                throw new ArgumentNullException("pix");
            }

            if (pix.ExitMemory == null)
            {
                throw new ArgumentNullException("pix.Options");
            }

            if (pix.FreeOutline * pix.ExitMemory.InsertActivator == 0)
            {
                throw new ArgumentOutOfRangeException("pix.Options", "Pixel format is not indexed.");
            }

            // Assigning ExitMemory also writes the new palette's entry into pix's picture, and the
            // picture is then flagged with lastColor before being kept.
            pix.ExitMemory = new DomainLayout();

            pix.InsertActivator[DomainList.lastColor] = new FormOptions(true);

            sessionToken = pix.InsertActivator;
        }

        public EmulatorQueue(string imagePath)
        {
            using (var bitmap = new System.Drawing.Bitmap(imagePath))
            {
                // The Indexed flag test rejects any non-palette pixel format before conversion.
                if ((bitmap.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) == 0)
                {
                    throw new ArgumentOutOfRangeException("imagePath", "Pixel format is not indexed.");
                }

                // Frame 0 is converted, and the bitmap is disposed when the using block ends,
                // after the conversion.
                sessionToken = ActivityAttribute.ListImage(bitmap, 0);
            }
        }

        public EmulatorQueue(System.IO.Stream imageStream)
        {
            using (var bitmap = new System.Drawing.Bitmap(imageStream))
            {
                if ((bitmap.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) == 0)
                {
                    throw new ArgumentOutOfRangeException("imageStream", "Pixel format is not indexed.");
                }

                sessionToken = ActivityAttribute.ListImage(bitmap, 0);
            }
        }

        /// <summary>
        /// The caller keeps ownership of this bitmap, which is not disposed here.
        /// </summary>
        public EmulatorQueue(System.Drawing.Bitmap bitmap)
        {
            if ((bitmap.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) == 0)
            {
                throw new ArgumentOutOfRangeException("bitmap", "Pixel format is not indexed.");
            }

            sessionToken = ActivityAttribute.ListImage(bitmap, 0);
        }

        #region internal methods

        internal override IconType DisconnectFile()
        {
            return sessionToken;
        }

        #endregion
    }
}

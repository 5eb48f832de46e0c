using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    public class EmulatorQueue : QueueScope
    {
        #region Declarations

        protected PcitureLayout sessionToken;

        #endregion

        protected EmulatorQueue()
        {
        }

        public EmulatorQueue(ImageLayout activeUri)
        {
            if (activeUri == null)
            {
                throw new ArgumentNullException("pix");
            }

            if (activeUri.ExitMemory == null)
            {
                throw new ArgumentNullException("pix.Options");
            }

            // Reading FreeOutline and InsertActivator through ExitMemory means a zero bit depth
            // makes the product zero and the image is refused.
            if (activeUri.FreeOutline * activeUri.ExitMemory.InsertActivator == 0)
            {
                throw new ArgumentOutOfRangeException("pix.Options", "Pixel format is not indexed.");
            }

            // Replaces the image's colour space before its picture object is taken, so the stored
            // object carries the new colour space entry.
            activeUri.ExitMemory = new DomainLayout();

            // Sets the lastColor flag on the source image so its picture is marked for use as a
            // mask.
            activeUri.InsertActivator[DomainList.lastColor] = new FormOptions(true);

            // Holds the source image's picture object itself, so later changes to that image show
            // through this instance.
            sessionToken = activeUri.InsertActivator;
        }

        public EmulatorQueue(string activeUri)
        {
            // The bitmap only lives for this block, so the picture object must be built from it
            // before disposal.
            using (var bitmap = new System.Drawing.Bitmap(activeUri))
            {
                if ((bitmap.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) == 0)
                {
                    throw new ArgumentOutOfRangeException("imagePath", "Pixel format is not indexed.");
                }

                // Frame 0 is always taken, so only the first image of a multi-image file is used.
                sessionToken = ActivityAttribute.ListImage(bitmap, 0);
            }
        }

        public EmulatorQueue(System.IO.Stream activeUri)
        {
            using (var bitmap = new System.Drawing.Bitmap(activeUri))
            {
                if ((bitmap.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) == 0)
                {
                    throw new ArgumentOutOfRangeException("imageStream", "Pixel format is not indexed.");
                }

                sessionToken = ActivityAttribute.ListImage(bitmap, 0);
            }
        }

        public EmulatorQueue(System.Drawing.Bitmap activeUri)
        {
            if ((activeUri.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) == 0)
            {
                throw new ArgumentOutOfRangeException("bitmap", "Pixel format is not indexed.");
            }

            sessionToken = ActivityAttribute.ListImage(activeUri, 0);
        }

        #region internal methods

        /// <summary>
        /// Returns the stored picture object for ImageLayout.RebuildBuilder to attach under
        /// valuesCache or lastMessage.
        /// </summary>
        internal override IconType DisconnectFile()
        {
            return sessionToken;
        }

        #endregion
    }
}

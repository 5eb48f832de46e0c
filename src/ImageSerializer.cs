using System;


namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ImageSerializer
    {
        #region Image method

        /// <summary>
        /// Time span between the given local date and UTC.
        /// </summary>
        internal static TimeSpan ConnectPage(DateTime historyImage)
        {
            // Uses the current system time zone, so the result depends on the machine settings and
            // on whether daylight saving applies on the given date.
            return TimeZone.CurrentTimeZone.GetUtcOffset(historyImage);
        }

        #endregion
    }
}

/*
 * Converts an image stream, described by a PaneScope dictionary, into raw pixel bytes for an
 * ActivityResolver. The constructor reads decoding settings from the dictionary once: whether the
 * colour space has four components, plus two integers, one of which a nested dictionary may
 * override. ShowToolbox may first copy the unread rest of an OptionsSet into a fresh buffer. It
 * then either decodes with System.Drawing's Bitmap and copies each locked row out, or passes the
 * stream and the stored settings to DiskDictionary. BuildAssembly must be set before ShowToolbox
 * for it to affect that choice.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Security;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Summary description for QueueProvider.
    /// </summary>
    partial class QueueProvider
    {
        /// <summary>
        /// May be null, in which case the settings below keep their defaults (isCmyk false,
        /// sessionToken zero).
        /// </summary>
        PaneScope imageDictionary;
        private bool isCmyk;
        private int sessionToken;
        private int outputAvailable;
        private bool categoryAvailable;

        internal QueueProvider(PaneScope dictionary)
        {
            this.imageDictionary = dictionary;
            // Default kept unless a nested PaneScope supplies a value below.
            this.outputAvailable = LineTableEditorAttribute.AllocateDockingPane(1856850);
            if (this.imageDictionary != null)
            {
                this.imageDictionary.RebuildXmlFile(ToolboxStream.ListImage(13990), "");
                this.isCmyk = QueueProvider.AllocateSymbol(this.imageDictionary);
                // Reads an integer setting through PrintQueue under DomainList.addressID, with a
                // constant second argument.
                this.sessionToken = this.imageDictionary.PrintQueue(DomainList.addressID, LineTableEditorAttribute.AllocateDockingPane(1856854));
                // The nested entry counts only if it is itself a PaneScope; any other value, or
                // none, leaves outputAvailable at its default.
                PaneScope pane = this.imageDictionary[DomainList.lastOutput] as PaneScope;
                if (pane != null)
                {
                    this.outputAvailable = pane.PrintQueue(DomainList.sessionToken, LineTableEditorAttribute.AllocateDockingPane(1856858));
                }
            }
        }
        /// <summary>
        /// True when the image's colour space has four components, so the decoder converts the
        /// CMYK samples it reads.
        /// </summary>
        internal static bool AllocateSymbol(PaneScope dictionary)
        {
            IconType colorSpace = dictionary[DomainList.variableList];
            // A dictionary with no colour-space entry is treated as not CMYK.
            if (colorSpace == null)
            {
                return false;
            }
            // A colour space that ReplaceOptions cannot resolve also yields false; only a count of
            // exactly four components yields true.
            DockingPaneInfo info = DockingPaneInfo.ReplaceOptions(colorSpace);
            return info != null && info.InsertActivator == 4;
        }
        /// <summary>
        /// When set to true, ShowToolbox takes the same decoding path as for a CMYK image,
        /// regardless of the bitmapMode passed.
        /// </summary>
        internal bool BuildAssembly
        {
            set { this.categoryAvailable = value; }
            get { return this.categoryAvailable; }
        }
        /// <summary>
        /// Decodes into a new OptionsSet and returns it, so the caller does not have to supply a
        /// destination.
        /// </summary>
        [SecuritySafeCritical]
        internal ActivityResolver ShowToolbox(Stream sourceStream, bool writeToSlice, bool bitmapMode)
        {
            OptionsSet memoryStream = new OptionsSet();
            ShowToolbox(sourceStream, memoryStream, writeToSlice, bitmapMode);
            return memoryStream;
        }
        /// <summary>
        /// When writeToSlice is true and the Bitmap path runs with the matching pixel depth,
        /// destination must be a MenuItemLayout, because pixels are stored in its slice rather than
        /// written to the stream.
        /// </summary>
        [SecuritySafeCritical]
        internal void ShowToolbox(Stream sourceStream, ActivityResolver destination, bool writeToSlice, bool bitmapMode)
        {
            // Only an OptionsSet input gets the leading-byte scan and rebuffering; other streams
            // are decoded from their current position.
            OptionsSet source = sourceStream as OptionsSet;
            if (source != null)
            {
                int Length = LineTableEditorAttribute.AllocateDockingPane(1856666);
                int Peek = source.Peek();
                // Counts the bytes consumed while the peeked byte, and then each byte read, meets
                // the loop test; if one equals a particular value, the method returns without
                // writing anything.
                while ((Peek == LineTableEditorAttribute.AllocateDockingPane(1856678) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1856682))
                {
                    Peek = source.ReadByte();
                    Length += LineTableEditorAttribute.AllocateDockingPane(1856670);
                    if (Peek == LineTableEditorAttribute.AllocateDockingPane(1856674))
                    {
                        return;
                    }
                }
                // After enough leading bytes, steps the position back and copies everything from
                // there to the end into a new OptionsSet; the decoder then reads that copy from
                // its start, while the original source is left read to its end.
                if (Length > LineTableEditorAttribute.AllocateDockingPane(1856686))
                {
                    source.Position = source.Position - LineTableEditorAttribute.AllocateDockingPane(1856690);
                    byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1856694)];
                    OptionsSet memoryStream = new OptionsSet();
                    int count = source.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1856698), buffer.Length);
                    while (count > LineTableEditorAttribute.AllocateDockingPane(1856710))
                    {
                        memoryStream.Write(buffer, LineTableEditorAttribute.AllocateDockingPane(1856702), count);
                        count = source.Read(buffer, LineTableEditorAttribute.AllocateDockingPane(1856706), buffer.Length);
                    }
                    sourceStream = memoryStream;
                    sourceStream.Position = LineTableEditorAttribute.AllocateDockingPane(1856714);
                }
            }
            // For CMYK input, or when BuildAssembly is true, the path is fixed by a constant;
            // otherwise bitmapMode, compared with a constant, picks between Bitmap decoding and
            // DiskDictionary.
            if ((this.isCmyk || this.categoryAvailable) ? LineTableEditorAttribute.AllocateDockingPane(1856722) != 0 : (bitmapMode ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1856718))
            {
                Bitmap bitmap = null;
                try
                {
                    // If Bitmap cannot load the bytes, the method returns silently and destination
                    // stays as it was.
                    bitmap = new Bitmap(sourceStream);
                }
                catch
                {
                    return;
                }

                // Bytes per pixel depend on whether the pixel format matches one specific format;
                // every other format gets the other size.
                int bytedeph = (((int)bitmap.PixelFormat == LineTableEditorAttribute.AllocateDockingPane(1856726)) ? LineTableEditorAttribute.AllocateDockingPane(1856734) : LineTableEditorAttribute.AllocateDockingPane(1856730));
                int Width = bitmap.Width;
                int Height = bitmap.Height;
                Rectangle rect = new Rectangle(LineTableEditorAttribute.AllocateDockingPane(1856738), LineTableEditorAttribute.AllocateDockingPane(1856742), Width, Height);
                // Locking exposes the pixel memory directly; rows lie Stride bytes apart, which
                // can exceed Width times the bytes per pixel because of padding.
                BitmapData bitmapdata = bitmap.LockBits(rect, (ImageLockMode)LineTableEditorAttribute.AllocateDockingPane(1856746), bitmap.PixelFormat);
                int stridex = bitmapdata.Stride;
                // One reusable buffer of Stride bytes receives each row, and only the first
                // Width*bytedeph bytes are written out; for example, a 3-pixel row at 3 bytes per
                // pixel writes 9 of its 12 stride bytes.
                byte[] row = new byte[stridex];
                IntPtr Scan0 = bitmapdata.Scan0;
                if (bytedeph == LineTableEditorAttribute.AllocateDockingPane(1856750))
                {
                    // RGB stored as BGR
                    if (writeToSlice)
                    {
                        MenuItemLayout tablerow = destination as MenuItemLayout;
                        byte[] destSLice = tablerow.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1856754)];
                        for (int Row = LineTableEditorAttribute.AllocateDockingPane(1856758); Row < Height; Row += LineTableEditorAttribute.AllocateDockingPane(1856794))
                        {
                            Marshal.Copy(Scan0, row, LineTableEditorAttribute.AllocateDockingPane(1856762), row.Length);
                            for (int Col = LineTableEditorAttribute.AllocateDockingPane(1856766); Col < Width; Col += LineTableEditorAttribute.AllocateDockingPane(1856790))
                            {
                                // The slice offset comes from the pixel's row-major index, so
                                // bitmap padding never reaches the slice; for example, with Width
                                // 10 the pixel at Row 2, Col 3 has index 23, which is then scaled
                                // by the per-pixel size.
                                int address = LineTableEditorAttribute.AllocateDockingPane(1856770) * (Row * Width + Col);
                                destSLice[address] = row[bytedeph * Col + LineTableEditorAttribute.AllocateDockingPane(1856774)];
                                destSLice[address + LineTableEditorAttribute.AllocateDockingPane(1856778)] = row[bytedeph * Col + LineTableEditorAttribute.AllocateDockingPane(1856782)];
                                // The pixel's first source byte goes to another slot of the slice,
                                // which reorders the channels as the BGR note above describes.
                                destSLice[address + LineTableEditorAttribute.AllocateDockingPane(1856786)] = row[bytedeph * Col];
                            }
                            // Scan0 advances by Stride, not by the bytes consumed, so it lands on
                            // the start of the next row.
                            Scan0 = new IntPtr(Scan0.ToInt64() + stridex);
                        }
                    }
                    else
                    {
                        for (int Row = LineTableEditorAttribute.AllocateDockingPane(1856798); Row < Height; Row += LineTableEditorAttribute.AllocateDockingPane(1856826))
                        {
                            Marshal.Copy(Scan0, row, LineTableEditorAttribute.AllocateDockingPane(1856802), row.Length);
                            for (int Col = LineTableEditorAttribute.AllocateDockingPane(1856806); Col < Width; Col += LineTableEditorAttribute.AllocateDockingPane(1856818))
                            {
                                // Swaps two bytes of each pixel in place in the row buffer; the
                                // next Marshal.Copy overwrites the whole buffer, so the change
                                // does not carry into later rows.
                                byte cache = row[bytedeph * Col];
                                row[bytedeph * Col] = row[bytedeph * Col + LineTableEditorAttribute.AllocateDockingPane(1856810)];
                                row[bytedeph * Col + LineTableEditorAttribute.AllocateDockingPane(1856814)] = cache;
                            }
                            destination.Write(row, LineTableEditorAttribute.AllocateDockingPane(1856822), Width * bytedeph);
                            Scan0 = new IntPtr(Scan0.ToInt64() + stridex);
                        }
                    }
                }
                else
                {
                    for (int Row = LineTableEditorAttribute.AllocateDockingPane(1856830); Row < Height; Row += LineTableEditorAttribute.AllocateDockingPane(1856842))
                    {
                        // Pixel depths other than the one handled above are copied row by row
                        // without reordering.
                        Marshal.Copy(Scan0, row, LineTableEditorAttribute.AllocateDockingPane(1856834), stridex);
                        destination.Write(row, LineTableEditorAttribute.AllocateDockingPane(1856838), Width * bytedeph);
                        Scan0 = new IntPtr(Scan0.ToInt64() + stridex);
                    }
                }
                // Unlocking releases the locked pixel memory before disposal; Scan0 must not be
                // used after this point.
                bitmap.UnlockBits(bitmapdata);
                bitmap.Dispose();
            }
            else
            {
                // This path decodes with DiskDictionary, using the settings gathered in the
                // constructor.
                DiskDictionary em = new DiskDictionary(sourceStream);
                if (em.RebuildCondition(this.isCmyk, this.sessionToken, this.outputAvailable))
                {
                    em.ConnectFunction(destination, writeToSlice);
                }
                else
                {
                    // When RebuildCondition fails, the destination's length is set to a fixed
                    // value instead of being filled.
                    destination.SetLength(LineTableEditorAttribute.AllocateDockingPane(1856846));
                }
            }
        }
    }
}

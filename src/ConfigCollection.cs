/*
 * Reads JPEG 2000 images through BitMiracle.Jpeg2k, either to report only size and component count
 * or to decode all components into a MenuItemLayout. The decode path sets the library license,
 * opens the image and may adjust the channel count by color space. It then resizes the output when
 * the resize test asks for it and writes the samples with each pixel's channels next to each
 * other. Width and height travel through ref parameters, so a caller passing back the last
 * dimensions skips the resize unless the output length check asks for it.
 */
using System;
using System.Linq;
using System.IO;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ConfigCollection
    {
        public ConfigCollection() { }

        internal void ConnectPage(Stream activeUri, out int firstNames, out int sessionToken, out int outputAvailable)
        {
            // The license is set on every call, before any J2kImage is created.
            BitMiracle.Jpeg2k.LicenseManager.SetLicense(ToolboxStream.ListImage(550845), ToolboxStream.ListImage(550904));

            // The J2kImage is disposed when this block ends, so only the header values copied into
            // the out parameters outlive the call.
            using (BitMiracle.Jpeg2k.J2kImage j2k = new BitMiracle.Jpeg2k.J2kImage(activeUri))
            {
                BitMiracle.Jpeg2k.J2kDecodingOptions dopts = new BitMiracle.Jpeg2k.J2kDecodingOptions();
                dopts.UpsampleComponents = LineTableEditorAttribute.AllocateDockingPane(1877273) != 0;

                firstNames = j2k.Width;
                sessionToken = j2k.Height;
                outputAvailable = j2k.ComponentsInfo.Count;
            }
        }

        /// <summary>
        /// Creates a fresh MenuItemLayout and fills it through the overload below, which also
        /// updates the ref dimensions.
        /// </summary>
        internal MenuItemLayout ListImage(Stream activeUri, bool firstNames, ref int sessionToken, ref int outputAvailable)
        {
            MenuItemLayout r = new MenuItemLayout(LineTableEditorAttribute.AllocateDockingPane(1877277), LineTableEditorAttribute.AllocateDockingPane(1877281));
            ListImage(activeUri, r, firstNames, ref sessionToken, ref outputAvailable);
            return r;
        }

        internal void ListImage(Stream activeUri, MenuItemLayout firstNames, bool sessionToken, 
            ref int outputAvailable, ref int categoryAvailable)
        {
            BitMiracle.Jpeg2k.LicenseManager.SetLicense(ToolboxStream.ListImage(550947), ToolboxStream.ListImage(550904));
            BitMiracle.Jpeg2k.J2kOpenOptions j2kOpt = new BitMiracle.Jpeg2k.J2kOpenOptions();
            j2kOpt.IgnoreColorInformation = LineTableEditorAttribute.AllocateDockingPane(1877285) != 0;

            using (BitMiracle.Jpeg2k.J2kImage j2k = new BitMiracle.Jpeg2k.J2kImage(activeUri, j2kOpt))
            {                
                BitMiracle.Jpeg2k.J2kDecodingOptions dopts = new BitMiracle.Jpeg2k.J2kDecodingOptions();
                dopts.UpsampleComponents = LineTableEditorAttribute.AllocateDockingPane(1877289) != 0;

                int channels = j2k.ComponentsInfo.Count;

                // The color space is offset by a fixed base before the switch. In each listed case
                // the channel count is replaced only when sessionToken is true and the image has
                // one particular component count. Every other color space keeps the component
                // count.
                switch((int)j2k.ColorSpace - LineTableEditorAttribute.AllocateDockingPane(1877293))
                {
                    case 0:
                        {
                            if(channels == LineTableEditorAttribute.AllocateDockingPane(1877297) && sessionToken == true)
                            {
                                channels = LineTableEditorAttribute.AllocateDockingPane(1877301);
                            }
                        }
                        break;
                    case 4:
                        {
                            if (channels == LineTableEditorAttribute.AllocateDockingPane(1877305) && sessionToken == true)
                            {
                                channels = LineTableEditorAttribute.AllocateDockingPane(1877309);
                            }
                        }
                        break;
                    case 1:
                        {
                            if(channels == LineTableEditorAttribute.AllocateDockingPane(1877313) && sessionToken == true)
                            {
                                channels = LineTableEditorAttribute.AllocateDockingPane(1877317);
                            }
                        }
                        break;
                }

                // When the passed dimensions match the image, resizing depends only on whether the
                // output length equals a fixed value; otherwise the outcome is a fixed value that
                // does not depend on the output at all.
                bool resize = (outputAvailable == j2k.Width && categoryAvailable == j2k.Height)
                    ? firstNames.Length == LineTableEditorAttribute.AllocateDockingPane(1877321)
                    : (byte)LineTableEditorAttribute.AllocateDockingPane(1877325) != 0;

                if (resize)
                {
                    outputAvailable = j2k.Width;
                    categoryAvailable = j2k.Height;

                    // The row width passed on is width times channels, so a 100 by 50 image with 3
                    // channels sets the output up as 300 by 50.
                    MenuItemLayout rs = new MenuItemLayout(outputAvailable * channels, categoryAvailable);
                    firstNames.DisposeProject(outputAvailable * channels, categoryAvailable, rs.SelectServer);
                }

                try
                {
                    BitMiracle.Jpeg2k.J2kImageData imgData = j2k.Decode(dopts);

                    // One pixel array per channel; this count may differ from ComponentsInfo.Count
                    // after the switch above, and Components is indexed by the same i.
                    BitMiracle.Jpeg2k.J2kPixels[] pixels = new BitMiracle.Jpeg2k.J2kPixels[channels];
                    for(int i = LineTableEditorAttribute.AllocateDockingPane(1877329); i < pixels.Length; i += LineTableEditorAttribute.AllocateDockingPane(1877333))
                    {
                        pixels[i] = imgData.Components[i].GetPixels();
                    }

                    // The sample count comes from a single channel, and every channel is read with
                    // that count.
                    int resolution = pixels[LineTableEditorAttribute.AllocateDockingPane(1877337)].Count;
                    int channelCnt = LineTableEditorAttribute.AllocateDockingPane(1877341);

                    byte[] channelData = firstNames.SelectServer[LineTableEditorAttribute.AllocateDockingPane(1877345)];
                    int cc = LineTableEditorAttribute.AllocateDockingPane(1877349);

                    // The outer loop walks pixel indices and the inner loop restarts over the
                    // channel arrays for each one, while cc keeps running. Each sample goes to the
                    // next output slot, so the channels of one pixel sit side by side.
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1877353); i < resolution; i += LineTableEditorAttribute.AllocateDockingPane(1877369))
                    {
                        channelCnt = LineTableEditorAttribute.AllocateDockingPane(1877357);
                        for(; channelCnt < pixels.Length; channelCnt += LineTableEditorAttribute.AllocateDockingPane(1877365))
                        {
                            // The cast keeps only the low eight bits, so a sample above 255 wraps
                            // instead of being clamped.
                            channelData[cc] = (byte)pixels[channelCnt][i];
                            cc += LineTableEditorAttribute.AllocateDockingPane(1877361);
                        }
                    }
                }
                catch
                {
                    throw;
                }

                // This check uses ComponentsInfo.Count, not the possibly adjusted channel count,
                // and it only ever grows the output.
                if(firstNames.Length < outputAvailable * categoryAvailable * j2k.ComponentsInfo.Count)
                {
                    firstNames.SetLength((long)(outputAvailable * categoryAvailable * j2k.ComponentsInfo.Count));
                }

                // The position is reset so the caller reads the decoded bytes from the start.
                firstNames.Position = LineTableEditorAttribute.AllocateDockingPane(1877373);
            }
        }
    }
}

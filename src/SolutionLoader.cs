/*
 * Converts and blends colors: a floating-point RGB/HSL pair, plus luma helpers that shift a
 * color's brightness and pull out-of-range channels back toward gray, plus integer blends that
 * join one color's hue or chroma with another's luminance. OrderStream runs two RGB colors through
 * FormatNetwork and rebuilds the result with BuildAssembly. AttachToolbar moves all channels to a
 * target luma, then PublishTreeNode rescales the chroma about that luma so the channels fit
 * 0..255. The static methods use 16.16 fixed-point factors and Rec. 601-style weights 76/150/29
 * out of 256; BuildSymbol is DisablePage with its two colors swapped.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace IXVAVIK.Applications.PDFXplorer
{
    class SolutionLoader : ResourceContext
    {
        public SolutionLoader()
        {

        }

        /// <summary>
        /// Converts RGB channels in 0..1 to HSL; lightness is the mean of the largest and smallest
        /// channel, and hue comes back as a fraction of a full turn (0..1), not degrees. Example:
        /// (1, 0.5, 0) gives lightness 0.75, saturation 1/(2-1-0)=1, and hue 60*(0.5/1)=30 degrees,
        /// returned as 0.0833.
        /// </summary>
        protected void FormatNetwork(double red, double green, double blue
            , out double hue, out double saturation, out double lightness)
        {
            double Min = Math.Min(red, Math.Min(green, blue));
            double Max = Math.Max(red, Math.Max(green, blue));

            hue = 0;
            lightness = (Max + Min) / 2;
            // Equal channels are a gray with no defined hue, and the chroma below would be zero
            // and divide by zero.
            if (Max == Min)
            {
                hue = 0;
                saturation = 0;
            }
            else
            {
                double Satur = Max - Min;
                if (lightness <= 0.5)
                    saturation = Satur / (Max + Min);
                else
                    saturation = Satur / (2 - Max - Min);

                // The three tests run in order, so when two channels tie for the maximum the later
                // assignment wins; the red branch can give a negative angle, which the next step
                // wraps into 0..360.
                if (Max == red) hue = 60 * (((green - blue) / Satur % 6));
                if (Max == green) hue = 60 * ((blue - red) / Satur + 2);
                if (Max == blue) hue = 60 * ((red - green) / Satur + 4);
                if (hue < 0)
                    hue += 360;

                hue = hue / 360;
            }
        }
        /// <summary>
        /// Works in the opposite direction to FormatNetwork but expects hue in degrees, so callers
        /// multiply the fraction by 360; bytes are rounded to nearest by adding 0.5 before
        /// truncation.
        /// </summary>
        protected void BuildAssembly(double hue, double saturation, double lightness
       , out byte red, out byte green, out byte blue)
        {
            if (saturation == 0)
            {
                blue = red = green = (byte)(lightness * 255 + 0.5);
            }
            else
            {
                double P, T;
                // Temp is the upper channel level and P the lower, mirrored around lightness; each
                // channel then interpolates between them at its own hue offset, red +120 and blue
                // -120.
                double Temp = lightness < 0.5 ? lightness * (1 + saturation) : lightness + saturation - lightness * saturation;
                P = 2 * lightness - Temp;
                T = AllocateSymbol(P, Temp, hue + 120);
                red = (byte)(T * 255 + 0.5);

                T = AllocateSymbol(P, Temp, hue);
                green = (byte)(T * 255 + 0.5);

                T = AllocateSymbol(P, Temp, hue - 120);
                blue = (byte)(T * 255 + 0.5);
            }
        }
        /// <summary>
        /// Maps a hue angle to a channel level: it ramps from low to high over 0..60, stays high
        /// until 180, ramps back down until 240, then stays low. It wraps by only one turn, which
        /// covers the offsets of up to 120 degrees used by BuildAssembly.
        /// </summary>
        private double AllocateSymbol(double low, double high, double hue)
        {
            if (hue < 0) hue += 360;
            if (hue > 360) hue -= 360;
            if (hue < 60) return low + (high - low) * hue / 60;
            if (hue < 180) return high;
            if (hue < 240) return low + (high - low) * (240 - hue) / 60;

            return low;
        }

        protected double ShowToolbox(double red, double green, double blue)
        {
            // Weighted luma; the weights sum to 1, so a gray returns its own level.
            double y = 0.299 * red + 0.587 * green + 0.114 * blue;
            return y;
        }
        /// <summary>
        /// Keeps the luma y fixed and scales every channel's distance from y by one factor, so that
        /// the lowest channel lands on 0 or the highest on 255; in-range colors pass through
        /// unchanged. Example: (300,200,100) has y=89.7+117.4+11.4=218.5, so the factor is
        /// 36.5/81.5 and red becomes exactly 255.
        /// </summary>
        protected void PublishTreeNode(double red, double green, double blue
            , out double clippedRed, out double clippedGreen, out double clippedBlue)
        {
            double y = ShowToolbox(red, green, blue);
            double min = Math.Min(red, Math.Min(green, blue));
            double max = Math.Max(red, Math.Max(green, blue));

            clippedRed = red;
            clippedGreen = green;
            clippedBlue = blue;

            // The negative case takes priority, so a color out of range on both sides is scaled
            // only to bring its minimum to 0.
            if (min < 0)
            {
                clippedRed = y + (red - y) * y / (y - min);
                clippedGreen = y + (green - y) * y / (y - min);
                clippedBlue = y + (blue - y) * y / (y - min);
            }
            else if (max > 255)
            {
                clippedRed = y + (red - y) * (255 - y) / (max - y);
                clippedGreen = y + (green - y) * (255 - y) / (max - y);
                clippedBlue = y + (blue - y) * (255 - y) / (max - y);
            }
        }
        protected void AttachToolbar(double red, double green, double blue, double luma
            , out double resultRed, out double resultGreen, out double resultBlue)
        {
            // Shifting every channel by the same amount changes the luma by exactly that amount,
            // so it lands on the requested luma before clipping.
            double add = luma - ShowToolbox(red, green, blue);
            red += add;
            green += add;
            blue += add;

            PublishTreeNode(red, green, blue, out resultRed, out resultGreen, out resultBlue);
        }
        /// <summary>
        /// Returns the chroma, the spread between the largest and smallest channel, in whatever
        /// scale the inputs use.
        /// </summary>
        protected double CloseReference(double red, double green, double blue)
        {
            double min = Math.Min(red, Math.Min(green, blue));
            double max = Math.Max(red, Math.Max(green, blue));

            return max - min;
        }

        /// <summary>
        /// Hue blend: the result takes its hue from the second color and its saturation and
        /// lightness from the first. out_hue is a 0..1 fraction, hence the *360; a gray second
        /// color contributes hue 0.
        /// </summary>
        protected void OrderStream(byte red1, byte green1, byte blue1, byte red2, byte green2, byte blue2, out byte resultRed, out byte resultGreen, out byte resultBlue)
        {
            double in_hue, in_saturation, in_value
              , out_hue, out_saturation, out_value;

            FormatNetwork(red1 / 255d, green1 / 255d, blue1 / 255d
           , out in_hue, out in_saturation, out in_value);

            FormatNetwork(red2 / 255d, green2 / 255d, blue2 / 255d
            , out out_hue, out out_saturation, out out_value);

            BuildAssembly(out_hue * 360, in_saturation, in_value
                , out resultRed, out resultGreen, out resultBlue);
        }
        internal static void BuildSymbol(byte red1, byte green1, byte blue1, byte red2, byte green2, byte blue2, out byte resultRed, out byte resultGreen, out byte resultBlue)
        {
            DisablePage(red2, green2, blue2
                , red1, green1, blue1, out resultRed, out resultGreen, out resultBlue);
        }


        /// <summary>
        /// Luminosity blend: keeps color1's hue and chroma but moves it to color2's luma by adding
        /// the fixed-point luma difference to each channel. The &gt;&gt; operator binds more
        /// loosely than +, so each sum adds 128 before &gt;&gt; 8 and rounds to nearest. Example:
        /// (100,100,100) with (200,200,200) gives meanlum (25500+128)&gt;&gt;8=100 and the result
        /// (200,200,200).
        /// </summary>
        internal static void DisablePage(byte red1, byte green1, byte blue1, byte red2, byte green2, byte blue2, out byte resultRed, out byte resultGreen, out byte resultBlue)
        {
            int Y;
            int meanlum = (red2 - red1) * 76 + (green2 - green1) * 150 + (blue2 - blue1) * 29 + 128 >> 8;
            int red;
            int green;
            int Blue;
            red = red1 + meanlum;
            green = green1 + meanlum;
            Blue = blue1 + meanlum;

            // A bit above the low eight is set when a channel exceeds 255 or is negative in two's
            // complement, so this one test catches both directions.
            if (((red | green | Blue) & ~0xFF) != 0)
            {
                Y = red2 * 76 +
                    green2 * 150 +
                    blue2 * 29 + 128 >> 8;
                int s;
                // s is a 16.16 factor that pulls the channels toward Y: when brightening it puts
                // the largest channel at 255, and when darkening it puts the smallest at 0.
                if (meanlum > 0)
                {
                    int Max = Math.Max(red, Math.Max(green, Blue));
                    s = ((255 - Y) << 16) / (Max - Y);
                }
                else
                {
                    int Min = Math.Min(red, Math.Min(green, Blue));
                    s = ((Y) << 16) / (Y - Min);
                }
                red = Y + (((red - Y) * s + 128) >> 16);
                green = Y + (((green - Y) * s + 128) >> 16);
                Blue = Y + (((Blue - Y) * s + 128) >> 16);
            }

            // Channels are capped at 255 before each byte cast.
            if (red > 255)
            {
                red = 255;
            }
            resultRed = (byte)red;


            if (green > 255)
            {
                green = 255;
            }
            resultGreen = (byte)green;


            if (Blue > 255)
            {
                Blue = 255;
            }
            resultBlue = (byte)Blue;
        }

        /// <summary>
        /// Keeps color1's luma G but rescales its chroma to color2's, with UOS the 16.16 ratio of
        /// the two spreads. Example: color1 (200,100,100) and a color2 with spread 50 give
        /// UOS=32768 (one half) and G=(33100+128)&gt;&gt;8=129. Red becomes 129+35=164, and green
        /// and blue become 129-15=114 through the arithmetic shift, a spread of 50 around the same
        /// luma.
        /// </summary>
        internal static void Reduce(byte red1, byte green1, byte blue1, byte red2, byte green2, byte blue2, out byte resultRed, out byte resultGreen, out byte resultBlue)
        {
            #region Balance colors
            int Min = Math.Min(red1, Math.Min(green1, blue1));
            int Max = Math.Max(red1, Math.Max(green1, blue1));
            // A gray base has no chroma to rescale, so all three outputs take green1.
            if (Min == Max)
            {
                resultRed = green1;
                resultGreen = green1;
                resultBlue = green1;
            }
            else
            {
                int GS, GI = Math.Min(red2, Math.Min(green2, blue2));
                int GA = Math.Max(red2, Math.Max(green2, blue2));
                int G;

                int UOS = ((GA - GI) << 16) / (Max - Min);
                G = (red1 * 76 + green1 * 150 + blue1 * 29 + 128) >> 8;
                #region Balance brightness
                GS = G + ((red1 - G) * UOS + 128 >> 16);
                int GIG = G + ((green1 - G) * UOS + 128 >> 16);
                int GIT = G + ((blue1 - G) * UOS + 128 >> 16);
                if (((GS | GIG | GIT) & 0x1FF) != 0)
                {
                    int Y, SN;
                    Y = Math.Min(GS, Math.Min(GIG, GIT));
                    SN = Math.Max(GS, Math.Max(GIG, GIT));
                    int Part1, Part2;
                    // Part1 is the factor that lifts the lowest channel to 0 and Part2 the one
                    // that brings the highest to 255; taking the smaller meets both limits, and
                    // 1<<16 leaves a side unscaled.
                    if (Y < 0) Part1 = (G << 16) / (G - Y); else Part1 = (1 << 16);
                    if (SN > 255) Part2 = ((255 - G) << 16) / (SN - G); else Part2 = (1 << 16);
                    UOS = Math.Min(Part1, Part2);

                    // Scaling again around G keeps the luma while shrinking the chroma back into
                    // range.
                    GS = G + ((GS - G) * UOS + 128 >> 16);
                    GIG = G + ((GIG - G) * UOS + 128 >> 16);
                    GIT = G + ((GIT - G) * UOS + 128 >> 16);
                }

                #endregion
                #endregion
                if (GS > 255)
                {
                    GS = 255;
                }
                resultRed = (byte)GS;


                if (GIG > 255)
                {
                    GIG = 255;
                }
                resultGreen = (byte)GIG;


                if (GIT > 255)
                {
                    GIT = 255;
                }
                resultBlue = (byte)GIT;
            }
        }
    }
}

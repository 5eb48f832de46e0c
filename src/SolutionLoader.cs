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

        protected void FormatNetwork(double activeUri, double firstNames, double sessionToken
            , out double outputAvailable, out double categoryAvailable, out double lastSyncObject)
        {
            double Min = Math.Min(activeUri, Math.Min(firstNames, sessionToken));
            double Max = Math.Max(activeUri, Math.Max(firstNames, sessionToken));

            outputAvailable = 0;
            lastSyncObject = (Max + Min) / 2;
            // Equal channels have no hue or saturation, so both are set to 0.
            if (Max == Min)
            {
                outputAvailable = 0;
                categoryAvailable = 0;
            }
            else
            {
                double Satur = Max - Min;
                if (lastSyncObject <= 0.5)
                    categoryAvailable = Satur / (Max + Min);
                else
                    categoryAvailable = Satur / (2 - Max - Min);

                // Hue in degrees comes from whichever channel is largest. For example, pure green
                // (0, 1, 0) gives 60 * (0 + 2) = 120, which becomes 1/3 after dividing by 360.
                if (Max == activeUri) outputAvailable = 60 * (((firstNames - sessionToken) / Satur % 6));
                if (Max == firstNames) outputAvailable = 60 * ((sessionToken - activeUri) / Satur + 2);
                if (Max == sessionToken) outputAvailable = 60 * ((activeUri - firstNames) / Satur + 4);
                if (outputAvailable < 0)
                    outputAvailable += 360;

                outputAvailable = outputAvailable / 360;
            }
        }
        protected void BuildAssembly(double activeUri, double firstNames, double sessionToken
       , out byte outputAvailable, out byte categoryAvailable, out byte lastSyncObject)
        {
            // Zero saturation gives a gray, with all three channels equal to the third input.
            if (firstNames == 0)
            {
                lastSyncObject = outputAvailable = categoryAvailable = (byte)(sessionToken * 255 + 0.5);
            }
            else
            {
                double P, T;
                // Temp and P are the upper and lower channel bounds for the given saturation and
                // third input. Every channel value ends up between P and Temp.
                double Temp = sessionToken < 0.5 ? sessionToken * (1 + firstNames) : sessionToken + firstNames - sessionToken * firstNames;
                P = 2 * sessionToken - Temp;
                T = AllocateSymbol(P, Temp, activeUri + 120);
                // Adding 0.5 before the byte cast rounds to the nearest value instead of
                // truncating.
                outputAvailable = (byte)(T * 255 + 0.5);

                T = AllocateSymbol(P, Temp, activeUri);
                categoryAvailable = (byte)(T * 255 + 0.5);

                T = AllocateSymbol(P, Temp, activeUri - 120);
                lastSyncObject = (byte)(T * 255 + 0.5);
            }
        }
        private double AllocateSymbol(double activeUri, double firstNames, double sessionToken)
        {
            // Only a single wrap is applied, so inputs are expected within one turn of 0..360.
            if (sessionToken < 0) sessionToken += 360;
            if (sessionToken > 360) sessionToken -= 360;
            if (sessionToken < 60) return activeUri + (firstNames - activeUri) * sessionToken / 60;
            if (sessionToken < 180) return firstNames;
            if (sessionToken < 240) return activeUri + (firstNames - activeUri) * (240 - sessionToken) / 60;

            return activeUri;
        }

        protected double ShowToolbox(double activeUri, double firstNames, double sessionToken)
        {
            // The weights 0.299, 0.587 and 0.114 sum to 1, so equal channels give back that same
            // value as luma.
            double y = 0.299 * activeUri + 0.587 * firstNames + 0.114 * sessionToken;
            return y;
        }
        protected void PublishTreeNode(double activeUri, double firstNames, double sessionToken
            , out double outputAvailable, out double categoryAvailable, out double lastSyncObject)
        {
            double y = ShowToolbox(activeUri, firstNames, sessionToken);
            double min = Math.Min(activeUri, Math.Min(firstNames, sessionToken));
            double max = Math.Max(activeUri, Math.Max(firstNames, sessionToken));

            outputAvailable = activeUri;
            categoryAvailable = firstNames;
            lastSyncObject = sessionToken;

            // This clips an out-of-range color by pulling every channel toward its luma y, which
            // keeps y unchanged. Values below 0 are checked first, and values above 255 only when
            // nothing is negative.
            if (min < 0)
            {
                outputAvailable = y + (activeUri - y) * y / (y - min);
                categoryAvailable = y + (firstNames - y) * y / (y - min);
                lastSyncObject = y + (sessionToken - y) * y / (y - min);
            }
            else if (max > 255)
            {
                outputAvailable = y + (activeUri - y) * (255 - y) / (max - y);
                categoryAvailable = y + (firstNames - y) * (255 - y) / (max - y);
                lastSyncObject = y + (sessionToken - y) * (255 - y) / (max - y);
            }
        }
        protected void AttachToolbar(double activeUri, double firstNames, double sessionToken, double outputAvailable
            , out double categoryAvailable, out double lastSyncObject, out double userDataSet)
        {
            // Shifting every channel by the same amount changes the luma by exactly that amount,
            // so it lands on the requested outputAvailable before clipping.
            double add = outputAvailable - ShowToolbox(activeUri, firstNames, sessionToken);
            activeUri += add;
            firstNames += add;
            sessionToken += add;

            PublishTreeNode(activeUri, firstNames, sessionToken, out categoryAvailable, out lastSyncObject, out userDataSet);
        }
        protected double CloseReference(double activeUri, double firstNames, double sessionToken)
        {
            double min = Math.Min(activeUri, Math.Min(firstNames, sessionToken));
            double max = Math.Max(activeUri, Math.Max(firstNames, sessionToken));

            // The result is the chroma span: 0 for grays, and up to 255 for byte-range inputs.
            return max - min;
        }

        protected void OrderStream(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable, byte categoryAvailable, byte lastSyncObject, out byte userDataSet, out byte parentColor, out byte urlAvailable)
        {
            double in_hue, in_saturation, in_value
              , out_hue, out_saturation, out_value;

            // Both colors are scaled to 0..1 first. The result takes its hue from the second
            // color, while the other two components come from the first color.
            FormatNetwork(activeUri / 255d, firstNames / 255d, sessionToken / 255d
           , out in_hue, out in_saturation, out in_value);

            FormatNetwork(outputAvailable / 255d, categoryAvailable / 255d, lastSyncObject / 255d
            , out out_hue, out out_saturation, out out_value);

            BuildAssembly(out_hue * 360, in_saturation, in_value
                , out userDataSet, out parentColor, out urlAvailable);
        }
        internal static void BuildSymbol(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable, byte categoryAvailable, byte lastSyncObject, out byte userDataSet, out byte parentColor, out byte urlAvailable)
        {
            // The two colors are passed in swapped order, so the second color is the base and the
            // first color supplies the luminosity.
            DisablePage(outputAvailable, categoryAvailable, lastSyncObject
                , activeUri, firstNames, sessionToken, out userDataSet, out parentColor, out urlAvailable);
        }


        internal static void DisablePage(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable, byte categoryAvailable, byte lastSyncObject, out byte userDataSet, out byte parentColor, out byte urlAvailable)
        {
            int Y;
            // This is a luminosity blend. The luma difference between the second color and the
            // first is added to each channel of the first color. The weights 76, 150 and 29 sum to
            // 255, and adding 128 before the shift by 8 rounds to the nearest value.
            int meanlum = (outputAvailable - activeUri) * 76 + (categoryAvailable - firstNames) * 150 + (lastSyncObject - sessionToken) * 29 + 128 >> 8;
            int red;
            int green;
            int Blue;
            red = activeUri + meanlum;
            green = firstNames + meanlum;
            Blue = sessionToken + meanlum;

            // When this branch runs, the channels are pulled toward the target luma Y in 16.16
            // fixed point, so the result keeps that luma and stays within range.
            if (((red | green | Blue) & ~0xFF) != 0)
            {
                Y = outputAvailable * 76 +
                    categoryAvailable * 150 +
                    lastSyncObject * 29 + 128 >> 8;
                int s;
                // When the luma went up, the largest channel limits the scale toward 255. When it
                // went down, the smallest channel limits the scale toward 0.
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

            // Only the upper bound is clamped before each channel is narrowed to a byte.
            if (red > 255)
            {
                red = 255;
            }
            userDataSet = (byte)red;


            if (green > 255)
            {
                green = 255;
            }
            parentColor = (byte)green;


            if (Blue > 255)
            {
                Blue = 255;
            }
            urlAvailable = (byte)Blue;
        }

        internal static void Reduce(byte activeUri, byte firstNames, byte sessionToken, byte outputAvailable, byte categoryAvailable, byte lastSyncObject, out byte userDataSet, out byte parentColor, out byte urlAvailable)
        {
            #region Balance colors
            int Min = Math.Min(activeUri, Math.Min(firstNames, sessionToken));
            int Max = Math.Max(activeUri, Math.Max(firstNames, sessionToken));
            // A gray base has no chroma to rescale, so all three outputs take firstNames.
            if (Min == Max)
            {
                userDataSet = firstNames;
                parentColor = firstNames;
                urlAvailable = firstNames;
            }
            else
            {
                int GS, GI = Math.Min(outputAvailable, Math.Min(categoryAvailable, lastSyncObject));
                int GA = Math.Max(outputAvailable, Math.Max(categoryAvailable, lastSyncObject));
                int G;

                // This is a saturation blend. The first color's chroma is rescaled to the second
                // color's range (GA - GI) around the first color's luma G. The scale factor is
                // 16.16 fixed point, so 1 << 16 means unchanged.
                int UOS = ((GA - GI) << 16) / (Max - Min);
                G = (activeUri * 76 + firstNames * 150 + sessionToken * 29 + 128) >> 8;
                #region Balance brightness
                GS = G + ((activeUri - G) * UOS + 128 >> 16);
                int GIG = G + ((firstNames - G) * UOS + 128 >> 16);
                int GIT = G + ((sessionToken - G) * UOS + 128 >> 16);
                if (((GS | GIG | GIT) & 0x1FF) != 0)
                {
                    int Y, SN;
                    Y = Math.Min(GS, Math.Min(GIG, GIT));
                    SN = Math.Max(GS, Math.Max(GIG, GIT));
                    int Part1, Part2;
                    // Part1 and Part2 are the largest scales that keep the lowest channel at 0 or
                    // above and the highest at 255 or below. The smaller of the two wins, so both
                    // bounds hold.
                    if (Y < 0) Part1 = (G << 16) / (G - Y); else Part1 = (1 << 16);
                    if (SN > 255) Part2 = ((255 - G) << 16) / (SN - G); else Part2 = (1 << 16);
                    UOS = Math.Min(Part1, Part2);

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
                userDataSet = (byte)GS;


                if (GIG > 255)
                {
                    GIG = 255;
                }
                parentColor = (byte)GIG;


                if (GIT > 255)
                {
                    GIT = 255;
                }
                urlAvailable = (byte)GIT;
            }
        }
    }
}

/*
 * Holds font table tags as 32-bit integer constants, one per named table, alongside an empty
 * public constructor. RegistrySite keys its table map by the 32-bit tag read from each table
 * record and its FormatNetwork turns such an integer into four characters from the highest byte
 * down, so these constants are the values such keys can be compared against.
 */
namespace GARSALIX.Components.PDF4NET.Graphics.Fonts.Otf
{
    /// <summary>
    /// Tags of the font tables.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class OtfTableTag
    {
        /// <summary>
        /// Being const, each value is copied into calling assemblies at compile time, so changing
        /// one requires rebuilding those callers.
        /// </summary>
        public const int Ttcf = 1953784678;

        public const int Otto = 1330926671;

        public const int True = 1953658213;

        public const int Typ1 = 1954115633;

        public const int Avar = 1635148146;

        public const int Head = 1751474532;

        public const int Maxp = 1835104368;

        public const int Cmap = 1668112752;

        public const int Colr = 1129270354;

        public const int Cpal = 1129333068;

        public const int Cblc = 1128418371;

        public const int Cbdt = 1128416340;

        public const int Dsig = 1146308935;

        public const int Name = 1851878757;

        public const int Post = 1886352244;

        public const int Hhea = 1751672161;

        public const int Hmtx = 1752003704;

        public const int Os2 = 1330851634;

        public const int Loca = 1819239265;

        public const int Glyf = 1735162214;

        public const int Cff = 1128678944;

        public const int Cvt = 1668707360;

        public const int Kern = 1801810542;

        public const int Gdef = 1195656518;

        public const int Gsub = 1196643650;

        public const int Gpos = 1196445523;

        public const int Prep = 1886545264;

        public const int Fpgm = 1718642541;

        public const int Svg = 1398163232;

        /// <summary>
        /// Model for the font table tags.
        /// </summary>
        public OtfTableTag()
        {
        }
    }
}

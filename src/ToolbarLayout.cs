/*
 * Provides integer fixed-point arithmetic helpers and an integer rectangle type. ToolboxList has
 * static routines that scale products, blend packed four-field integers with weights, interpolate,
 * and adjust one triple of values from another. Every shift amount, mask and constant in
 * ToolboxList comes from LineTableEditorAttribute.AllocateDockingPane, so the exact scales are not
 * visible here. ToolbarLayout stores two opposite corners as four ints and supports normalizing,
 * growing, intersecting, merging, overlap testing and splitting. ProcessEditor holds named
 * constants, and within this file only namesAvailable is read, by ToolboxList.PublishTreeNode.
 */
using System;


namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Stateless holder of static integer routines; AllocateSymbol is the shared rounding product
    /// that ShowToolbox, PublishTreeNode and FormatTreeNode all build on.
    /// </summary>
    class ToolboxList
    {
        public ToolboxList()
        {
        }
        /// <summary>
        /// Adds to value a right-shifted copy of itself, so the result grows in proportion to
        /// value; for negative input the arithmetic shift rounds toward negative infinity.
        /// </summary>
        internal static int ConnectPage(int value)
        {
            return value + (value >> LineTableEditorAttribute.AllocateDockingPane(102258));
        }
        /// <summary>
        /// Fixed-point multiply: the full product is formed in 32-bit int before the shift, so
        /// large operands wrap (unless compiled as checked) before scaling can reduce them.
        /// </summary>
        internal static int ListImage(int a, int b)
        {
            return (a * b) >> LineTableEditorAttribute.AllocateDockingPane(102262);
        }
        /// <summary>
        /// Weighted sum of two scaled terms; each term is shifted on its own, so each truncates
        /// separately and the result can be below the exactly rounded sum.
        /// </summary>
        internal static int AllocateDockingPane(int a, int weightA, int b, int weightB)
        {
            return ((a * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102266)) + ((b * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102270));
        }
        
        /// <summary>
        /// Blends two packed values field by field, with weightA applied to a and weightB applied
        /// to b.
        /// </summary>
        internal static int DisconnectFile(int a, int weightA, int b, int weightB)
        {
            // Each field is pulled out by a shift and a mask, multiplied by its weight and shifted
            // back down, and the two contributions are added; the byte cast keeps only the low 8
            // bits, so a sum above 255 wraps instead of clamping.
            byte bHele = (byte)(((((a >> LineTableEditorAttribute.AllocateDockingPane(102274)) & LineTableEditorAttribute.AllocateDockingPane(102278)) * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102282)) + ((((b >> LineTableEditorAttribute.AllocateDockingPane(102286)) & LineTableEditorAttribute.AllocateDockingPane(102290)) * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102294)));
            byte bGruen = (byte)(((((a >> LineTableEditorAttribute.AllocateDockingPane(102298)) & LineTableEditorAttribute.AllocateDockingPane(102302)) * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102306)) + ((((b >> LineTableEditorAttribute.AllocateDockingPane(102310)) & LineTableEditorAttribute.AllocateDockingPane(102314)) * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102318)));
            byte bBlau = (byte)(((((a >> LineTableEditorAttribute.AllocateDockingPane(102322)) & LineTableEditorAttribute.AllocateDockingPane(102326)) * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102330)) + ((((b >> LineTableEditorAttribute.AllocateDockingPane(102334)) & LineTableEditorAttribute.AllocateDockingPane(102338)) * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102342)));
            // The last field is taken by mask alone without a prior shift, so it is read from the
            // lowest bits of each input.
            byte bAlpha = (byte)((((a & LineTableEditorAttribute.AllocateDockingPane(102346)) * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102350)) + (((b & LineTableEditorAttribute.AllocateDockingPane(102354)) * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102358)));
            // Repacks the four bytes by shifting three of them into place and adding the last
            // unshifted; addition acts like OR only if the shifted fields do not overlap.
            return (bHele << LineTableEditorAttribute.AllocateDockingPane(102362)) + (bGruen << LineTableEditorAttribute.AllocateDockingPane(102366)) + (bBlau << LineTableEditorAttribute.AllocateDockingPane(102370)) + bAlpha;
        }
        
        /// <summary>
        /// Has the same expression shape as DisconnectFile, but every shift and mask is read from
        /// its own constant id, so any difference between the two lies only in those values.
        /// </summary>
        internal static int FormatNetwork(int a, int weightA, int b, int weightB)
        {
            byte bHele = (byte)(((((a >> LineTableEditorAttribute.AllocateDockingPane(102374)) & LineTableEditorAttribute.AllocateDockingPane(102378)) * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102382)) + ((((b >> LineTableEditorAttribute.AllocateDockingPane(102386)) & LineTableEditorAttribute.AllocateDockingPane(102390)) * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102394)));
            byte bGruen = (byte)(((((a >> LineTableEditorAttribute.AllocateDockingPane(102398)) & LineTableEditorAttribute.AllocateDockingPane(102402)) * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102406)) + ((((b >> LineTableEditorAttribute.AllocateDockingPane(102410)) & LineTableEditorAttribute.AllocateDockingPane(102414)) * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102418)));
            byte bBlau = (byte)(((((a >> LineTableEditorAttribute.AllocateDockingPane(102422)) & LineTableEditorAttribute.AllocateDockingPane(102426)) * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102430)) + ((((b >> LineTableEditorAttribute.AllocateDockingPane(102434)) & LineTableEditorAttribute.AllocateDockingPane(102438)) * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102442)));
            byte bAlpha = (byte)((((a & LineTableEditorAttribute.AllocateDockingPane(102446)) * weightA) >> LineTableEditorAttribute.AllocateDockingPane(102450)) + (((b & LineTableEditorAttribute.AllocateDockingPane(102454)) * weightB) >> LineTableEditorAttribute.AllocateDockingPane(102458)));
            return (bHele << LineTableEditorAttribute.AllocateDockingPane(102462)) + (bGruen << LineTableEditorAttribute.AllocateDockingPane(102466)) + (bBlau << LineTableEditorAttribute.AllocateDockingPane(102470)) + bAlpha;
        }
        /// <summary>
        /// When the two shift amounts are equal, this equals b + (((a - b) * factor) &gt;&gt;
        /// shift), that is, a move from b toward a by factor, rounded down; factor at zero then
        /// yields b.
        /// </summary>
        internal static int BuildAssembly(int a, int b, int factor)
        {
            return ((a - b) * factor + (b << LineTableEditorAttribute.AllocateDockingPane(102474))) >> LineTableEditorAttribute.AllocateDockingPane(102478);
        }
        /// <summary>
        /// Multiplies with a bias added, then folds a shifted copy of the sum back in before the
        /// final shift, which corrects the truncation of a plain shift-divide.
        /// </summary>
        internal static int AllocateSymbol(int a, int b)
        {
            int t = (a * b) + LineTableEditorAttribute.AllocateDockingPane(102482);
            // Adding t >> shift to t before the final shift lets the result reach the top of the
            // range for the largest inputs, which a single truncating shift would miss.
            t = t + (t >> LineTableEditorAttribute.AllocateDockingPane(102486));
            return t >> LineTableEditorAttribute.AllocateDockingPane(102490);
        }
        /// <summary>
        /// Complement-style combination a + b - product(a, b); it is used by PublishTreeNode for
        /// one of its branches.
        /// </summary>
        internal static int ShowToolbox(int a, int b)
        {
            return a + b - ToolboxList.AllocateSymbol(a, b);
        }
        /// <summary>
        /// Picks between two combinations of a and a scaled b, depending on how b compares with a
        /// constant threshold.
        /// </summary>
        internal static int PublishTreeNode(int a, int b)
        {
            // p is b scaled up by a left shift and is shared by both branches.
            int p = b << LineTableEditorAttribute.AllocateDockingPane(102494);
            if ((b > LineTableEditorAttribute.AllocateDockingPane(102498) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(102502))
            {

                return ToolboxList.AllocateSymbol(a, p);
            }
            else
            {

                // Subtracts ProcessEditor.namesAvailable (255) before the complement step; with p
                // = 300, for example, this calls ShowToolbox(a, 45).
                return ToolboxList.ShowToolbox(a, p - ProcessEditor.namesAvailable);
            }
        }
        /// <summary>
        /// Complements firstNames against a constant, handles two cut-off cases with fixed results,
        /// and otherwise returns a ratio of activeUri to the complemented value.
        /// </summary>
        internal static int AttachToolbar(int activeUri, int firstNames)
        {
            // From here on firstNames holds the complement, and both later branches compare and
            // divide by that complement, not by the argument as passed in.
            firstNames = LineTableEditorAttribute.AllocateDockingPane(102506) - firstNames;
            // A fixed return for one exact activeUri value skips the division entirely.
            if (activeUri == LineTableEditorAttribute.AllocateDockingPane(102510))
            {

                return LineTableEditorAttribute.AllocateDockingPane(102514);
            }
            else
            {
                // The bool comparison is turned into 1 or 0 and matched against a constant, so
                // which side of the comparison returns early is set by that constant.
                if ((activeUri < firstNames ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(102518))
                {

                    return LineTableEditorAttribute.AllocateDockingPane(102522);
                }
                else
                {

                    // Adding firstNames to the numerator before dividing by a left-shifted
                    // firstNames biases the truncating division upward; a complemented value of
                    // zero would make this an integer division by zero, which throws
                    // DivideByZeroException.
                    return (LineTableEditorAttribute.AllocateDockingPane(102526) * activeUri + firstNames) / (firstNames << LineTableEditorAttribute.AllocateDockingPane(102530));
                }
            }
        }
        /// <summary>
        /// Mirror of AttachToolbar: here activeUri is complemented instead of firstNames, and the
        /// final ratio is subtracted from a constant.
        /// </summary>
        internal static int CloseReference(int activeUri, int firstNames)
        {
            // Later comparisons and the division all use this complemented activeUri.
            activeUri = LineTableEditorAttribute.AllocateDockingPane(102534) - activeUri;
            if (activeUri == LineTableEditorAttribute.AllocateDockingPane(102538))
            {

                return LineTableEditorAttribute.AllocateDockingPane(102542);
            }
            else
            {
                if ((activeUri < firstNames ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(102546))
                {

                    return LineTableEditorAttribute.AllocateDockingPane(102550);
                }
                else
                {

                    // Same biased division as in AttachToolbar, reflected by subtracting it from a
                    // constant.
                    return LineTableEditorAttribute.AllocateDockingPane(102554) - (LineTableEditorAttribute.AllocateDockingPane(102558) * activeUri + firstNames) / (firstNames << LineTableEditorAttribute.AllocateDockingPane(102562));
                }
            }
        }
        /// <summary>
        /// Moves a by a product-based amount: it subtracts when b is below a threshold and adds
        /// otherwise, with the size of the move coming from AllocateSymbol products.
        /// </summary>
        internal static int FormatTreeNode(int a, int b)
        {
            // Below the threshold, the weight is a constant minus a left-shifted b, so the pull on
            // a is strongest for the smallest b.
            if (b < LineTableEditorAttribute.AllocateDockingPane(102566))
            {

                // The nested products scale by both a and its complement, so the subtracted amount
                // goes to zero at either end of the range of a.
                return a - ToolboxList.AllocateSymbol(ToolboxList.AllocateSymbol(LineTableEditorAttribute.AllocateDockingPane(102570) - (b << LineTableEditorAttribute.AllocateDockingPane(102574)), a), LineTableEditorAttribute.AllocateDockingPane(102578) - a);
            }
            else
            {
                int scaler;
                // The scaler is a polynomial built from AllocateSymbol products for small a and a
                // square root for larger a; both branches assign scaler before its use below.
                if (a < LineTableEditorAttribute.AllocateDockingPane(102582))
                {

                    scaler = ToolboxList.AllocateSymbol(ToolboxList.AllocateSymbol((a << LineTableEditorAttribute.AllocateDockingPane(102586)) - LineTableEditorAttribute.AllocateDockingPane(102590), a) + LineTableEditorAttribute.AllocateDockingPane(102594), a);
                }
                else
                {

                    // Math.Sqrt works in double, and the int cast truncates the root toward zero.
                    scaler = (int)Math.Sqrt(LineTableEditorAttribute.BuildAssembly(102598) * a);
                }

                // Adds a product of (shifted b minus a constant) and (scaler - a), so a moves
                // toward scaler as b rises above the threshold.
                return a + ToolboxList.AllocateSymbol((b << LineTableEditorAttribute.AllocateDockingPane(102606)) - LineTableEditorAttribute.AllocateDockingPane(102610), scaler - a);
            }
        }
        /// <summary>
        /// Forwards to DisablePage with the two triples swapped, so the second triple given here is
        /// the one DisablePage shifts and the first is its reference.
        /// </summary>
        internal static void OrderStream(int activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, out int userDataSet, out int parentColor, out int urlAvailable)
        {
            ToolboxList.DisablePage(outputAvailable, categoryAvailable, lastSyncObject, activeUri, firstNames, sessionToken, out userDataSet, out parentColor, out urlAvailable);
        }
        /// <summary>
        /// Runs DisablePage and then Reduce on its output, passing the first original triple as
        /// Reduce's second triple; v, hor and ver carry the intermediate result between the two
        /// calls.
        /// </summary>
        internal static void BuildSymbol(int activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, out int userDataSet, out int parentColor, out int urlAvailable)
        {
            int v;
            int hor;
            int ver;
            ToolboxList.DisablePage(outputAvailable, categoryAvailable, lastSyncObject, activeUri, firstNames, sessionToken, out v, out hor, out ver);
            ToolboxList.Reduce(v, hor, ver, activeUri, firstNames, sessionToken, out userDataSet, out parentColor, out urlAvailable);
        }
        /// <summary>
        /// Shifts the first triple by a common offset taken from the weighted difference to the
        /// second triple, then pulls the result back toward a weighted level of the second triple
        /// if any value leaves the range the mask test checks.
        /// </summary>
        internal static void DisablePage(int activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, out int userDataSet, out int parentColor, out int urlAvailable)
        {
            // p is a weighted sum of the per-component differences plus a bias, shifted down, and
            // the same p is added to all three components of the first triple.
            int p = ((outputAvailable - activeUri) * LineTableEditorAttribute.AllocateDockingPane(102614)) + ((categoryAvailable - firstNames) * LineTableEditorAttribute.AllocateDockingPane(102618)) + ((lastSyncObject - sessionToken) * LineTableEditorAttribute.AllocateDockingPane(102622)) + LineTableEditorAttribute.AllocateDockingPane(102626) >> LineTableEditorAttribute.AllocateDockingPane(102630);
            int scale;
            int v = (activeUri + p);
            int hor = (firstNames + p);
            int ver = (sessionToken + p);
            // The uint casts make any negative masked value compare as very large, so one test
            // catches both overflow and underflow of any of the three values.
            if ((uint)((v | hor | ver) & LineTableEditorAttribute.AllocateDockingPane(102634)) > (uint)LineTableEditorAttribute.AllocateDockingPane(102638))
            {
                // t is the same weighted level as p but taken from the second triple alone; the
                // three values are rescaled around it.
                int t = (outputAvailable * LineTableEditorAttribute.AllocateDockingPane(102642)) + (categoryAvailable * LineTableEditorAttribute.AllocateDockingPane(102646)) + (lastSyncObject * LineTableEditorAttribute.AllocateDockingPane(102650)) + LineTableEditorAttribute.AllocateDockingPane(102654) >> LineTableEditorAttribute.AllocateDockingPane(102658);
                // The sign of p tells which limit was crossed: a positive shift rescales against
                // the largest value, otherwise against the smallest.
                if (p > LineTableEditorAttribute.AllocateDockingPane(102662))
                {
                    int maxvalue = Math.Max (v, Math.Max(hor, ver));
                    // The scale maps the distance from t to maxvalue onto the room left between t
                    // and a constant upper limit; maxvalue equal to t would make the divisor zero.
                    scale = (LineTableEditorAttribute.AllocateDockingPane(102666) - t << LineTableEditorAttribute.AllocateDockingPane(102670)) / (maxvalue - t);
                }
                else
                {
                    int minvalue = Math.Min(v, Math.Min(hor, ver));
                    // The same scaling toward the lower side, with t - minvalue as the divisor.
                    scale = (t << LineTableEditorAttribute.AllocateDockingPane(102674)) / (t - minvalue);
                }

                // Each value keeps its offset from t multiplied by scale, with a rounding bias
                // added before the shift; t itself stays fixed.
                v = t + (((v - t) * scale + LineTableEditorAttribute.AllocateDockingPane(102678)) >> LineTableEditorAttribute.AllocateDockingPane(102682));
                hor = t + (((hor - t) * scale + LineTableEditorAttribute.AllocateDockingPane(102686)) >> LineTableEditorAttribute.AllocateDockingPane(102690));
                ver = t + (((ver - t) * scale + LineTableEditorAttribute.AllocateDockingPane(102694)) >> LineTableEditorAttribute.AllocateDockingPane(102698));
            }
            userDataSet = v;
            parentColor = hor;
            urlAvailable = ver;
        }
        /// <summary>
        /// Gives the first triple the spread of the second triple while keeping its weighted level,
        /// then pulls any value that leaves range back toward that level.
        /// </summary>
        internal static void Reduce(int activeUri, int firstNames, int sessionToken, int outputAvailable, int categoryAvailable, int lastSyncObject, out int userDataSet, out int parentColor, out int urlAvailable)
        {
            int minvalue = Math.Min(activeUri, Math.Min(firstNames, sessionToken));
            int maxvalue = Math.Max(activeUri, Math.Max(firstNames, sessionToken));
            // When all three first values are equal there is no spread to scale, so the division
            // below is skipped and firstNames is returned in all three outputs.
            if (minvalue == maxvalue)
            {
                userDataSet = firstNames;
                parentColor = firstNames;
                urlAvailable = firstNames;
            }
            else
            {
                // The second triple contributes only its spread, maxvalue2 minus minvalue2.
                int minvalue2 = Math.Min(outputAvailable, Math.Min(categoryAvailable, lastSyncObject));
                int maxvalue2 = Math.Max(outputAvailable, Math.Max(categoryAvailable, lastSyncObject));
                int intensity;
                // hue is the ratio of the two spreads in fixed point; the guard above keeps
                // maxvalue - minvalue above zero.
                int hue = (maxvalue2 - minvalue2 << LineTableEditorAttribute.AllocateDockingPane(102702)) / (maxvalue - minvalue);
                // intensity is a weighted level of the first triple, the fixed point around which
                // the three values are stretched.
                intensity = activeUri * LineTableEditorAttribute.AllocateDockingPane(102706) + firstNames * LineTableEditorAttribute.AllocateDockingPane(102710) + sessionToken * LineTableEditorAttribute.AllocateDockingPane(102714) + LineTableEditorAttribute.AllocateDockingPane(102718) >> LineTableEditorAttribute.AllocateDockingPane(102722);
                // Each value's distance from intensity is multiplied by hue with a rounding bias
                // added, so the spread of the result follows the second triple.
                int red = intensity + (((activeUri - intensity) * hue + LineTableEditorAttribute.AllocateDockingPane(102726)) >> LineTableEditorAttribute.AllocateDockingPane(102730));
                int green = intensity + (((firstNames - intensity) * hue + LineTableEditorAttribute.AllocateDockingPane(102734)) >> LineTableEditorAttribute.AllocateDockingPane(102738));
                int blue = intensity + (((sessionToken - intensity) * hue + LineTableEditorAttribute.AllocateDockingPane(102742)) >> LineTableEditorAttribute.AllocateDockingPane(102746));
                // The same uint-cast test as in DisablePage flags any negative or too large value.
                if ((uint)((red | green | blue) & LineTableEditorAttribute.AllocateDockingPane(102750)) > (uint)LineTableEditorAttribute.AllocateDockingPane(102754))
                {
                    int t1, t2;
                    int minvalue3 = Math.Min(red, Math.Min(green, blue));
                    int maxvalue3 = Math.Max(red, Math.Max(green, blue));
                    // t1 limits the stretch so the smallest value does not go below the bottom,
                    // and t2 below limits it so the largest does not exceed the top; a fixed
                    // constant is used when that side is not exceeded.
                    if (minvalue3 < LineTableEditorAttribute.AllocateDockingPane(102758))
                        t1 = (intensity << LineTableEditorAttribute.AllocateDockingPane(102762)) / (intensity - minvalue3);
                    else
                        t1 = LineTableEditorAttribute.AllocateDockingPane(102766);

                    if (maxvalue3 > LineTableEditorAttribute.AllocateDockingPane(102770))
                        t2 = (LineTableEditorAttribute.AllocateDockingPane(102774) - intensity << LineTableEditorAttribute.AllocateDockingPane(102778)) / (maxvalue3 - intensity);
                    else
                        t2 = LineTableEditorAttribute.AllocateDockingPane(102782);

                    // Taking the smaller factor keeps both sides within range in one pass, and
                    // intensity stays unchanged as the centre.
                    hue = Math.Min(t1, t2);
                    red = intensity + (((red - intensity) * hue + LineTableEditorAttribute.AllocateDockingPane(102786)) >> LineTableEditorAttribute.AllocateDockingPane(102790));
                    green = intensity + (((green - intensity) * hue + LineTableEditorAttribute.AllocateDockingPane(102794)) >> LineTableEditorAttribute.AllocateDockingPane(102798));
                    blue = intensity + (((blue - intensity) * hue + LineTableEditorAttribute.AllocateDockingPane(102802)) >> LineTableEditorAttribute.AllocateDockingPane(102806));
                }
                userDataSet = red;
                parentColor = green;
                urlAvailable = blue;
            }
        }
    }
    /// <summary>
    /// Rectangle of four ints: activeUri and sessionToken bound one axis and firstNames and
    /// outputAvailable the other, with width and height as their differences; its constructors do
    /// not reorder corners, except the double constructor.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ToolbarLayout
    {
        /// <summary>
        /// Lower bound of the width axis; width is sessionToken minus this.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int activeUri;
        /// <summary>
        /// Lower bound of the height axis; height is outputAvailable minus this.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int firstNames;
        /// <summary>
        /// Upper bound of the width axis; the intersection and union code treats activeUri above
        /// this as an inverted rectangle.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int sessionToken;
        /// <summary>
        /// Upper bound of the height axis.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int outputAvailable;
        // Constructors
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ToolbarLayout()
        {
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ToolbarLayout(int activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            // Stores the values as given, so a caller can build an inverted rectangle; ShowToolbox
            // reorders the corners afterward.
            this.activeUri = activeUri;
            this.sessionToken = sessionToken;
            this.firstNames = firstNames;
            this.outputAvailable = outputAvailable;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ToolbarLayout(ToolbarLayout other)
        {
            this.activeUri = other.activeUri;
            this.firstNames = other.firstNames;
            this.sessionToken = other.sessionToken;
            this.outputAvailable = other.outputAvailable;
        }
        /// <summary>
        /// Delegates to the static AllocateSymbol, which orders the corners on each axis and rounds
        /// them to ints.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ToolbarLayout(double activeUri, double firstNames, double sessionToken, double outputAvailable)
        {
            ToolbarLayout.AllocateSymbol(activeUri, firstNames, sessionToken, outputAvailable, out this.activeUri, out this.firstNames, out this.sessionToken, out this.outputAvailable);
        }
        // Properties
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int FormatNetwork
        {
            // Width; it is negative when activeUri exceeds sessionToken.
            get
            {
                return this.sessionToken - this.activeUri;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int BuildAssembly
        {
            // Height; it is negative when firstNames exceeds outputAvailable.
            get
            {
                return this.outputAvailable - this.firstNames;
            }
        }
        // Static Methods
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void AllocateSymbol(double activeUri, double firstNames, double sessionToken, double outputAvailable, out int categoryAvailable, out int lastSyncObject, out int userDataSet, out int parentColor)
        {
            // Swapping first makes the floor calls below apply to the lower bound and the ceiling
            // calls to the upper bound, whatever order the caller used.
            if (activeUri > sessionToken)
            {
                double dtemp = sessionToken;
                sessionToken = activeUri;
                activeUri = dtemp;
            }
            if (firstNames > outputAvailable)
            {
                double dtemp = outputAvailable;
                outputAvailable = firstNames;
                firstNames = dtemp;
            }
            // Lower edges are rounded down after adding an offset and upper edges rounded up after
            // subtracting it; the int casts overflow for doubles out of int range.
            categoryAvailable = (int)Math.Floor(activeUri + LineTableEditorAttribute.BuildAssembly(102810));
            lastSyncObject = (int)Math.Floor(firstNames + LineTableEditorAttribute.BuildAssembly(102818));
            userDataSet = (int)Math.Ceiling(sessionToken - LineTableEditorAttribute.BuildAssembly(102826));
            parentColor = (int)Math.Ceiling(outputAvailable - LineTableEditorAttribute.BuildAssembly(102834));
        }
        // Public Methods
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void ShowToolbox()
        {
            // Normalizes in place so each lower bound is at most its upper bound; the two axes are
            // checked on their own.
            if (this.activeUri > this.sessionToken)
            {
                int itemp = this.sessionToken;
                this.sessionToken = this.activeUri;
                this.activeUri = itemp;
            }
            if (this.firstNames > this.outputAvailable)
            {
                int itemp = this.outputAvailable;
                this.outputAvailable = this.firstNames;
                this.firstNames = itemp;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void PublishTreeNode(int activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            // Grows this rectangle to also cover the given bounds; the arguments are not
            // normalized first, so an inverted argument is merged as given.
            this.activeUri = Math.Min(this.activeUri, activeUri);
            this.firstNames = Math.Min(this.firstNames, firstNames);
            this.sessionToken = Math.Max(this.sessionToken, sessionToken);
            this.outputAvailable = Math.Max(this.outputAvailable, outputAvailable);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool AttachToolbar(int activeUri, int firstNames, int sessionToken, int outputAvailable)
        {
            // These are the corners of the would-be intersection, for example this (0,0,10,10) and
            // (5,5,20,20) give maxpx 5, maxpy 5, minkx 10, minky 10.
            int maxpx = Math.Max(this.activeUri, activeUri);
            int maxpy = Math.Max(this.firstNames, firstNames);
            int minkx = Math.Min(this.sessionToken, sessionToken);
            int minky = Math.Min(this.outputAvailable, outputAvailable);
            // In that example minkx 10 > maxpx 5, so the result is minky 10 > maxpy 5, true;
            // touching edges such as minkx == maxpx take the constant branch instead.
            return (minkx <= maxpx ? LineTableEditorAttribute.AllocateDockingPane(102842) : (minky > maxpy ? 1 : 0)) != 0;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ToolbarLayout[] CloseReference(int count)
        {
            // Any count that matches neither constant returns null.
            ToolbarLayout[] parts = null;
            if (count == LineTableEditorAttribute.AllocateDockingPane(102846))
            {
                parts = new ToolbarLayout[count];
                // The first form makes an array of exactly count slots and splits this rectangle
                // once.
                ToolbarLayout.FormatTreeNode(this, parts, LineTableEditorAttribute.AllocateDockingPane(102854));
            }
            else if (count == LineTableEditorAttribute.AllocateDockingPane(102850))
            {
                parts = new ToolbarLayout[LineTableEditorAttribute.AllocateDockingPane(102858)];
                ToolbarLayout.FormatTreeNode(this, parts, LineTableEditorAttribute.AllocateDockingPane(102862));
                // After the first split, one of its halves is split again into the same array;
                // these later splits can overwrite slots that were written earlier.
                ToolbarLayout.FormatTreeNode(parts[LineTableEditorAttribute.AllocateDockingPane(102866)], parts, LineTableEditorAttribute.AllocateDockingPane(102870));
                ToolbarLayout.FormatTreeNode(parts[LineTableEditorAttribute.AllocateDockingPane(102874)], parts, LineTableEditorAttribute.AllocateDockingPane(102878));
            }


            return parts;
        }
        /// <summary>
        /// Writes two side-by-side halves into consecutive slots starting at index. The
        /// right half takes width minus the left width, so the remainder of an odd integer division
        /// goes to it and no column is lost.
        /// </summary>
        private static void FormatTreeNode(ToolbarLayout rect, ToolbarLayout[] parts, int index)
        {
            int width = rect.FormatNetwork;
            int height = rect.BuildAssembly;
            // The left half keeps the left edge and the full height; integer division truncates
            // toward zero, so with a negative width the split point moves toward activeUri.
            parts[index] = new ToolbarLayout(rect.activeUri, rect.firstNames, rect.activeUri + width / LineTableEditorAttribute.AllocateDockingPane(102882), rect.outputAvailable);
            // The right half starts where the left half ends, which keeps the two halves adjacent
            // without a gap or an overlap.
            parts[index + LineTableEditorAttribute.AllocateDockingPane(102886)] = new ToolbarLayout(parts[index].sessionToken, rect.firstNames, parts[index].sessionToken + (width - parts[index].FormatNetwork), rect.outputAvailable);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public double[] OrderStream()
        {
            // Copies the four bounds into a new double array, so later changes to the array do not
            // reach the rectangle.
            double[] values = new double[LineTableEditorAttribute.AllocateDockingPane(102890)];
            values[LineTableEditorAttribute.AllocateDockingPane(102894)] = this.activeUri;
            values[LineTableEditorAttribute.AllocateDockingPane(102898)] = this.firstNames;
            values[LineTableEditorAttribute.AllocateDockingPane(102902)] = this.sessionToken;
            values[LineTableEditorAttribute.AllocateDockingPane(102906)] = this.outputAvailable;
            return values;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ToolbarLayout BuildSymbol(ToolbarLayout a, ToolbarLayout b)
        {
            // If either input is inverted on the width axis, the other input instance is returned
            // unchanged rather than a copy.
            if (a.activeUri > a.sessionToken)
            {

                return b;
            }
            else
            {
                if (b.activeUri > b.sessionToken)
                {

                    return a;
                }
                else
                {
                    // item starts from four constants and is the return value for the degenerate
                    // cases below.
                    ToolbarLayout item = new ToolbarLayout(LineTableEditorAttribute.AllocateDockingPane(102910), LineTableEditorAttribute.AllocateDockingPane(102914), LineTableEditorAttribute.AllocateDockingPane(102918), LineTableEditorAttribute.AllocateDockingPane(102922));
                    // When a has zero width, the constant decides the result; otherwise a
                    // zero-width b sends back the constant item.
                    if ((byte)((a.activeUri == a.sessionToken) ? LineTableEditorAttribute.AllocateDockingPane(102926) : ((b.activeUri == b.sessionToken) ? 1 : 0)) != 0)
                    {

                        return item;
                    }

                    // Intersection: larger lower bounds and smaller upper bounds; for example,
                    // (0,0,10,10) and (5,5,20,20) give (5,5,10,10).
                    item.activeUri = ((a.activeUri < b.activeUri) ? b.activeUri : a.activeUri);
                    item.firstNames = ((a.firstNames < b.firstNames) ? b.firstNames : a.firstNames);
                    item.sessionToken = ((a.sessionToken > b.sessionToken) ? b.sessionToken : a.sessionToken);
                    item.outputAvailable = ((a.outputAvailable > b.outputAvailable) ? b.outputAvailable : a.outputAvailable);
                    // An empty intersection on either axis sets all four fields to one constant.
                    if ((byte)((item.sessionToken < item.activeUri) ? LineTableEditorAttribute.AllocateDockingPane(102930) : ((item.outputAvailable < item.firstNames) ? 1 : 0)) != 0)
                    {
                        item.outputAvailable = LineTableEditorAttribute.AllocateDockingPane(102934);
                        item.sessionToken = (item.outputAvailable);
                        item.firstNames = (item.sessionToken);
                        item.activeUri = (item.firstNames);
                    }

                    return item;
                }
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void BuildSymbol(ToolbarLayout a, ToolbarLayout b, ref ToolbarLayout result)
        {
            // Same rules as the returning overload, but the answer goes into result.
            if (a.activeUri > a.sessionToken)
            {
                // Assigning here rebinds the caller's variable to b itself, so the caller then
                // shares b and later changes through it affect b.
                result = b;
            }
            else
            {
                if (b.activeUri > b.sessionToken)
                {
                    result = a;
                }
                else
                {
                    int num;
                    // The branches that assign fields write into the object result refers to,
                    // which must therefore be non-null.
                    if ((byte)((a.activeUri == a.sessionToken) ? LineTableEditorAttribute.AllocateDockingPane(102938) : ((b.activeUri == b.sessionToken) ? 1 : 0)) != 0)
                    {
                        result.outputAvailable = (num = LineTableEditorAttribute.AllocateDockingPane(102942));
                        result.sessionToken = (num);
                        result.firstNames = (num);
                        result.activeUri = (num);
                    }
                    else
                    {
                        // Same intersection as the returning overload, written directly into
                        // result's fields.
                        result.activeUri = ((a.activeUri < b.activeUri) ? b.activeUri : a.activeUri);
                        result.firstNames = ((a.firstNames < b.firstNames) ? b.firstNames : a.firstNames);
                        result.sessionToken = ((a.sessionToken > b.sessionToken) ? b.sessionToken : a.sessionToken);
                        result.outputAvailable = ((a.outputAvailable > b.outputAvailable) ? b.outputAvailable : a.outputAvailable);
                        if ((byte)((result.sessionToken < result.activeUri) ? LineTableEditorAttribute.AllocateDockingPane(102946) : ((result.outputAvailable < result.firstNames) ? 1 : 0)) != 0)
                        {
                            result.outputAvailable = (num = LineTableEditorAttribute.AllocateDockingPane(102950));
                            result.sessionToken = (num);
                            result.firstNames = (num);
                            result.activeUri = (num);
                        }
                    }
                }
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ToolbarLayout DisablePage(ToolbarLayout a, ToolbarLayout b)
        {
            // item is built before the early returns, but only the full merge at the end returns
            // it.
            ToolbarLayout item = new ToolbarLayout(LineTableEditorAttribute.AllocateDockingPane(102954), LineTableEditorAttribute.AllocateDockingPane(102958), LineTableEditorAttribute.AllocateDockingPane(102962), LineTableEditorAttribute.AllocateDockingPane(102966));
            // Inverted inputs are returned as they are: a is checked before b, so if both are
            // inverted a wins.
            if (a.activeUri > a.sessionToken)
            {
                return a;
            }
            if (b.activeUri > b.sessionToken)
            {
                return b;
            }
            // A zero-width input counts as empty, so the other input is returned.
            if (a.activeUri == a.sessionToken)
            {
                return b;
            }
            if (b.activeUri == b.sessionToken)
            {
                return a;
            }
            // Union: smaller lower bounds and larger upper bounds; for example, (0,0,10,10) and
            // (5,5,20,20) give (0,0,20,20).
            item.activeUri = ((a.activeUri < b.activeUri) ? a.activeUri : b.activeUri);
            item.firstNames = ((a.firstNames < b.firstNames) ? a.firstNames : b.firstNames);
            item.sessionToken = ((a.sessionToken > b.sessionToken) ? a.sessionToken : b.sessionToken);
            item.outputAvailable = ((a.outputAvailable > b.outputAvailable) ? a.outputAvailable : b.outputAvailable);
            return item;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool Reduce(ToolbarLayout a, ToolbarLayout b)
        {
            // When the first three fields match, the result is whether outputAvailable matches
            // too; otherwise a constant gives the result.
            return (!(a.activeUri == b.activeUri && a.firstNames == b.firstNames && a.sessionToken == b.sessionToken) ? LineTableEditorAttribute.AllocateDockingPane(102970) : ((a.outputAvailable == b.outputAvailable) ? 1 : 0)) != 0;
        }
        public override string ToString()
        {
            // The format string comes from ToolboxStream.ListImage, and the four bounds go into
            // args in field order.
            string format = ToolboxStream.ListImage(375080);
            object[] args = new object[LineTableEditorAttribute.AllocateDockingPane(102974)];
            args[LineTableEditorAttribute.AllocateDockingPane(102978)] = this.activeUri;
            args[LineTableEditorAttribute.AllocateDockingPane(102982)] = this.firstNames;
            args[LineTableEditorAttribute.AllocateDockingPane(102986)] = this.sessionToken;
            args[LineTableEditorAttribute.AllocateDockingPane(102990)] = this.outputAvailable;
            return string.Format(format, args);
        }

    }
    /// <summary>
    /// Named constants; within this file only namesAvailable is read.
    /// </summary>
    internal class ProcessEditor
    {
        internal const int activeUri = -1048576;
        internal const int firstNames = 1048576;
        internal const double sessionToken = 2.220446049250313e-16;
        internal const double outputAvailable = 1.4142135623730951;
        internal const int categoryAvailable = 32;
        internal const float lastSyncObject = 3.1415927f;
        internal const int userDataSet = 17;
        internal const int parentColor = 15;
        internal const int urlAvailable = 256;
        internal const int childContainer = 8;
        internal const int addressHandle = 256;
        /// <summary>
        /// Subtracted by ToolboxList.PublishTreeNode from its shifted value before calling
        /// ShowToolbox.
        /// </summary>
        internal const int namesAvailable = 255;
        internal const int fontCollection = 12;
        internal const int messageID = 4096;
        internal const int generatorMap = 4095;
        public ProcessEditor()
        {
        }
    }
}

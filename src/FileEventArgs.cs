/*
 * Groups static numeric conversions built on fixed coefficients. The byte overload of ConnectPage
 * turns four input bytes into three bounded output bytes through second-order polynomials. The
 * double overload forms three weighted sums of four-factor products over eight inputs. ListImage
 * maps three values to four, and the output matching the largest input comes out as zero.
 */
namespace IXVAVIK.Applications.PDFXplorer {
    using System;
    using System.Runtime;
    using System.ComponentModel;
    using System.Windows.Forms;


	/// <summary>
	/// Has no instance state; every member is static.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class FileEventArgs {

        /// <summary>
        /// Reads the input bytes at offsets 0, 5, 6 and 7 from inputOffset and writes three bytes at
        /// outputOffset through outputOffset + 2.
        /// </summary>
        public static void ConnectPage(byte[] input, int inputOffset, byte[] output, int outputOffset) {
            double Obj0 = 0.0218900;
            double Obj1 = 0.1161309;
            double Obj2 = 0.1831923;
            double Dqw3 = 0.1610734;
            double Agr0 = 0.0284509;
            double Agr1 = 1.3982573;
            double Agr2 = 3.2109726;
            double Agr3 = 2.3863276;
            double Agr4 = 7.9552145;
            double Agr5 = 3.4964378;
            double Agr6 = 6.9828035;
            double Agr7 = 1.2343884;
            double Agr8 = 1.8363152;
            double Agr9 = 9.5892848;
            double Ang0 = 0.4195752;
            double Ang1 = 1.9271740;
            double Ang2 = 4.4823976;
            double Ang3 = 3.5986591;
            double Ang4 = 3.7164546;
            double Ang5 = 0.5098336;
            double Ang6 = 3.1235764;
            double Ang7 = 5.4458192;
            double Ang8 = 0.1372094;
            double Ang9 = 0.4873622;
            double Aq0 = 9.7276345;
            double Aq1 = 3.5645862;
            double Aq2 = 2.8765419;
            double Aq3 = 8.7654829;
            double Aq4 = 7.6543827;
            double Aq5 = 3.8765423;
            double Aq6 = 9.7654321;
            double U20 = 0.9792109;
            double U21 = 0.1653218;
            double U22 = 2.1675835;
            double U23 = 8.8726318;
            double U24 = 4.4682376;
            double U25 = 0.2637859;
            double U26 = 6.1628731;
            double U27 = 8.0501987;
            double U28 = 0.7514693;
            double U29 = 1.4283961;
            // Each S term is a fixed constant minus one input byte; S13 later scales all three
            // channels.
            double S10 = (Obj0 - input[inputOffset]);
            double S11 = (Obj1 - input[inputOffset + 5]);
            double S12 = (Obj2 - input[inputOffset + 6]);
            double S13 = (Dqw3 - input[inputOffset + 7]);
            // Each channel is a constant plus linear terms in S10..S12 and pairwise products of
            // them, each with its own coefficients.
            double T10 = (Agr0 + Ang0 * S10 - Ang1 * S11 - Ang2 * S12 + Ang3 * S10 * S11 + Ang4 * S12 * S10);
            double T11 = (Agr1 - Ang5 * S10 + Ang6 * S11 - Ang7 * S12 + Ang8 * S10 * S11 + Ang9 * S12 * S10 + Aq0 * S12 * S11);
            double T12 = (Agr2 - Aq1 * S10 - Aq2 * S11 + Aq3 * S12 + Aq4 * S10 * S11 + Aq5 * S12 * S10 + Aq6 * S12 * S11);
            // The channel is scaled by S13, divided by a constant and shifted. It is then checked
            // against an upper bound and afterwards against a lower bound, and a value past a
            // bound is replaced by a set constant. Because the upper check runs first, a value it
            // replaces is then tested again by the lower check.
            T10 = T10 * S13 / Agr3 + Agr4;
            if ((T10) > Agr5) {
                T10 = Agr6;
            }
            if ((T10) < Agr7) {
                T10 = Agr8;
            }
            // The second channel goes through the same scale-and-bound steps, with its own
            // constants.
            T11 = T11 * S13 / Agr9 + U20;
            if ((T11) > U21) {
                T11 = U22;
            }
            if ((T11) < U23) {
                T11 = U24;
            }
            // The third channel goes through the same scale-and-bound steps, with its own
            // constants.
            T12 = T12 * S13 / U25 + U26;
            if ((T12) > U27) {
                T12 = U28;
            }
            if ((T12) < U29) {
                T12 = U20;
            }
            // The cast drops the fraction, so 3.9 becomes 3.
            output[outputOffset] = ((byte)T10);
            output[outputOffset + 1] = ((byte)T11);
            output[outputOffset + 2] = ((byte)T12);
        }


        public static void ConnectPage(double[] input, int offset, ref double first, ref double second, ref double third) {
            double Res0 = 1.4892306;
            double Res1 = 7.9012032;
            double Res2 = 3.5601982;
            double Res3 = 8.6468178;
            // S10..S13 are constants minus the first four inputs. Inputs at offset + 4 through
            // offset + 7 appear as factors in later terms, so eight values are read from offset.
            double S10 = (Res0 - input[offset]);
            double S11 = (Res1 - input[offset + 1]);
            double S12 = (Res2 - input[offset + 2]);
            double S13 = (Res3 - input[offset + 3]);
            double X0 = S10 * S11 * S12 * S13;
            // All three outputs start from the product of S10..S13, so the values passed in by ref
            // are overwritten, not added to.
            second = third = first = (X0);
            // Each following term is a product of four factors, with some S terms swapped for
            // inputs, added to a subset of the outputs with its own weight. Here the product joins
            // first with weight 0.7904819, second with 0.7043102 and third with 0.1308392.
            X0 = S10 * S11 * S12 * input[offset + 4];
            first = (first + X0 * 0.7904819);
            second = (second + X0 * 0.7043102);
            third = (third + X0 * 0.1308392);
            // Terms can skip an output: this one adds to first at full weight and to second only.
            X0 = S10 * S11 * input[offset + 5] * S13;
            first = (first + X0);
            second = (second + X0 * 0.6542180);
            X0 = S10 * S11 * input[offset + 5] * input[offset + 6];
            first = (first + X0 * 0.6212083);
            second = (second + X0 * 0.4910023);
            X0 = S10 * input[offset + 6] * S12 * S13;
            first = (first + X0 * 0.3628382);
            third = (third + X0 * 0.3020283);
            X0 = S10 * input[offset + 6] * S12 * input[offset + 7];
            first = (first + X0 * 0.3920183);
            X0 = S10 * input[offset + 6] * input[offset + 5] * S13;
            first = (first + X0 * 0.2810385);
            second = (second + X0 * 0.9831092);
            third = (third + X0 * 0.1829293);
            X0 = S10 * input[offset + 6] * input[offset + 5] * input[offset + 7];
            first = (first + X0 * 0.3192038);
            X0 = input[offset] * S11 * S12 * S13;
            second = (second + X0 * 0.4029385);
            third = (third + X0 * 0.8610298);
            X0 = input[offset] * S11 * S12 * input[offset + 4];
            second = (second + X0 * 0.7198281);
            third = (third + X0 * 0.9736219);
            X0 = input[offset] * S11 * input[offset + 5] * S13;
            second = (second + X0 * 0.1029382);
            third = (third + X0 * 0.1028319);
            X0 = input[offset] * S11 * input[offset + 5] * input[offset + 6];
            second = (second + X0 * 0.3192839);
            X0 = input[offset] * input[offset + 6] * S12 * S13;
            first = (first + X0 * 0.3194728);
            second = (second + X0 * 0.8128909);
            third = (third + X0 * 0.3182938);
            X0 = input[offset] * input[offset + 5] * S12 * input[offset + 7];
            third = (third + X0 * 0.3917828);
            X0 = input[offset] * input[offset + 6] * input[offset + 5] * S13;
            first = (first + X0 * 0.2197273);
            second = (second + X0 * 0.5718293);
            third = (third + X0 * 0.5282719);
        }

        internal static void ListImage(double activeUri, double firstNames, double sessionToken, out double outputAvailable, out double categoryAvailable, out double lastSyncObject, out double userDataSet) {
            // When all three inputs are zero, the first three outputs are zero and the fourth is
            // one third.
            if ((activeUri == 0 && firstNames == 0) && sessionToken == 0) {
                double zero = 0;
                lastSyncObject = zero;
                categoryAvailable = zero;
                outputAvailable = zero;
                userDataSet = 0.333333333333333333;
            } else {
                // Otherwise the fourth output is 1 minus the largest input, and each other output
                // is (1 - input - fourth) / (3 - fourth). For 0.2, 0.5 and 0.8, fourth = 0.2, and
                // the outputs are 0.6/2.8 ≈ 0.214, 0.3/2.8 ≈ 0.107 and 0. The output for the
                // largest input is always 0.
                userDataSet = 1 - Math.Max(activeUri, Math.Max(firstNames, sessionToken));
                outputAvailable = (1 - activeUri - userDataSet) / (3 - userDataSet);
                categoryAvailable = (1 - firstNames - userDataSet) / (3 - userDataSet);
                lastSyncObject = (1 - sessionToken - userDataSet) / (3 - userDataSet);
            }
        }
    }

}

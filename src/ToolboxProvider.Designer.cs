using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class ToolboxProvider : ResourceContext
    {
        /// <summary>
        /// Initializes a new <see cref="ToolboxProvider"/> class.
        /// </summary>
        public ToolboxProvider()
        {
        }
        /// <summary>
        /// Blends packed source pixels onto packed destination pixels, weighted by a coverage mask.
        /// </summary>
        /// <param name="destination">The destination buffer.</param>
        /// <param name="destinationOffset">The index in <paramref name="destination"/> of the first pixel.</param>
        /// <param name="count">The number of pixels to process.</param>
        /// <param name="source">The source pixels.</param>
        /// <param name="sourceOffset">The index in <paramref name="source"/> of the first pixel.</param>
        /// <param name="coverage">The coverage mask.</param>
        /// <param name="coverageOffset">The index in <paramref name="coverage"/> of the first value.</param>
        internal override void ConnectPage(int[] destination, int destinationOffset, int count, int[] source, int sourceOffset, byte[] coverage, int coverageOffset)
        {
            Byte dstAlpha;
            Byte dstC1;
            Byte dstC2;
            Byte dstC3;
            Byte srcAlpha;
            Byte srcC1;
            Byte srcC2;
            Byte srcC3;
            unchecked
            {
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1120672); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1120840))
                {
                    if (coverage[coverageOffset + i] > LineTableEditorAttribute.AllocateDockingPane(1120676))
                    {
                        srcAlpha = (Byte)((source[sourceOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120680)) & LineTableEditorAttribute.AllocateDockingPane(1120684));
                        srcC1 = (Byte)((source[sourceOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120688)) & LineTableEditorAttribute.AllocateDockingPane(1120692));
                        srcC2 = (Byte)((source[sourceOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120696)) & LineTableEditorAttribute.AllocateDockingPane(1120700));
                        srcC3 = (Byte)(source[sourceOffset + i] & LineTableEditorAttribute.AllocateDockingPane(1120704));
                        if (coverage[coverageOffset + i] < LineTableEditorAttribute.AllocateDockingPane(1120708))
                        {
                            srcC1 = (Byte)(((srcC1 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1120712)) >> LineTableEditorAttribute.AllocateDockingPane(1120716));
                            srcC2 = (Byte)(((srcC2 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1120720)) >> LineTableEditorAttribute.AllocateDockingPane(1120724));
                            srcC3 = (Byte)(((srcC3 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1120728)) >> LineTableEditorAttribute.AllocateDockingPane(1120732));
                            srcAlpha = (Byte)(((srcAlpha * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1120736)) >> LineTableEditorAttribute.AllocateDockingPane(1120740));
                        }
                        if (srcAlpha > LineTableEditorAttribute.AllocateDockingPane(1120744))
                        {
                            dstAlpha = (Byte)((destination[destinationOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120748)) & LineTableEditorAttribute.AllocateDockingPane(1120752));
                            dstC1 = (Byte)((destination[destinationOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120756)) & LineTableEditorAttribute.AllocateDockingPane(1120760));
                            dstC2 = (Byte)((destination[destinationOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120764)) & LineTableEditorAttribute.AllocateDockingPane(1120768));
                            dstC3 = (Byte)(destination[destinationOffset + i] & LineTableEditorAttribute.AllocateDockingPane(1120772));
                            Byte invDstAlpha = (Byte)(LineTableEditorAttribute.AllocateDockingPane(1120776) - dstAlpha);
                            Byte invSrcAlpha = (Byte)(LineTableEditorAttribute.AllocateDockingPane(1120780) - srcAlpha);
                            dstC1 = (Byte)((srcC1 * dstAlpha + dstC1 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1120784) * srcC1 * dstC1 + srcC1 * invDstAlpha + dstC1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1120788)) >> LineTableEditorAttribute.AllocateDockingPane(1120792));
                            dstC2 = (Byte)((srcC2 * dstAlpha + dstC2 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1120796) * srcC2 * dstC2 + srcC2 * invDstAlpha + dstC2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1120800)) >> LineTableEditorAttribute.AllocateDockingPane(1120804));
                            dstC3 = (Byte)((srcC3 * dstAlpha + dstC3 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1120808) * srcC3 * dstC3 + srcC3 * invDstAlpha + dstC3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1120812)) >> LineTableEditorAttribute.AllocateDockingPane(1120816));
                            dstAlpha = (Byte)(srcAlpha + dstAlpha - (((srcAlpha * dstAlpha) + LineTableEditorAttribute.AllocateDockingPane(1120820)) >> LineTableEditorAttribute.AllocateDockingPane(1120824)));
                            destination[destinationOffset + i] = (dstAlpha << LineTableEditorAttribute.AllocateDockingPane(1120828)) + (dstC1 << LineTableEditorAttribute.AllocateDockingPane(1120832)) + (dstC2 << LineTableEditorAttribute.AllocateDockingPane(1120836)) + dstC3;
                        }
                    }
                }
            }
        } // End of method ConnectPage
        /// <summary>
        /// Blends a single packed colour onto packed destination pixels, weighted by a coverage mask.
        /// </summary>
        /// <param name="destination">The destination buffer.</param>
        /// <param name="destinationOffset">The index in <paramref name="destination"/> of the first pixel.</param>
        /// <param name="count">The number of pixels to process.</param>
        /// <param name="color">The packed colour to blend.</param>
        /// <param name="coverage">The coverage mask.</param>
        /// <param name="coverageOffset">The index in <paramref name="coverage"/> of the first value.</param>
        internal override void ConnectPage(int[] destination, int destinationOffset, int count, int color, Byte[] coverage, int coverageOffset)
        {
            Byte dstAlpha;
            Byte dstC1;
            Byte dstC2;
            Byte dstC3;
            Byte srcAlpha;
            Byte srcC1;
            Byte srcC2;
            Byte srcC3;
            unchecked
            {
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1120844); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1121012))
                {
                    if (coverage[coverageOffset + i] > LineTableEditorAttribute.AllocateDockingPane(1120848))
                    {
                        srcAlpha = (Byte)((color >> LineTableEditorAttribute.AllocateDockingPane(1120852)) & LineTableEditorAttribute.AllocateDockingPane(1120856));
                        srcC1 = (Byte)((color >> LineTableEditorAttribute.AllocateDockingPane(1120860)) & LineTableEditorAttribute.AllocateDockingPane(1120864));
                        srcC2 = (Byte)((color >> LineTableEditorAttribute.AllocateDockingPane(1120868)) & LineTableEditorAttribute.AllocateDockingPane(1120872));
                        srcC3 = (Byte)(color & LineTableEditorAttribute.AllocateDockingPane(1120876));
                        if (coverage[coverageOffset + i] < LineTableEditorAttribute.AllocateDockingPane(1120880))
                        {
                            srcC1 = (Byte)(((srcC1 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1120884)) >> LineTableEditorAttribute.AllocateDockingPane(1120888));
                            srcC2 = (Byte)(((srcC2 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1120892)) >> LineTableEditorAttribute.AllocateDockingPane(1120896));
                            srcC3 = (Byte)(((srcC3 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1120900)) >> LineTableEditorAttribute.AllocateDockingPane(1120904));
                            srcAlpha = (Byte)(((srcAlpha * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1120908)) >> LineTableEditorAttribute.AllocateDockingPane(1120912));
                        }
                        if (srcAlpha > LineTableEditorAttribute.AllocateDockingPane(1120916))
                        {
                            dstAlpha = (Byte)((destination[destinationOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120920)) & LineTableEditorAttribute.AllocateDockingPane(1120924));
                            dstC1 = (Byte)((destination[destinationOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120928)) & LineTableEditorAttribute.AllocateDockingPane(1120932));
                            dstC2 = (Byte)((destination[destinationOffset + i] >> LineTableEditorAttribute.AllocateDockingPane(1120936)) & LineTableEditorAttribute.AllocateDockingPane(1120940));
                            dstC3 = (Byte)(destination[destinationOffset + i] & LineTableEditorAttribute.AllocateDockingPane(1120944));
                            Byte invDstAlpha = (Byte)(LineTableEditorAttribute.AllocateDockingPane(1120948) - dstAlpha);
                            Byte invSrcAlpha = (Byte)(LineTableEditorAttribute.AllocateDockingPane(1120952) - srcAlpha);
                            dstC1 = (Byte)((srcC1 * dstAlpha + dstC1 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1120956) * srcC1 * dstC1 + srcC1 * invDstAlpha + dstC1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1120960)) >> LineTableEditorAttribute.AllocateDockingPane(1120964));
                            dstC2 = (Byte)((srcC2 * dstAlpha + dstC2 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1120968) * srcC2 * dstC2 + srcC2 * invDstAlpha + dstC2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1120972)) >> LineTableEditorAttribute.AllocateDockingPane(1120976));
                            dstC3 = (Byte)((srcC3 * dstAlpha + dstC3 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1120980) * srcC3 * dstC3 + srcC3 * invDstAlpha + dstC3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1120984)) >> LineTableEditorAttribute.AllocateDockingPane(1120988));
                            dstAlpha = (Byte)(srcAlpha + dstAlpha - (((srcAlpha * dstAlpha) + LineTableEditorAttribute.AllocateDockingPane(1120992)) >> LineTableEditorAttribute.AllocateDockingPane(1120996)));
                            destination[destinationOffset + i] = (dstAlpha << LineTableEditorAttribute.AllocateDockingPane(1121000)) + (dstC1 << LineTableEditorAttribute.AllocateDockingPane(1121004)) + (dstC2 << LineTableEditorAttribute.AllocateDockingPane(1121008)) + dstC3;
                        }
                    }
                }
            }
        } // End of method ConnectPage
        /// <summary>
        /// Blends byte-ordered source pixels onto byte-ordered destination pixels, weighted by a coverage mask.
        /// </summary>
        /// <param name="destination">The destination buffer.</param>
        /// <param name="destinationOffset">The offset in <paramref name="destination"/> of the first pixel.</param>
        /// <param name="count">The number of pixels to process.</param>
        /// <param name="source">The source pixels.</param>
        /// <param name="sourceOffset">The offset in <paramref name="source"/> of the first pixel.</param>
        /// <param name="coverage">The coverage mask.</param>
        /// <param name="coverageOffset">The index in <paramref name="coverage"/> of the first value.</param>
        internal override void ConnectPage(Byte[] destination, int destinationOffset, int count, Byte[] source, int sourceOffset, Byte[] coverage, int coverageOffset)
        {
            Byte dstAlpha;
            Byte dstC1;
            Byte dstC2;
            Byte dstC3;
            Byte srcAlpha;
            Byte srcC1;
            Byte srcC2;
            Byte srcC3;
            unchecked
            {
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1121016); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1121200))
                {
                    if (coverage[coverageOffset + i] > LineTableEditorAttribute.AllocateDockingPane(1121020))
                    {
                        srcC1 = source[sourceOffset + LineTableEditorAttribute.AllocateDockingPane(1121024) * i];
                        srcC2 = source[sourceOffset + LineTableEditorAttribute.AllocateDockingPane(1121028) * i + LineTableEditorAttribute.AllocateDockingPane(1121032)];
                        srcC3 = source[sourceOffset + LineTableEditorAttribute.AllocateDockingPane(1121036) * i + LineTableEditorAttribute.AllocateDockingPane(1121040)];
                        srcAlpha = source[sourceOffset + LineTableEditorAttribute.AllocateDockingPane(1121044) * i + LineTableEditorAttribute.AllocateDockingPane(1121048)];
                        if (coverage[coverageOffset + i] < LineTableEditorAttribute.AllocateDockingPane(1121052))
                        {
                            srcC1 = (Byte)(((srcC1 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1121056)) >> LineTableEditorAttribute.AllocateDockingPane(1121060));
                            srcC2 = (Byte)(((srcC2 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1121064)) >> LineTableEditorAttribute.AllocateDockingPane(1121068));
                            srcC3 = (Byte)(((srcC3 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1121072)) >> LineTableEditorAttribute.AllocateDockingPane(1121076));
                            srcAlpha = (Byte)(((srcAlpha * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1121080)) >> LineTableEditorAttribute.AllocateDockingPane(1121084));
                        }
                        if (srcAlpha > LineTableEditorAttribute.AllocateDockingPane(1121088))
                        {
                            dstC1 = destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121092) * i];
                            dstC2 = destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121096) * i + LineTableEditorAttribute.AllocateDockingPane(1121100)];
                            dstC3 = destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121104) * i + LineTableEditorAttribute.AllocateDockingPane(1121108)];
                            dstAlpha = destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121112) * i + LineTableEditorAttribute.AllocateDockingPane(1121116)];
                            Byte invDstAlpha = (Byte)(LineTableEditorAttribute.AllocateDockingPane(1121120) - dstAlpha);
                            Byte invSrcAlpha = (Byte)(LineTableEditorAttribute.AllocateDockingPane(1121124) - srcAlpha);
                            dstC1 = (Byte)((srcC1 * dstAlpha + dstC1 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1121128) * srcC1 * dstC1 + srcC1 * invDstAlpha + dstC1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121132)) >> LineTableEditorAttribute.AllocateDockingPane(1121136));
                            dstC2 = (Byte)((srcC2 * dstAlpha + dstC2 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1121140) * srcC2 * dstC2 + srcC2 * invDstAlpha + dstC2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121144)) >> LineTableEditorAttribute.AllocateDockingPane(1121148));
                            dstC3 = (Byte)((srcC3 * dstAlpha + dstC3 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1121152) * srcC3 * dstC3 + srcC3 * invDstAlpha + dstC3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121156)) >> LineTableEditorAttribute.AllocateDockingPane(1121160));
                            dstAlpha = (Byte)(srcAlpha + dstAlpha - (((srcAlpha * dstAlpha) + LineTableEditorAttribute.AllocateDockingPane(1121164)) >> LineTableEditorAttribute.AllocateDockingPane(1121168)));
                            destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121172) * i] = dstC1;
                            destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121176) * i + LineTableEditorAttribute.AllocateDockingPane(1121180)] = dstC2;
                            destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121184) * i + LineTableEditorAttribute.AllocateDockingPane(1121188)] = dstC3;
                            destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121192) * i + LineTableEditorAttribute.AllocateDockingPane(1121196)] = dstAlpha;
                        }
                    }
                }
            }
        } // End of method ConnectPage
        /// <summary>
        /// Blends a single packed colour onto byte-ordered destination pixels, weighted by a coverage mask.
        /// </summary>
        /// <param name="destination">The destination buffer.</param>
        /// <param name="destinationOffset">The offset in <paramref name="destination"/> of the first pixel.</param>
        /// <param name="count">The number of pixels to process.</param>
        /// <param name="color">The packed colour to blend.</param>
        /// <param name="coverage">The coverage mask.</param>
        /// <param name="coverageOffset">The index in <paramref name="coverage"/> of the first value.</param>
        internal override void ConnectPage(Byte[] destination, int destinationOffset, int count, int color, Byte[] coverage, int coverageOffset)
        {
            Byte dstAlpha;
            Byte dstC1;
            Byte dstC2;
            Byte dstC3;
            Byte srcAlpha;
            Byte srcC1;
            Byte srcC2;
            Byte srcC3;
            unchecked
            {
                for (Int32 i = LineTableEditorAttribute.AllocateDockingPane(1121204); i < count; i += LineTableEditorAttribute.AllocateDockingPane(1121388))
                {
                    if (coverage[coverageOffset + i] > LineTableEditorAttribute.AllocateDockingPane(1121208))
                    {
                        srcAlpha = (Byte)((color >> LineTableEditorAttribute.AllocateDockingPane(1121212)) & LineTableEditorAttribute.AllocateDockingPane(1121216));
                        srcC1 = (Byte)((color >> LineTableEditorAttribute.AllocateDockingPane(1121220)) & LineTableEditorAttribute.AllocateDockingPane(1121224));
                        srcC2 = (Byte)((color >> LineTableEditorAttribute.AllocateDockingPane(1121228)) & LineTableEditorAttribute.AllocateDockingPane(1121232));
                        srcC3 = (Byte)(color & LineTableEditorAttribute.AllocateDockingPane(1121236));
                        if (coverage[coverageOffset + i] < LineTableEditorAttribute.AllocateDockingPane(1121240))
                        {
                            srcC1 = (Byte)(((srcC1 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1121244)) >> LineTableEditorAttribute.AllocateDockingPane(1121248));
                            srcC2 = (Byte)(((srcC2 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1121252)) >> LineTableEditorAttribute.AllocateDockingPane(1121256));
                            srcC3 = (Byte)(((srcC3 * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1121260)) >> LineTableEditorAttribute.AllocateDockingPane(1121264));
                            srcAlpha = (Byte)(((srcAlpha * coverage[coverageOffset + i]) + LineTableEditorAttribute.AllocateDockingPane(1121268)) >> LineTableEditorAttribute.AllocateDockingPane(1121272));
                        }
                        if (srcAlpha > LineTableEditorAttribute.AllocateDockingPane(1121276))
                        {
                            dstC1 = destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121280) * i];
                            dstC2 = destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121284) * i + LineTableEditorAttribute.AllocateDockingPane(1121288)];
                            dstC3 = destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121292) * i + LineTableEditorAttribute.AllocateDockingPane(1121296)];
                            dstAlpha = destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121300) * i + LineTableEditorAttribute.AllocateDockingPane(1121304)];
                            Byte invDstAlpha = (Byte)(LineTableEditorAttribute.AllocateDockingPane(1121308) - dstAlpha);
                            Byte invSrcAlpha = (Byte)(LineTableEditorAttribute.AllocateDockingPane(1121312) - srcAlpha);
                            dstC1 = (Byte)((srcC1 * dstAlpha + dstC1 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1121316) * srcC1 * dstC1 + srcC1 * invDstAlpha + dstC1 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121320)) >> LineTableEditorAttribute.AllocateDockingPane(1121324));
                            dstC2 = (Byte)((srcC2 * dstAlpha + dstC2 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1121328) * srcC2 * dstC2 + srcC2 * invDstAlpha + dstC2 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121332)) >> LineTableEditorAttribute.AllocateDockingPane(1121336));
                            dstC3 = (Byte)((srcC3 * dstAlpha + dstC3 * srcAlpha - LineTableEditorAttribute.AllocateDockingPane(1121340) * srcC3 * dstC3 + srcC3 * invDstAlpha + dstC3 * invSrcAlpha + LineTableEditorAttribute.AllocateDockingPane(1121344)) >> LineTableEditorAttribute.AllocateDockingPane(1121348));
                            dstAlpha = (Byte)(srcAlpha + dstAlpha - (((srcAlpha * dstAlpha) + LineTableEditorAttribute.AllocateDockingPane(1121352)) >> LineTableEditorAttribute.AllocateDockingPane(1121356)));
                            destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121360) * i] = dstC1;
                            destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121364) * i + LineTableEditorAttribute.AllocateDockingPane(1121368)] = dstC2;
                            destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121372) * i + LineTableEditorAttribute.AllocateDockingPane(1121376)] = dstC3;
                            destination[destinationOffset + LineTableEditorAttribute.AllocateDockingPane(1121380) * i + LineTableEditorAttribute.AllocateDockingPane(1121384)] = dstAlpha;
                        }
                    }
                }
            }
        } // End of method ConnectPage
    } // End of class ToolboxProvider
} // End of namespace IXVAVIK.Applications.PDFXplorer

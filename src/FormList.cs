using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// Interprets one glyph program at a time. It keeps a byte buffer and a numeric storage array
    /// sized at construction, plus two depth counters that stop runaway nesting. One instance is
    /// not reentrant across threads, because the depth counters and the storage array are instance
    /// state.
    /// </summary>
    internal class FormList
    {
        private byte[] activeUri;
        private DatabaseProvider firstNames;
        private double[] sessionToken;
        /// <summary>
        /// Upper bound on nested subroutine calls. Both call paths check it before recursing, so a
        /// program that calls itself stops at this depth instead of overflowing the stack.
        /// </summary>
        private const int MaxSubroutineDepth = 10;
        /// <summary>
        /// Current nesting of subroutine calls. It is raised before each recursive interpretation
        /// and lowered in a finally block, so an exception inside a subroutine cannot leave it
        /// raised.
        /// </summary>
        private int subroutineDepth;
        /// <summary>
        /// Non-zero while an accented-character composition is being drawn. A composed glyph that
        /// asks for composition again returns without drawing, which allows only one level.
        /// </summary>
        private int accentDepth;

        /// <summary>
        /// Keeps the font provider for glyph, subroutine and storage lookups. The two arrays get
        /// fixed lengths here and are never resized. Storage reads and writes check against
        /// sessionToken.Length.
        /// </summary>
        internal FormList(DatabaseProvider activeUri)
        {
            this.firstNames = activeUri;
            this.activeUri = new byte[LineTableEditorAttribute.AllocateDockingPane(122602)];
            this.sessionToken = new double[LineTableEditorAttribute.AllocateDockingPane(122606)];
        }

        /// <summary>
        /// Builds the displayable result for one glyph index. The returned Client is never null.
        /// When the index cannot be resolved, or when interpretation throws, it comes back with an
        /// empty ListImage rather than as a failure.
        /// </summary>
        internal Client DisconnectFile(int activeUri, StreamService firstNames)
        {
            Client client = new Client();
            // This branch runs only when the font carries a secondary index mapping. In that case
            // a glyph index above the threshold is remapped before lookup, and a remap result
            // equal to the sentinel means "no glyph". Without such a mapping, an index outside
            // ShowPath ends the call early.
            if ((byte)((int)this.firstNames.QuoteEmulator.childValues == LineTableEditorAttribute.AllocateDockingPane(121354) ? LineTableEditorAttribute.AllocateDockingPane(121358) : this.firstNames.SortTextFile.sessionToken != null ? 1 : 0) != 0)
            {
                if ((uint)activeUri > (uint)LineTableEditorAttribute.AllocateDockingPane(121362))
                {
                    activeUri = this.firstNames.SortTextFile.FormatNetwork((ushort)activeUri);
                    if (activeUri == LineTableEditorAttribute.AllocateDockingPane(121366))
                        return client;
                }
            }
            else if ((activeUri < this.firstNames.ShowPath ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121370))
                return client;
            // A null program means the glyph has no drawing data. The method then returns the
            // empty Client instead of throwing.
            byte[] numArray = this.firstNames.OpenStream(activeUri);
            if (numArray != null)
            {
                // Per-glyph value taken from the provider and passed down to every nested
                // interpretation, including subroutine and accent calls, so all of them resolve
                // against the same context.
                int num = this.firstNames.EnableForm(activeUri);
                // Running count used by the hint operators. It starts fresh for each glyph.
                // Subroutines and accent parts share it by reference, so hint counts carry across
                // call boundaries inside one glyph.
                int outputAvailable = LineTableEditorAttribute.AllocateDockingPane(121374);
                QueueStream sessionToken = new QueueStream();
                // Resets the output builder before drawing. This must come before interpretation,
                // or segments from the previous glyph would leak into this one.
                firstNames.EnableVector();
                try
                {
                    // Any exception thrown while interpreting is swallowed by the empty catch
                    // below. A malformed glyph therefore produces a Client with no image and does
                    // not break the explorer.
                    this.FormatNetwork(numArray, num, sessionToken, ref outputAvailable, firstNames);
                    // The default font matrix comes from the top-level font data. A sub-font may
                    // override it below.
                    MenuItemCollection hideOption = this.firstNames.QuoteEmulator.fontCollection;
                    // Only the first sub-font entry is consulted, and only when it exists and
                    // carries its own matrix.
                    if ((byte)(this.firstNames.ClearRegistry == null ? LineTableEditorAttribute.AllocateDockingPane(121382) : this.firstNames.ClearRegistry.Count > LineTableEditorAttribute.AllocateDockingPane(121378) ? 1 : 0) != 0)
                    {
                        EmulatorCollection clearRegistry = this.firstNames.ClearRegistry[LineTableEditorAttribute.AllocateDockingPane(121386)];
                        if ((byte)(clearRegistry == null ? LineTableEditorAttribute.AllocateDockingPane(121390) : clearRegistry.fontCollection != null ? 1 : 0) != 0)
                        {
                            // When this flag is set, the sub-font matrix is combined with the
                            // top-level one on a copy. The shared top-level collection is
                            // therefore never changed in place. Otherwise the sub-font matrix
                            // replaces it outright.
                            if (this.firstNames.QuoteEmulator.messageID)
                            {
                                hideOption = new MenuItemCollection(hideOption);
                                hideOption.OpenDockingPane(clearRegistry.fontCollection);
                            }
                            else
                                hideOption = clearRegistry.fontCollection;
                        }
                    }
                    // A fresh copy is handed to the builder, so later changes made through the
                    // builder cannot reach the font's stored matrix.
                    MenuItemCollection fontCollection = new MenuItemCollection(hideOption);
                    firstNames.DisposeProject(fontCollection);
                    client.ListImage.Add(firstNames.ReduceMenuItem());
                }
                catch
                {
                }
            }
            return client;
        }

        /// <summary>
        /// Core byte-code loop. Each byte is either the start of an operand, which is pushed onto
        /// the operand stack, or an operator, which consumes operands. The loop index is advanced
        /// inside the branches by the extra bytes each encoding uses; the loop step itself adds one
        /// more. Nested programs reuse this method recursively with the same stack, width flag and
        /// hint count.
        /// </summary>
        private void FormatNetwork(byte[] activeUri, int firstNames, QueueStream sessionToken, ref int outputAvailable, StreamService categoryAvailable)
        {
            // Becomes false after the first stack-clearing operator has had the chance to drop a
            // leading extra operand. That leading operand may appear only once per glyph. It is
            // passed by reference so subroutines see the same state.
            bool flag = LineTableEditorAttribute.AllocateDockingPane(121394) != 0;
            int num = LineTableEditorAttribute.AllocateDockingPane(121398);
            double x = LineTableEditorAttribute.BuildAssembly(121402);
            for (int index = LineTableEditorAttribute.AllocateDockingPane(121410); index < activeUri.Length; index += LineTableEditorAttribute.AllocateDockingPane(121574))
            {
                // A single byte chooses the encoding. The range checks below split operands from
                // operators, so their order matters: an operand range must be tested before the
                // operator switch.
                num = (int)activeUri[index];
                // One-byte operand. The value is the byte minus a fixed bias, and it consumes no
                // extra bytes.
                if ((byte)(num < LineTableEditorAttribute.AllocateDockingPane(121414) ? LineTableEditorAttribute.AllocateDockingPane(121426) : (num > LineTableEditorAttribute.AllocateDockingPane(121418) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121422) ? 1 : 0) != 0)
                {
                    x = (double)(num - LineTableEditorAttribute.AllocateDockingPane(121430));
                    sessionToken.BuildAssembly(x);
                }
                else if ((byte)(num < LineTableEditorAttribute.AllocateDockingPane(121434) ? LineTableEditorAttribute.AllocateDockingPane(121446) : (num > LineTableEditorAttribute.AllocateDockingPane(121438) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121442) ? 1 : 0) != 0)
                {
                    // Reads the following byte without checking the length. A program that ends
                    // right after this prefix throws, and the caller's catch turns that into an
                    // empty glyph.
                    int num1 = (int)activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121450)];
                    x = (double)((num - LineTableEditorAttribute.AllocateDockingPane(121454)) * LineTableEditorAttribute.AllocateDockingPane(121458) + num1 + LineTableEditorAttribute.AllocateDockingPane(121462));
                    sessionToken.BuildAssembly(x);
                    index += LineTableEditorAttribute.AllocateDockingPane(121466);
                }
                else if ((byte)(num < LineTableEditorAttribute.AllocateDockingPane(121470) ? LineTableEditorAttribute.AllocateDockingPane(121482) : (num > LineTableEditorAttribute.AllocateDockingPane(121474) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121478) ? 1 : 0) != 0)
                {
                    int num1 = (int)activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121486)];
                    x = (double)(-(num - LineTableEditorAttribute.AllocateDockingPane(121490)) * LineTableEditorAttribute.AllocateDockingPane(121494) - num1 - LineTableEditorAttribute.AllocateDockingPane(121498));
                    sessionToken.BuildAssembly(x);
                    index += LineTableEditorAttribute.AllocateDockingPane(121502);
                }
                else
                {
                    int num1;
                    byte num2;
                    // Operators are numbered relative to a base byte. The case numbers are offsets
                    // from that base, not raw byte values.
                    switch (num - LineTableEditorAttribute.AllocateDockingPane(121506))
                    {
                        // Cases 0 and 17 share a handler, and cases 2 and 22 share another. Both
                        // handlers count operand pairs as hints.
                        case 0:
                            this.BuildAssembly(sessionToken, ref outputAvailable, ref flag);
                            break;
                        case 2:
                            this.AllocateSymbol(sessionToken, ref outputAvailable, ref flag);
                            break;
                        case 3:
                            this.FormatTreeNode(sessionToken, categoryAvailable, ref flag);
                            break;
                        case 4:
                            this.OrderStream(sessionToken, categoryAvailable);
                            break;
                        case 5:
                            this.BuildSymbol(sessionToken, categoryAvailable);
                            break;
                        case 6:
                            this.DisablePage(sessionToken, categoryAvailable);
                            break;
                        case 7:
                            this.Reduce(sessionToken, categoryAvailable);
                            break;
                        // Local subroutine call. It recurses into this loop at the same stack.
                        case 9:
                            this.RebuildBuilder(firstNames, sessionToken, ref outputAvailable, categoryAvailable);
                            break;
                        // Two-byte escape. The second byte picks an extended operator from the
                        // inner switch. Unknown extended codes are ignored, but their two bytes
                        // are still skipped.
                        case 11:
                            num2 = activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121562)];
                            switch (num2 - LineTableEditorAttribute.AllocateDockingPane(121566))
                            {
                                case 0:
                                    this.ExtractActivator(sessionToken);
                                    break;
                                case 1:
                                    this.CloseXmlFile(sessionToken);
                                    break;
                                case 2:
                                    this.FreeSolution(sessionToken);
                                    break;
                                // The cases from here through 27 are pure stack arithmetic,
                                // comparison, storage and stack manipulation. None of them draws.
                                case 6:
                                    this.ReduceMenuItem(sessionToken);
                                    break;
                                case 7:
                                    this.ReplaceOptions(sessionToken);
                                    break;
                                case 8:
                                    this.SearchToolbox(sessionToken);
                                    break;
                                case 9:
                                    this.SaveBuilder(sessionToken);
                                    break;
                                case 11:
                                    this.DisableFunction(sessionToken);
                                    break;
                                case 12:
                                    this.TestRegistry(sessionToken);
                                    break;
                                case 15:
                                    this.DisposeProject(sessionToken);
                                    break;
                                case 17:
                                    this.OrderEditor(sessionToken);
                                    break;
                                case 18:
                                    this.EnableActivity(sessionToken);
                                    break;
                                case 19:
                                    this.ReduceVector(sessionToken);
                                    break;
                                case 20:
                                    this.ExitNetwork(sessionToken);
                                    break;
                                case 21:
                                    this.EditIcon(sessionToken);
                                    break;
                                case 23:
                                    this.SelectServer(sessionToken);
                                    break;
                                case 24:
                                    this.OpenConnection(sessionToken);
                                    break;
                                case 25:
                                    this.ListPciture(sessionToken);
                                    break;
                                case 26:
                                    this.SortFile(sessionToken);
                                    break;
                                case 27:
                                    this.RegisterToolbar(sessionToken);
                                    break;
                                // The four composite curve operators each draw two curve segments.
                                // They take their control points straight from the stack.
                                case 31:
                                    this.EnableNetwork(sessionToken, categoryAvailable);
                                    break;
                                case 32:
                                    this.EnableVector(sessionToken, categoryAvailable);
                                    break;
                                case 33:
                                    this.DeleteConfig(sessionToken, categoryAvailable);
                                    break;
                                case 34:
                                    this.SplitDrive(sessionToken, categoryAvailable);
                                    break;
                            }
                            index += LineTableEditorAttribute.AllocateDockingPane(121570);
                            break;
                        // Ends the glyph. When the stack holds a composition request, it draws a
                        // base glyph and an accent glyph instead.
                        case 13:
                            this.ExitMemory(firstNames, sessionToken, ref outputAvailable, categoryAvailable);
                            break;
                        case 17:
                            this.BuildAssembly(sessionToken, ref outputAvailable, ref flag);
                            break;
                        case 18:
                            // Hint-mask operators are followed by inline mask bytes. Their count
                            // depends on the hints declared so far, and the returned byte count is
                            // added to the index so that the mask bytes are not read as operators.
                            index += this.ShowToolbox(sessionToken, ref outputAvailable, ref flag);
                            break;
                        case 19:
                            index += this.PublishTreeNode(sessionToken, ref outputAvailable, ref flag);
                            break;
                        case 20:
                            this.AttachToolbar(sessionToken, categoryAvailable, ref flag);
                            break;
                        case 21:
                            this.CloseReference(sessionToken, categoryAvailable, ref flag);
                            break;
                        case 22:
                            this.AllocateSymbol(sessionToken, ref outputAvailable, ref flag);
                            break;
                        case 23:
                            this.EnablePage(sessionToken, categoryAvailable);
                            break;
                        case 24:
                            this.DeleteIcon(sessionToken, categoryAvailable);
                            break;
                        case 25:
                            this.OpenDockingPane(sessionToken, categoryAvailable);
                            break;
                        case 26:
                            this.CopyIcon(sessionToken, categoryAvailable);
                            break;
                        // Signed 16-bit integer operand. The high byte is shifted and the low byte
                        // added, and the cast to short sign-extends it. Two extra bytes are
                        // consumed.
                        case 27:
                            x = (double)(short)(((int)activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121546)] << LineTableEditorAttribute.AllocateDockingPane(121550)) + (int)activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121554)]);
                            sessionToken.BuildAssembly(x);
                            index += LineTableEditorAttribute.AllocateDockingPane(121558);
                            break;
                        // Global subroutine call. It differs from the local call only in which
                        // table supplies the bytes.
                        case 28:
                            this.ResolveSelection(firstNames, sessionToken, ref outputAvailable, categoryAvailable);
                            break;
                        case 29:
                            this.InsertActivator(sessionToken, categoryAvailable);
                            break;
                        case 30:
                            this.ShowContext(sessionToken, categoryAvailable);
                            break;
                        // These operator codes are accepted and ignored. They neither consume nor
                        // clear the stack.
                        case 1:
                        case 8:
                        case 10:
                        case 12:
                        case 14:
                        case 15:
                        case 16:
                            break;
                        default:
                            // Fixed-point operand: a signed 16-bit integer part followed by an
                            // unsigned 16-bit fraction that is divided down. The fraction adds a
                            // non-negative amount even when the integer part is negative. Four
                            // extra bytes are consumed.
                            if (num == LineTableEditorAttribute.AllocateDockingPane(121510))
                            {
                                num1 = (int)(short)(((int)activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121514)] << LineTableEditorAttribute.AllocateDockingPane(121518)) + (int)activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121522)]);
                                int num3 = ((int)activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121526)] << LineTableEditorAttribute.AllocateDockingPane(121530)) + (int)activeUri[index + LineTableEditorAttribute.AllocateDockingPane(121534)];
                                // Because FormatNetwork returns a floating divisor, the fraction
                                // is not truncated to zero by integer division.
                                x = num1 + num3 / LineTableEditorAttribute.FormatNetwork(121538);
                                sessionToken.BuildAssembly(x);
                                index += LineTableEditorAttribute.AllocateDockingPane(121542);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Hint declaration. When an odd leftover operand sits below the pairs, it is the glyph's
        /// leading extra value: it is popped once and the width flag is cleared. Each remaining
        /// pair is then popped and counted toward the hint total that later sizes the mask bytes.
        /// </summary>
        private void BuildAssembly(QueueStream activeUri, ref int firstNames, ref bool sessionToken)
        {
            // The parity test applies only while the flag is still set. After the first clearing
            // operator, an odd count no longer drops an operand.
            if ((byte)(!sessionToken ? LineTableEditorAttribute.AllocateDockingPane(121586) : activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121578) == LineTableEditorAttribute.AllocateDockingPane(121582) ? 1 : 0) != 0)
            {
                double num = activeUri.PublishTreeNode();
                sessionToken = LineTableEditorAttribute.AllocateDockingPane(121590) != 0;
            }
            // Pops two operands per iteration. With an odd count that is left unhandled, the final
            // pop relies on the stack's own behaviour when it is empty.
            while (activeUri.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121598))
            {
                firstNames = firstNames + LineTableEditorAttribute.AllocateDockingPane(121594);
                double num1 = activeUri.ShowToolbox();
                double num2 = activeUri.ShowToolbox();
            }
        }

        /// <summary>
        /// Same as the other hint declaration. The two exist separately only because they are
        /// reached from different operator codes, and both add to the same running count.
        /// </summary>
        private void AllocateSymbol(QueueStream activeUri, ref int firstNames, ref bool sessionToken)
        {
            if ((byte)(!sessionToken ? LineTableEditorAttribute.AllocateDockingPane(121610) : activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121602) == LineTableEditorAttribute.AllocateDockingPane(121606) ? 1 : 0) != 0)
            {
                double num = activeUri.PublishTreeNode();
                sessionToken = LineTableEditorAttribute.AllocateDockingPane(121614) != 0;
            }
            while (activeUri.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121622))
            {
                firstNames = firstNames + LineTableEditorAttribute.AllocateDockingPane(121618);
                double num1 = activeUri.ShowToolbox();
                double num2 = activeUri.ShowToolbox();
            }
        }

        /// <summary>
        /// Hint mask. Operands still on the stack are treated as an implicit hint declaration
        /// first, so they count toward the mask size. The return value is how many mask bytes
        /// follow in the program, derived from the hint count by rounding up to whole bytes. The
        /// stack is cleared afterwards.
        /// </summary>
        private int ShowToolbox(QueueStream activeUri, ref int firstNames, ref bool sessionToken)
        {
            int num = LineTableEditorAttribute.AllocateDockingPane(121626);
            if (activeUri.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121630))
                this.AllocateSymbol(activeUri, ref firstNames, ref sessionToken);
            // When no hints have been declared, the default byte count stays.
            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(121634))
                num = (firstNames - LineTableEditorAttribute.AllocateDockingPane(121638)) / LineTableEditorAttribute.AllocateDockingPane(121642) + LineTableEditorAttribute.AllocateDockingPane(121646);
            activeUri.AttachToolbar();
            return num;
        }

        /// <summary>
        /// Counter mask. It uses the same size calculation and stack clearing as the hint mask, so
        /// the caller skips the same number of inline bytes.
        /// </summary>
        private int PublishTreeNode(QueueStream activeUri, ref int firstNames, ref bool sessionToken)
        {
            int num = LineTableEditorAttribute.AllocateDockingPane(121650);
            if (activeUri.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121654))
                this.AllocateSymbol(activeUri, ref firstNames, ref sessionToken);
            if (firstNames > LineTableEditorAttribute.AllocateDockingPane(121658))
                num = (firstNames - LineTableEditorAttribute.AllocateDockingPane(121662)) / LineTableEditorAttribute.AllocateDockingPane(121666) + LineTableEditorAttribute.AllocateDockingPane(121670);
            activeUri.AttachToolbar();
            return num;
        }

        /// <summary>
        /// Relative move on both axes. A leading extra operand left over from an odd count is
        /// dropped only on the first clearing operator.
        /// </summary>
        private void AttachToolbar(QueueStream activeUri, StreamService firstNames, ref bool sessionToken)
        {
            if ((byte)(!sessionToken ? LineTableEditorAttribute.AllocateDockingPane(121682) : activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121674) == LineTableEditorAttribute.AllocateDockingPane(121678) ? 1 : 0) != 0)
            {
                double num = activeUri.PublishTreeNode();
                sessionToken = LineTableEditorAttribute.AllocateDockingPane(121686) != 0;
            }
            // The first value popped here is passed as the first coordinate. The stack's pop order
            // decides which axis each operand feeds, so reordering these two lines swaps x and y.
            double activeUri1 = activeUri.PublishTreeNode();
            double firstNames1 = activeUri.PublishTreeNode();
            firstNames.ResolveSelection(activeUri1, firstNames1);
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Relative move on one axis only. The other delta is a fixed constant. It takes the same
        /// one-time leading-operand drop as the other moves.
        /// </summary>
        private void CloseReference(QueueStream activeUri, StreamService firstNames, ref bool sessionToken)
        {
            if ((byte)(!sessionToken ? LineTableEditorAttribute.AllocateDockingPane(121698) : activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121690) == LineTableEditorAttribute.AllocateDockingPane(121694) ? 1 : 0) != 0)
            {
                double num = activeUri.PublishTreeNode();
                sessionToken = LineTableEditorAttribute.AllocateDockingPane(121702) != 0;
            }
            double activeUri1 = activeUri.PublishTreeNode();
            firstNames.ResolveSelection(activeUri1, LineTableEditorAttribute.BuildAssembly(121706));
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Move along the opposite single axis to the one above. The constant delta goes in the
        /// first slot.
        /// </summary>
        private void FormatTreeNode(QueueStream activeUri, StreamService firstNames, ref bool sessionToken)
        {
            if ((byte)(!sessionToken ? LineTableEditorAttribute.AllocateDockingPane(121722) : activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121714) == LineTableEditorAttribute.AllocateDockingPane(121718) ? 1 : 0) != 0)
            {
                double num = activeUri.PublishTreeNode();
                sessionToken = LineTableEditorAttribute.AllocateDockingPane(121726) != 0;
            }
            double firstNames1 = activeUri.PublishTreeNode();
            firstNames.ResolveSelection(LineTableEditorAttribute.BuildAssembly(121730), firstNames1);
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Straight-line segments, one per operand pair. The loop condition compares against the
        /// stack depth, so the loop stops when too few operands remain for another pair.
        /// </summary>
        private void OrderStream(QueueStream activeUri, StreamService firstNames)
        {
            while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121738) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121742))
            {
                double activeUri1 = activeUri.PublishTreeNode();
                double firstNames1 = activeUri.PublishTreeNode();
                firstNames.CloseXmlFile(activeUri1, firstNames1);
            }
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Alternating axis-aligned lines. An odd operand count means the first segment runs along
        /// one axis and the following pairs alternate. An even count starts the alternation
        /// immediately. Each segment sets one delta and fixes the other.
        /// </summary>
        private void BuildSymbol(QueueStream activeUri, StreamService firstNames)
        {
            if (activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121746) == LineTableEditorAttribute.AllocateDockingPane(121750))
            {
                double firstNames1 = activeUri.PublishTreeNode();
                firstNames.CloseXmlFile(firstNames1, LineTableEditorAttribute.BuildAssembly(121754));
                while (activeUri.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121778))
                {
                    double num = activeUri.PublishTreeNode();
                    firstNames.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121762), num);
                    firstNames1 = activeUri.PublishTreeNode();
                    firstNames.CloseXmlFile(firstNames1, LineTableEditorAttribute.BuildAssembly(121770));
                }
            }
            else
            {
                while (activeUri.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121798))
                {
                    double firstNames1 = activeUri.PublishTreeNode();
                    firstNames.CloseXmlFile(firstNames1, LineTableEditorAttribute.BuildAssembly(121782));
                    double num = activeUri.PublishTreeNode();
                    firstNames.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121790), num);
                }
            }
        }

        /// <summary>
        /// Same alternation as the previous method, but starting on the other axis. The constant
        /// and the popped value swap argument positions throughout.
        /// </summary>
        private void DisablePage(QueueStream activeUri, StreamService firstNames)
        {
            if (activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121802) == LineTableEditorAttribute.AllocateDockingPane(121806))
            {
                double firstNames1 = activeUri.PublishTreeNode();
                firstNames.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121810), firstNames1);
                while (activeUri.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121834))
                {
                    double num = activeUri.PublishTreeNode();
                    firstNames.CloseXmlFile(num, LineTableEditorAttribute.BuildAssembly(121818));
                    firstNames1 = activeUri.PublishTreeNode();
                    firstNames.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121826), firstNames1);
                }
            }
            else
            {
                while (activeUri.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121854))
                {
                    double firstNames1 = activeUri.PublishTreeNode();
                    firstNames.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121838), firstNames1);
                    double num = activeUri.PublishTreeNode();
                    firstNames.CloseXmlFile(num, LineTableEditorAttribute.BuildAssembly(121846));
                }
            }
        }

        /// <summary>
        /// Curves, one per six operands. Six values are popped per iteration and passed straight
        /// through in pop order.
        /// </summary>
        private void Reduce(QueueStream activeUri, StreamService firstNames)
        {
            while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121858) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121862))
            {
                double activeUri1 = activeUri.PublishTreeNode();
                double firstNames1 = activeUri.PublishTreeNode();
                double sessionToken = activeUri.PublishTreeNode();
                double outputAvailable = activeUri.PublishTreeNode();
                double categoryAvailable = activeUri.PublishTreeNode();
                double allocateSymbol = activeUri.PublishTreeNode();
                firstNames.OrderEditor(activeUri1, firstNames1, sessionToken, outputAvailable, categoryAvailable, allocateSymbol);
            }
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Curves followed by one closing straight line. The loop must leave exactly one pair,
        /// which is why its bound differs from the plain curve loop.
        /// </summary>
        private void EnablePage(QueueStream activeUri, StreamService firstNames)
        {
            while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121866) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121870))
            {
                double sessionToken = activeUri.PublishTreeNode();
                double outputAvailable = activeUri.PublishTreeNode();
                double categoryAvailable = activeUri.PublishTreeNode();
                double allocateSymbol = activeUri.PublishTreeNode();
                double pageIndex = activeUri.PublishTreeNode();
                double childIndex = activeUri.PublishTreeNode();
                firstNames.OrderEditor(sessionToken, outputAvailable, categoryAvailable, allocateSymbol, pageIndex, childIndex);
            }
            double activeUri1 = activeUri.PublishTreeNode();
            double firstNames1 = activeUri.PublishTreeNode();
            firstNames.CloseXmlFile(activeUri1, firstNames1);
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Lines followed by one closing curve. The line loop leaves exactly six operands for the
        /// final curve.
        /// </summary>
        private void DeleteIcon(QueueStream activeUri, StreamService firstNames)
        {
            while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121874) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121878))
            {
                double activeUri1 = activeUri.PublishTreeNode();
                double firstNames1 = activeUri.PublishTreeNode();
                firstNames.CloseXmlFile(activeUri1, firstNames1);
            }
            double sessionToken = activeUri.PublishTreeNode();
            double outputAvailable = activeUri.PublishTreeNode();
            double categoryAvailable = activeUri.PublishTreeNode();
            double allocateSymbol = activeUri.PublishTreeNode();
            double pageIndex = activeUri.PublishTreeNode();
            double childIndex = activeUri.PublishTreeNode();
            firstNames.OrderEditor(sessionToken, outputAvailable, categoryAvailable, allocateSymbol, pageIndex, childIndex);
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Curves with fixed tangent direction on one axis. An odd count supplies an extra starting
        /// offset, used only for the first curve. It is reset to the constant after each iteration,
        /// so later curves start without an offset.
        /// </summary>
        private void OpenDockingPane(QueueStream activeUri, StreamService firstNames)
        {
            double num1 = LineTableEditorAttribute.BuildAssembly(121882);
            if (activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121890) == LineTableEditorAttribute.AllocateDockingPane(121894))
                num1 = activeUri.PublishTreeNode();
            while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121914) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121918))
            {
                double num2 = activeUri.PublishTreeNode();
                double num3 = activeUri.PublishTreeNode();
                double num4 = activeUri.PublishTreeNode();
                double num5 = activeUri.PublishTreeNode();
                firstNames.OrderEditor(num1, num2, num3, num4, LineTableEditorAttribute.BuildAssembly(121898), num5);
                num1 = LineTableEditorAttribute.BuildAssembly(121906);
            }
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Mirror of the previous method for the other axis. The optional first offset goes into
        /// the second argument slot.
        /// </summary>
        private void CopyIcon(QueueStream activeUri, StreamService firstNames)
        {
            double num1 = LineTableEditorAttribute.BuildAssembly(121922);
            if (activeUri.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121930) == LineTableEditorAttribute.AllocateDockingPane(121934))
                num1 = activeUri.PublishTreeNode();
            while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121954) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121958))
            {
                double num2 = activeUri.PublishTreeNode();
                double num3 = activeUri.PublishTreeNode();
                double num4 = activeUri.PublishTreeNode();
                double num5 = activeUri.PublishTreeNode();
                firstNames.OrderEditor(num2, num1, num3, num4, num5, LineTableEditorAttribute.BuildAssembly(121938));
                num1 = LineTableEditorAttribute.BuildAssembly(121946);
            }
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Curves whose starting tangent alternates between axes. The operand count mod a fixed
        /// period decides which axis the first curve starts on. When exactly one extra operand
        /// remains at the end, it becomes the final curve's off-axis end component.
        /// </summary>
        private void InsertActivator(QueueStream activeUri, StreamService firstNames)
        {
            int num = activeUri.FormatNetwork;
            // The test is on the count captured before any pops. Changing the order of these
            // checks picks the wrong starting axis for counts that satisfy both.
            if ((byte)((num - LineTableEditorAttribute.AllocateDockingPane(121962)) % LineTableEditorAttribute.AllocateDockingPane(121966) == 0 ? LineTableEditorAttribute.AllocateDockingPane(121982) : (num - LineTableEditorAttribute.AllocateDockingPane(121970)) % LineTableEditorAttribute.AllocateDockingPane(121974) == LineTableEditorAttribute.AllocateDockingPane(121978) ? 1 : 0) != 0)
            {
                double num1 = LineTableEditorAttribute.BuildAssembly(121986);
                if (num == LineTableEditorAttribute.AllocateDockingPane(121994))
                    num1 = activeUri.ShowToolbox();
                firstNames.OrderEditor(LineTableEditorAttribute.BuildAssembly(121998), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), num1);
                while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122042) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122046))
                {
                    // Inside the loop, each iteration draws two curves with opposite start axes.
                    // The extra trailing operand is looked for only when the stack is down to the
                    // last few values.
                    firstNames.OrderEditor(activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122006), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122014), activeUri.PublishTreeNode());
                    num1 = activeUri.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(122022) ? activeUri.ShowToolbox() : LineTableEditorAttribute.BuildAssembly(122026);
                    firstNames.OrderEditor(LineTableEditorAttribute.BuildAssembly(122034), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), num1);
                }
            }
            else
            {
                if ((byte)(num % LineTableEditorAttribute.AllocateDockingPane(122050) == 0 ? LineTableEditorAttribute.AllocateDockingPane(122062) : num % LineTableEditorAttribute.AllocateDockingPane(122054) == LineTableEditorAttribute.AllocateDockingPane(122058) ? 1 : 0) != 0)
                {
                    while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122102) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122106))
                    {
                        firstNames.OrderEditor(LineTableEditorAttribute.BuildAssembly(122066), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122074));
                        double num1 = activeUri.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(122082) ? activeUri.ShowToolbox() : LineTableEditorAttribute.BuildAssembly(122086);
                        firstNames.OrderEditor(activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122094), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), num1, activeUri.PublishTreeNode());
                    }
                }
            }
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Same as the previous method with the starting axes swapped. The argument slots that hold
        /// constants mirror that method's.
        /// </summary>
        private void ShowContext(QueueStream activeUri, StreamService firstNames)
        {
            int num = activeUri.FormatNetwork;
            if ((byte)((num - LineTableEditorAttribute.AllocateDockingPane(122110)) % LineTableEditorAttribute.AllocateDockingPane(122114) == 0 ? LineTableEditorAttribute.AllocateDockingPane(122130) : (num - LineTableEditorAttribute.AllocateDockingPane(122118)) % LineTableEditorAttribute.AllocateDockingPane(122122) == LineTableEditorAttribute.AllocateDockingPane(122126) ? 1 : 0) != 0)
            {
                double num1 = LineTableEditorAttribute.BuildAssembly(122134);
                if (num == LineTableEditorAttribute.AllocateDockingPane(122142))
                    num1 = activeUri.ShowToolbox();
                firstNames.OrderEditor(activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122146), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), num1, activeUri.PublishTreeNode());
                while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122190) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122194))
                {
                    firstNames.OrderEditor(LineTableEditorAttribute.BuildAssembly(122154), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122162));
                    num1 = activeUri.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(122170) ? activeUri.ShowToolbox() : LineTableEditorAttribute.BuildAssembly(122174);
                    firstNames.OrderEditor(activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122182), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), num1, activeUri.PublishTreeNode());
                }
            }
            else
            {
                if ((byte)(num % LineTableEditorAttribute.AllocateDockingPane(122198) == 0 ? LineTableEditorAttribute.AllocateDockingPane(122210) : num % LineTableEditorAttribute.AllocateDockingPane(122202) == LineTableEditorAttribute.AllocateDockingPane(122206) ? 1 : 0) != 0)
                {
                    while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122250) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122254))
                    {
                        firstNames.OrderEditor(activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122214), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122222), activeUri.PublishTreeNode());
                        double num1 = activeUri.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(122230) ? activeUri.ShowToolbox() : LineTableEditorAttribute.BuildAssembly(122234);
                        firstNames.OrderEditor(LineTableEditorAttribute.BuildAssembly(122242), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), activeUri.PublishTreeNode(), num1);
                    }
                }
            }
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Two curves from twelve operands, passed through unchanged.
        /// </summary>
        private void EnableVector(QueueStream activeUri, StreamService firstNames)
        {
            double activeUri1 = activeUri.PublishTreeNode();
            double firstNames1 = activeUri.PublishTreeNode();
            double sessionToken = activeUri.PublishTreeNode();
            double outputAvailable = activeUri.PublishTreeNode();
            double categoryAvailable = activeUri.PublishTreeNode();
            double allocateSymbol = activeUri.PublishTreeNode();
            firstNames.OrderEditor(activeUri1, firstNames1, sessionToken, outputAvailable, categoryAvailable, allocateSymbol);
            double pageIndex = activeUri.PublishTreeNode();
            double childIndex1 = activeUri.PublishTreeNode();
            double childIndex2 = activeUri.PublishTreeNode();
            double reduceMenuItem1 = activeUri.PublishTreeNode();
            double reduceMenuItem2 = activeUri.PublishTreeNode();
            double reduceMenuItem3 = activeUri.PublishTreeNode();
            firstNames.OrderEditor(pageIndex, childIndex1, childIndex2, reduceMenuItem1, reduceMenuItem2, reduceMenuItem3);
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Two curves from seven operands. Several control-point deltas on one axis are fixed, so
        /// both curves stay level at their ends.
        /// </summary>
        private void EnableNetwork(QueueStream activeUri, StreamService firstNames)
        {
            double activeUri1 = activeUri.PublishTreeNode();
            double firstNames1 = activeUri.PublishTreeNode();
            double sessionToken = activeUri.PublishTreeNode();
            double outputAvailable = activeUri.PublishTreeNode();
            double categoryAvailable = activeUri.PublishTreeNode();
            double allocateSymbol = activeUri.PublishTreeNode();
            double pageIndex = activeUri.PublishTreeNode();
            firstNames.OrderEditor(activeUri1, LineTableEditorAttribute.BuildAssembly(122258), firstNames1, sessionToken, outputAvailable, LineTableEditorAttribute.BuildAssembly(122266));
            firstNames.OrderEditor(categoryAvailable, LineTableEditorAttribute.BuildAssembly(122274), allocateSymbol, LineTableEditorAttribute.BuildAssembly(122282) - sessionToken, pageIndex, LineTableEditorAttribute.BuildAssembly(122290));
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Two curves from eleven operands. The last operand becomes a delta on whichever axis
        /// moved further overall, comparing absolute sums of the x-like and y-like deltas. For
        /// example, deltas summing to 40 on one axis and 10 on the other put it on the first axis
        /// and make the other the negated sum of that axis's deltas.
        /// </summary>
        private void SplitDrive(QueueStream activeUri, StreamService firstNames)
        {
            double activeUri1 = activeUri.PublishTreeNode();
            double firstNames1 = activeUri.PublishTreeNode();
            double sessionToken = activeUri.PublishTreeNode();
            double outputAvailable = activeUri.PublishTreeNode();
            double categoryAvailable = activeUri.PublishTreeNode();
            double allocateSymbol = activeUri.PublishTreeNode();
            double pageIndex = activeUri.PublishTreeNode();
            double childIndex1 = activeUri.PublishTreeNode();
            double childIndex2 = activeUri.PublishTreeNode();
            double reduceMenuItem = activeUri.PublishTreeNode();
            double num1 = activeUri1 + sessionToken + categoryAvailable + pageIndex + childIndex2;
            double num2 = firstNames1 + outputAvailable + allocateSymbol + childIndex1 + reduceMenuItem;
            double num3 = activeUri.PublishTreeNode();
            double num4 = LineTableEditorAttribute.BuildAssembly(122298) - num1;
            double num5 = LineTableEditorAttribute.BuildAssembly(122306) - num2;
            // A tie goes to the second axis, because the comparison is strictly greater.
            if (Math.Abs(num1) > Math.Abs(num2))
                num4 = num3;
            else
                num5 = num3;
            firstNames.OrderEditor(activeUri1, firstNames1, sessionToken, outputAvailable, categoryAvailable, allocateSymbol);
            firstNames.OrderEditor(pageIndex, childIndex1, childIndex2, reduceMenuItem, num4, num5);
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Two curves from nine operands. The middle join has fixed deltas on one axis, and the end
        /// returns to the starting coordinate on that axis.
        /// </summary>
        private void DeleteConfig(QueueStream activeUri, StreamService firstNames)
        {
            double activeUri1 = activeUri.PublishTreeNode();
            double firstNames1 = activeUri.PublishTreeNode();
            double sessionToken = activeUri.PublishTreeNode();
            double outputAvailable = activeUri.PublishTreeNode();
            double categoryAvailable = activeUri.PublishTreeNode();
            double allocateSymbol = activeUri.PublishTreeNode();
            double pageIndex = activeUri.PublishTreeNode();
            double childIndex1 = activeUri.PublishTreeNode();
            double childIndex2 = activeUri.PublishTreeNode();
            firstNames.OrderEditor(activeUri1, firstNames1, sessionToken, outputAvailable, categoryAvailable, LineTableEditorAttribute.BuildAssembly(122314));
            firstNames.OrderEditor(allocateSymbol, LineTableEditorAttribute.BuildAssembly(122322), pageIndex, childIndex1, childIndex2, LineTableEditorAttribute.BuildAssembly(122330) - (firstNames1 + outputAvailable + childIndex1));
            activeUri.AttachToolbar();
        }

        /// <summary>
        /// Composes an accented character. The base glyph is drawn first, the output origin is then
        /// shifted by the accent offset, and the accent is drawn after it. Only one level of
        /// composition is allowed.
        /// </summary>
        private void ExitMemory(int activeUri, QueueStream firstNames, ref int sessionToken, StreamService outputAvailable)
        {
            byte[] accentBytes;
            byte[] baseBytes;
            double offsetX;
            double offsetY;
            this.FreeOutline(firstNames, out accentBytes, out baseBytes, out offsetX, out offsetY);
            // Both part programs must resolve. If either lookup fails, nothing is drawn for the
            // composition.
            if ((byte)(accentBytes == null ? LineTableEditorAttribute.AllocateDockingPane(122338) : baseBytes != null ? 1 : 0) != 0)
            {
                // Returning here instead of recursing stops a base or accent glyph that itself
                // requests composition from nesting further.
                if (this.accentDepth > 0)
                    return;
                this.accentDepth++;
                try
                {
                    this.FormatNetwork(baseBytes, activeUri, firstNames, ref sessionToken, outputAvailable);
                    outputAvailable.FreeOutline(offsetX, offsetY);
                    // The hint count is reset between the two parts. This keeps the accent's mask
                    // sizes from including hints declared by the base glyph.
                    sessionToken = LineTableEditorAttribute.AllocateDockingPane(122342);
                    this.FormatNetwork(accentBytes, activeUri, firstNames, ref sessionToken, outputAvailable);
                }
                finally
                {
                    this.accentDepth--;
                }
            }
        }

        /// <summary>
        /// Reads the composition request from the stack. Extra leading operands beyond the expected
        /// tail are discarded first, then offset x, offset y and two character codes are popped.
        /// Each code is mapped to a glyph before its program is fetched.
        /// </summary>
        private void FreeOutline(QueueStream activeUri, out byte[] firstNames, out byte[] sessionToken, out double outputAvailable, out double categoryAvailable)
        {
            int num1 = LineTableEditorAttribute.AllocateDockingPane(122346);
            int num2 = LineTableEditorAttribute.AllocateDockingPane(122350);
            firstNames = sessionToken = null;
            outputAvailable = categoryAvailable = LineTableEditorAttribute.BuildAssembly(122354);
            // When too few operands remain, both outputs stay null and the offsets keep their
            // defaults. The caller then treats this as no composition.
            if ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122362) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122366))
            {
                // Discards from the bottom side until exactly the fixed tail remains, so the pops
                // below see the intended values.
                while ((activeUri.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122370) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122374))
                {
                    double activeUri1 = activeUri.PublishTreeNode();
                }
                outputAvailable = activeUri.PublishTreeNode();
                categoryAvailable = activeUri.PublishTreeNode();
                num2 = (int)activeUri.PublishTreeNode();
                num1 = (int)activeUri.PublishTreeNode();
                int num3 = this.firstNames.OpenEditor(num1);
                firstNames = this.firstNames.OpenStream(num3);
                int num4 = this.firstNames.OpenEditor(num2);
                sessionToken = this.firstNames.OpenStream(num4);
            }
        }

        /// <summary>
        /// Local subroutine call. The index is popped before the depth check, so even a refused
        /// call consumes its operand. A missing subroutine is skipped silently.
        /// </summary>
        private void RebuildBuilder(int activeUri, QueueStream firstNames, ref int sessionToken, StreamService outputAvailable)
        {
            int offset = (int)firstNames.ShowToolbox();
            if (this.subroutineDepth >= MaxSubroutineDepth)
                return;
            // The boolean passed here tells the provider to apply its index bias. The popped value
            // is the raw, unbiased operand.
            byte[] buffer = this.firstNames.OpenFile(activeUri, offset, LineTableEditorAttribute.AllocateDockingPane(122378) != 0);
            if (buffer == null)
                return;
            this.subroutineDepth++;
            try
            {
                this.FormatNetwork(buffer, activeUri, firstNames, ref sessionToken, outputAvailable);
            }
            finally
            {
                this.subroutineDepth--;
            }
        }

        /// <summary>
        /// Global subroutine call. It has the same depth limit and operand handling as the local
        /// call, but looks up a different table and takes no glyph-index argument.
        /// </summary>
        private void ResolveSelection(int activeUri, QueueStream firstNames, ref int sessionToken, StreamService outputAvailable)
        {
            int offset = (int)firstNames.ShowToolbox();
            if (this.subroutineDepth >= MaxSubroutineDepth)
                return;
            byte[] buffer = this.firstNames.UnregisterXmlFile(offset, LineTableEditorAttribute.AllocateDockingPane(122382) != 0);
            if (buffer == null)
                return;
            this.subroutineDepth++;
            try
            {
                this.FormatNetwork(buffer, activeUri, firstNames, ref sessionToken, outputAvailable);
            }
            finally
            {
                this.subroutineDepth--;
            }
        }

        /// <summary>
        /// Logical AND of two popped values. The result is pushed as one of two constants.
        /// </summary>
        private void ExtractActivator(QueueStream activeUri)
        {
            double num1 = activeUri.ShowToolbox();
            double num2 = activeUri.ShowToolbox();
            if ((byte)(num2 == LineTableEditorAttribute.BuildAssembly(122386) ? LineTableEditorAttribute.AllocateDockingPane(122406) : (num1 == LineTableEditorAttribute.BuildAssembly(122394) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122402) ? 1 : 0) != 0)
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122410));
            else
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122418));
        }

        /// <summary>
        /// Logical OR of two popped values. Each operand is compared with the same constant that
        /// the AND uses.
        /// </summary>
        private void CloseXmlFile(QueueStream activeUri)
        {
            double num1 = activeUri.ShowToolbox();
            double num2 = activeUri.ShowToolbox();
            if ((byte)(num2 != LineTableEditorAttribute.BuildAssembly(122426) ? LineTableEditorAttribute.AllocateDockingPane(122446) : (num1 == LineTableEditorAttribute.BuildAssembly(122434) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122442) ? 1 : 0) != 0)
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122450));
            else
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122458));
        }

        /// <summary>
        /// Logical NOT of one popped value.
        /// </summary>
        private void FreeSolution(QueueStream activeUri)
        {
            if ((activeUri.ShowToolbox() == LineTableEditorAttribute.BuildAssembly(122466) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122474))
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122478));
            else
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122486));
        }

        /// <summary>
        /// Equality test. Pushes one constant when the two popped values are exactly equal, and the
        /// other otherwise. Floating values that differ only by rounding compare as unequal.
        /// </summary>
        private void TestRegistry(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            if (activeUri.ShowToolbox() == activeUri1)
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122494));
            else
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122502));
        }

        /// <summary>
        /// Conditional select. Pops four values and pushes one of the last two, depending on how
        /// the first two compare.
        /// </summary>
        private void ReduceVector(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            double firstNames = activeUri.ShowToolbox();
            double sessionToken = activeUri.ShowToolbox();
            double outputAvailable = activeUri.ShowToolbox();
            if ((!(firstNames <= activeUri1) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122510))
                activeUri.BuildAssembly(outputAvailable);
            else
                activeUri.BuildAssembly(sessionToken);
        }

        /// <summary>
        /// Writes to transient storage. Pops an index and then a value. An index outside the array
        /// is ignored, and both operands are still consumed.
        /// </summary>
        private void OrderEditor(QueueStream activeUri)
        {
            int offset = (int)activeUri.ShowToolbox();
            double num = activeUri.ShowToolbox();
            if ((byte)(offset < LineTableEditorAttribute.AllocateDockingPane(122514) ? LineTableEditorAttribute.AllocateDockingPane(122518) : offset < this.sessionToken.Length ? 1 : 0) != 0)
                this.sessionToken[offset] = num;
        }

        /// <summary>
        /// Reads from transient storage. An out-of-range index pushes nothing, which leaves the
        /// stack one shorter than a successful read would.
        /// </summary>
        private void EnableActivity(QueueStream activeUri)
        {
            int offset = (int)activeUri.ShowToolbox();
            if ((byte)(offset < LineTableEditorAttribute.AllocateDockingPane(122522) ? LineTableEditorAttribute.AllocateDockingPane(122526) : offset < this.sessionToken.Length ? 1 : 0) != 0)
                activeUri.BuildAssembly(this.sessionToken[offset]);
        }

        private void ReduceMenuItem(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            activeUri.BuildAssembly(Math.Abs(activeUri1));
        }

        /// <summary>
        /// Addition. The operand order matters only for the subtraction and division below.
        /// </summary>
        private void ReplaceOptions(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            double firstNames = activeUri.ShowToolbox();
            activeUri.BuildAssembly(firstNames + activeUri1);
        }

        /// <summary>
        /// Subtraction: the deeper operand minus the top one. Swapping the pop order flips the
        /// sign.
        /// </summary>
        private void SearchToolbox(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            double firstNames = activeUri.ShowToolbox();
            activeUri.BuildAssembly(firstNames - activeUri1);
        }

        /// <summary>
        /// Division with a guard. A zero divisor pushes a constant, so the result is never infinity
        /// or NaN.
        /// </summary>
        private void SaveBuilder(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            double firstNames = activeUri.ShowToolbox();
            if (activeUri1 == LineTableEditorAttribute.BuildAssembly(122530))
                activeUri.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122538));
            else
                activeUri.BuildAssembly(firstNames / activeUri1);
        }

        private void DisableFunction(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            activeUri.BuildAssembly(-activeUri1);
        }

        /// <summary>
        /// Pushes a random value rounded to float precision. One specific result is replaced by a
        /// fixed alternative. Each call seeds a new Random, so calls made close together can repeat
        /// values.
        /// </summary>
        private void ExitNetwork(QueueStream activeUri)
        {
            double num = (double)(float)new Random().NextDouble();
            if (num == LineTableEditorAttribute.BuildAssembly(122546))
                num = LineTableEditorAttribute.BuildAssembly(122554);
            activeUri.BuildAssembly(num);
        }

        private void EditIcon(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            double firstNames = activeUri.ShowToolbox();
            activeUri.BuildAssembly(firstNames * activeUri1);
        }

        /// <summary>
        /// Square root with negative input clamped to a fixed floor, so it never yields NaN. The
        /// result is rounded to float precision.
        /// </summary>
        private void SelectServer(QueueStream activeUri)
        {
            double activeUri1 = activeUri.ShowToolbox();
            if (activeUri1 < LineTableEditorAttribute.BuildAssembly(122562))
                activeUri1 = LineTableEditorAttribute.BuildAssembly(122570);
            activeUri.BuildAssembly((double)(float)Math.Sqrt(activeUri1));
        }

        /// <summary>
        /// Drops the top operand.
        /// </summary>
        private void DisposeProject(QueueStream activeUri)
        {
            activeUri.ShowToolbox();
        }

        /// <summary>
        /// Duplicates the top operand by popping it and pushing it twice.
        /// </summary>
        private void ListPciture(QueueStream activeUri)
        {
            double firstNames = activeUri.ShowToolbox();
            double num = activeUri.ShowToolbox();
            activeUri.BuildAssembly(firstNames);
            activeUri.BuildAssembly(num);
        }

        /// <summary>
        /// Copies the element at a given depth below the top onto the stack. A negative index or
        /// one beyond the stack depth falls back to a fixed index instead of throwing.
        /// </summary>
        private void SortFile(QueueStream activeUri)
        {
            int offset = (int)activeUri.ShowToolbox();
            if ((byte)(offset < LineTableEditorAttribute.AllocateDockingPane(122578) ? LineTableEditorAttribute.AllocateDockingPane(122586) : (offset < activeUri.FormatNetwork ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122582) ? 1 : 0) != 0)
                offset = LineTableEditorAttribute.AllocateDockingPane(122590);
            activeUri.BuildAssembly(activeUri[activeUri.FormatNetwork - offset - LineTableEditorAttribute.AllocateDockingPane(122594)]);
        }

        /// <summary>
        /// Rolls part of the stack. Pops a shift amount and then a count, and does nothing when the
        /// count is not positive.
        /// </summary>
        private void RegisterToolbar(QueueStream activeUri)
        {
            int index1 = (int)activeUri.ShowToolbox();
            int index2 = (int)activeUri.ShowToolbox();
            if (index2 <= LineTableEditorAttribute.AllocateDockingPane(122598))
                return;
            activeUri.FormatTreeNode(index2, index1);
        }

        /// <summary>
        /// Exchanges or re-pushes through the stack's own helper. Its value comes from the
        /// QueueStream and is pushed back unchanged.
        /// </summary>
        private void OpenConnection(QueueStream activeUri)
        {
            activeUri.BuildAssembly(activeUri.AllocateSymbol());
        }
    }
}

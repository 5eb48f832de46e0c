/*
 * Runs a byte-coded glyph program for one index and stores the outline it draws as a new entry in
 * a Client. PublishTreeNode fetches the bytes from the SelectionEventArgs given to the
 * constructor, resets the per-run fields and hands the bytes to Interpret with two fresh
 * QueueStream objects named dataStack and returnStack. Interpret walks the bytes, turns operand
 * bytes into numbers written with BuildAssembly, and sends operator bytes to helper methods that
 * read those numbers back and call path methods on the StreamService. Subroutine calls and
 * accented composites re-enter Interpret with the same QueueStreams, StreamService and dictionary,
 * so values and the set of active subroutines carry across the nesting. Once interpretation ends,
 * a six-value MenuItemCollection goes to DisposeProject before the ReduceMenuItem result is
 * stored.
 */
using System;
using System.Collections.Generic;


namespace IXVAVIK.Applications.PDFXplorer
{
    class ReferenceEventArgs
    {
        /// <summary>
        /// Holds the subroutine indices whose bodies are running right now; CallSubroutine adds an
        /// index before the nested run and removes it afterwards. It is cleared at the start of
        /// each PublishTreeNode run.
        /// </summary>
        private Dictionary<int, int> _functionIndices;
        /// <summary>
        /// Nesting counter for StandardEncodingAccent. It is raised on entry and checked against a
        /// limit, and PublishTreeNode resets it for every run.
        /// </summary>
        private int _recursionDepth;
        private byte[] _stackBuffer;
        /// <summary>
        /// Supplies glyph bytes (OpenStream, TestStream), subroutine bytes (ExitToolbar) and the
        /// AttachAssistant divisor used to scale the final MenuItemCollection.
        /// </summary>
        private SelectionEventArgs _virtualMachine;
        /// <summary>
        /// Storage slots for Put and Get; both bounds-check the slot number against this array's
        /// length.
        /// </summary>
        private double[] _variables;
        /// <summary>
        /// When true and _stackPointer is in range, the three move helpers record their point in
        /// _ifStatements instead of calling ResolveSelection. CallOtherSubroutine sets and resets
        /// it.
        /// </summary>
        private bool _programInitialized;
        /// <summary>
        /// Points recorded by the move helpers while recording is on; CallOtherSubroutine selector
        /// 0 reads fixed slots from it to emit two curves.
        /// </summary>
        private XmlFileLoader[] _ifStatements;
        /// <summary>
        /// Slot in _ifStatements that the next recorded move writes to. CallOtherSubroutine
        /// selector 2 advances it and selectors 0 and 1 reset it.
        /// </summary>
        private int _stackPointer;

        /// <summary>
        /// Array sizes come from LineTableEditorAttribute lookups, so they are fixed for the life
        /// of the instance. Only the dictionary is reset per run, and that happens in
        /// PublishTreeNode.
        /// </summary>
        internal ReferenceEventArgs(SelectionEventArgs virtualMachine)
        {
            _virtualMachine = virtualMachine;
            _stackBuffer = new byte[LineTableEditorAttribute.AllocateDockingPane(1113432)];
            _variables = new double[LineTableEditorAttribute.AllocateDockingPane(1113436)];
            _ifStatements = new XmlFileLoader[LineTableEditorAttribute.AllocateDockingPane(1113440)];
            _functionIndices = new Dictionary<int, int>();
        }

        /// <summary>
        /// Always returns a new Client; it stays empty when functionIndex fails the first range
        /// check or when OpenStream returns null. Otherwise exactly one item, the ReduceMenuItem
        /// result, is added to its ListImage.
        /// </summary>
        internal Client PublishTreeNode(int functionIndex, StreamService stack)
        {
            Client result = new Client();

            // This range test on functionIndex runs before any field is touched, so a rejected
            // index leaves the per-run state of the previous call in place.
            if ((functionIndex < LineTableEditorAttribute.AllocateDockingPane(1112412) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112416))
            {
                return result;
            }

            byte[] bytecode = _virtualMachine.OpenStream(functionIndex);
            if (bytecode != null)
            {
                // These resets must happen before Interpret runs: a stale active-subroutine entry
                // would make CallSubroutine skip that index, and leftover recording state would
                // divert moves into _ifStatements.
                _functionIndices.Clear();
                _recursionDepth = LineTableEditorAttribute.AllocateDockingPane(1112420);
                _programInitialized = LineTableEditorAttribute.AllocateDockingPane(1112424) != 0;
                _stackPointer = LineTableEditorAttribute.AllocateDockingPane(1112428);
                // EnableVector is called on the caller's StreamService before any drawing call
                // reaches it from Interpret.
                stack.EnableVector();

                // Fresh QueueStreams for each run, so no operand or returned value leaks from one
                // glyph into the next. Nested subroutine and accent runs share these two objects.
                QueueStream stack1 = new QueueStream();
                QueueStream stack2 = new QueueStream();

                Interpret(bytecode, LineTableEditorAttribute.AllocateDockingPane(1112432), stack1, stack2, stack, _functionIndices);

                // Entries one and four are divided by AttachAssistant, so they scale with that
                // value while the other four looked-up values are fixed; the transform is applied
                // only after every drawing call from Interpret has been made.
                MenuItemCollection transform = new MenuItemCollection(
                    LineTableEditorAttribute.BuildAssembly(1112436) / _virtualMachine.AttachAssistant,
                    LineTableEditorAttribute.BuildAssembly(1112444),
                    LineTableEditorAttribute.BuildAssembly(1112452),
                    LineTableEditorAttribute.BuildAssembly(1112460) / _virtualMachine.AttachAssistant,
                    LineTableEditorAttribute.BuildAssembly(1112468),
                    LineTableEditorAttribute.BuildAssembly(1112476));
                stack.DisposeProject(transform);

                // ReduceMenuItem is read after DisposeProject, so the stored item comes from the
                // StreamService as it stands once the transform has been applied.
                result.ListImage.Add(stack.ReduceMenuItem());
            }

            return result;
        }

        /// <summary>
        /// Walks bytecode from a looked-up start offset and advances by a fixed step each pass,
        /// plus extra steps wherever operand bytes follow an opcode. programCounter is not the loop
        /// start; it is only passed on to CallSubroutine.
        /// </summary>
        private void Interpret(byte[] bytecode, int programCounter, QueueStream dataStack, QueueStream returnStack, StreamService graphicsContext, Dictionary<int, int> functionIndices)
        {
            // xaxis is passed by ref to the three move helpers, but none of them writes to it.
            bool xaxis = LineTableEditorAttribute.AllocateDockingPane(1112484) != 0;
            int opcode = LineTableEditorAttribute.AllocateDockingPane(1112488);
            double x = LineTableEditorAttribute.BuildAssembly(1112492);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1112500); i < bytecode.Length; i += LineTableEditorAttribute.AllocateDockingPane(1112704))
            {
                opcode = bytecode[i];
                // First range: the opcode itself encodes the number. Its value minus a looked-up
                // offset is written to dataStack and no further bytes are used.
                if (opcode >= LineTableEditorAttribute.AllocateDockingPane(1112504) && opcode <= LineTableEditorAttribute.AllocateDockingPane(1112508))
                {
                    x = opcode - LineTableEditorAttribute.AllocateDockingPane(1112520);
                    dataStack.BuildAssembly(x);
                } 
                else if (opcode >= LineTableEditorAttribute.AllocateDockingPane(1112524) && opcode <= LineTableEditorAttribute.AllocateDockingPane(1112528))
                {
                    // If y would lie past the end of bytecode, AttachToolbar is called on
                    // dataStack and the whole loop ends, so nothing after a cut-off operand runs.
                    if (i + LineTableEditorAttribute.AllocateDockingPane(1112540) < bytecode.Length)
                    {
                        int y = bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112544)];
                        x = (opcode - LineTableEditorAttribute.AllocateDockingPane(1112548)) * LineTableEditorAttribute.AllocateDockingPane(1112552) + y + LineTableEditorAttribute.AllocateDockingPane(1112556);
                        dataStack.BuildAssembly(x);
                        i += LineTableEditorAttribute.AllocateDockingPane(1112560);
                    } else
                    {
                        dataStack.AttachToolbar();
                        break;
                    }
                } 
                else if (opcode >= LineTableEditorAttribute.AllocateDockingPane(1112564) && opcode <= LineTableEditorAttribute.AllocateDockingPane(1112568))
                {
                    if (i + LineTableEditorAttribute.AllocateDockingPane(1112580) < bytecode.Length)
                    {
                        int y = bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112584)];
                        x = -(opcode - LineTableEditorAttribute.AllocateDockingPane(1112588)) * LineTableEditorAttribute.AllocateDockingPane(1112592) - y - LineTableEditorAttribute.AllocateDockingPane(1112596);
                        dataStack.BuildAssembly(x);
                        i += LineTableEditorAttribute.AllocateDockingPane(1112600);
                    } else
                    {
                        dataStack.AttachToolbar();
                        break;
                    }
                } 
                else
                {
                    int tmp;
                    int b = opcode;
                    tmp = b;
                    // Every other byte is treated as an operator and dispatched by its distance
                    // from a looked-up base value; the case numbers below are those distances, not
                    // raw byte values.
                    switch (tmp - LineTableEditorAttribute.AllocateDockingPane(1112604))
                    {
                        case 0:
                            // Distances 0 and 17 both go to HorizontalStem.
                            HorizontalStem(dataStack);
                            break;
                        case 2:
                            VerticalStem(dataStack);
                            break;
                        case 3:
                            VerticalMoveTo(dataStack, graphicsContext, ref xaxis);
                            break;
                        case 4:
                            RelativeLineTo(dataStack, graphicsContext);
                            break;
                        case 5:
                            HorizontalLineTo(dataStack, graphicsContext);
                            break;
                        case 6:
                            VerticalLineTo(dataStack, graphicsContext);
                            break;
                        case 7:
                            RelativeCurveTo(dataStack, graphicsContext);
                            break;
                        case 8:
                            ClosePath(dataStack, graphicsContext);
                            break;
                        case 9:
                            // The subroutine runs nested, sharing dataStack, returnStack and
                            // functionIndices, so whatever it writes is visible to this loop when
                            // it returns.
                            CallSubroutine(programCounter, dataStack, returnStack, graphicsContext, functionIndices);
                            break;
                        case 10:
                            ReturnFromSubroutine();
                            break;
                        // Two-byte operator: the second byte c selects the operation, and the
                        // index is stepped past c whatever c turned out to be, so an unrecognised
                        // c is consumed silently.
                        case 11:
                            if (i + LineTableEditorAttribute.AllocateDockingPane(1112668) < bytecode.Length)
                            {
                                byte c = bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112672)];
                                // Small values of c go through the inner switch; the larger ones
                                // handled below are matched one by one, and any other c does
                                // nothing.
                                if (c <= LineTableEditorAttribute.AllocateDockingPane(1112676))
                                {
                                    switch (c - LineTableEditorAttribute.AllocateDockingPane(1112680))
                                    {
                                        case 0:
                                            VerticalStem3(dataStack);
                                            break;
                                        case 1:
                                            HorizontalStem3(dataStack);
                                            break;
                                        // Sub-cases 2 to 4 are accepted and ignored.
                                        case 2:
                                        case 3:
                                        case 4:
                                            break;
                                        case 5:
                                            StandardEncodingAccent(dataStack, returnStack, graphicsContext, functionIndices);
                                            break;
                                        case 6:
                                            SideBearingWidth(dataStack, graphicsContext);
                                            break;
                                        default:
                                            // Among the remaining small values only this one has
                                            // an effect (Divide).
                                            if (c == LineTableEditorAttribute.AllocateDockingPane(1112684))
                                            {
                                                Divide(dataStack);
                                            }
                                            break;
                                    }
                                }
                                else if (c == LineTableEditorAttribute.AllocateDockingPane(1112688))
                                {
                                    CallOtherSubroutine(dataStack, returnStack, graphicsContext);
                                }
                                else if (c == LineTableEditorAttribute.AllocateDockingPane(1112692))
                                {
                                    PopFromOtherSubroutine(dataStack, returnStack);
                                }
                                else if (c == LineTableEditorAttribute.AllocateDockingPane(1112696))
                                {
                                    SetCurrentPoint(dataStack, graphicsContext);
                                }
                                i += LineTableEditorAttribute.AllocateDockingPane(1112700);
                            }
                            else
                            {
                                // With c missing, AttachToolbar is called on dataStack; this break
                                // leaves only the switch, so the loop carries on with the next
                                // step.
                                dataStack.AttachToolbar();
                            }
                            break;
                        case 12:
                            HorizontalSideBearingWidth(dataStack, graphicsContext);
                            break;
                        case 13:
                            EndChar(dataStack, graphicsContext);
                            break;
                        case 17:
                            HorizontalStem(dataStack);
                            break;
                        case 20:
                            RelativeMoveTo(dataStack, graphicsContext, ref xaxis);
                            break;
                        case 21:
                            HorizontalMoveTo(dataStack, graphicsContext, ref xaxis);
                            break;
                        // Two following bytes form a 16-bit value; the cast to short makes it
                        // signed, so a first byte with its top bit set gives a negative number
                        // (for example the bytes 0xFF and 0xFE give −2).
                        case 27:
                            if (i + LineTableEditorAttribute.AllocateDockingPane(1112648) < bytecode.Length)
                            {
                                x = (short)((bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112652)] << LineTableEditorAttribute.AllocateDockingPane(1112656)) + bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112660)]);
                                dataStack.BuildAssembly(x);
                                i += LineTableEditorAttribute.AllocateDockingPane(1112664);
                            }
                            else
                            {
                                dataStack.AttachToolbar();
                            }
                            break;
                        case 29:
                            VerticalHorizontalCurveTo(dataStack, graphicsContext);
                            break;
                        case 30:
                            HorizontalVerticalCurveTo(dataStack, graphicsContext);
                            break;
                        // These distances are recognised and deliberately do nothing; the operator
                        // byte is consumed and no values are read.
                        case 1:
                        case 14:
                        case 15:
                        case 16:
                        case 18:
                        case 19:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                        case 26:
                        case 28:
                            break;
                        default:
                            // Any byte not matched above is checked against one more looked-up
                            // value; a match reads four following bytes into a single number, and
                            // every other byte is skipped.
                            if (tmp == LineTableEditorAttribute.AllocateDockingPane(1112608))
                            {
                                if (i + LineTableEditorAttribute.AllocateDockingPane(1112612) < bytecode.Length)
                                {
                                    // The bytes are combined with int shifts in order from the
                                    // first byte to the fourth, so an overflow into the sign bit
                                    // of the int yields a negative value before it is widened to
                                    // double.
                                    x = (bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112616)] << LineTableEditorAttribute.AllocateDockingPane(1112620))
                                        + (bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112624)] << LineTableEditorAttribute.AllocateDockingPane(1112628))
                                        + (bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112632)] << LineTableEditorAttribute.AllocateDockingPane(1112636))
                                        + bytecode[i + LineTableEditorAttribute.AllocateDockingPane(1112640)];
                                }
                                else
                                {
                                    // Here the break does leave only the switch, and the write and
                                    // index step below are skipped along with it.
                                    dataStack.AttachToolbar();
                                    break;
                                }
                                dataStack.BuildAssembly(x);
                                i += LineTableEditorAttribute.AllocateDockingPane(1112644);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the two operands and discards them, then calls AttachToolbar; no hint data is
        /// kept, so this only keeps dataStack in step.
        /// </summary>
        private void HorizontalStem(QueueStream dataStack)
        {
            double height = dataStack.ShowToolbox();
            double y = dataStack.ShowToolbox();
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Same as HorizontalStem for six operands: three pairs are read, all discarded, then
        /// AttachToolbar is called.
        /// </summary>
        private void HorizontalStem3(QueueStream dataStack)
        {
            double height3 = dataStack.ShowToolbox();
            double y3 = dataStack.ShowToolbox();
            double height2 = dataStack.ShowToolbox();
            double y2 = dataStack.ShowToolbox();
            double height1 = dataStack.ShowToolbox();
            double y1 = dataStack.ShowToolbox();
            dataStack.AttachToolbar();
        }

        private void VerticalStem(QueueStream dataStack)
        {
            double width = dataStack.ShowToolbox();
            double x = dataStack.ShowToolbox();
            dataStack.AttachToolbar();
        }

        private void VerticalStem3(QueueStream dataStack)
        {
            double width3 = dataStack.ShowToolbox();
            double x3 = dataStack.ShowToolbox();
            double width2 = dataStack.ShowToolbox();
            double x2 = dataStack.ShowToolbox();
            double width1 = dataStack.ShowToolbox();
            double x1 = dataStack.ShowToolbox();
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Result is a looked-up default, or (instructionCount − A) / B + C once instructionCount
        /// passes a threshold; integer division truncates, so with A = 0 and B = 2 a count of 5
        /// adds 2, not 2.5. safeToSkip is never written.
        /// </summary>
        private int StemHintCount(QueueStream dataStack, ref int instructionCount, ref bool safeToSkip)
        {
            int result = LineTableEditorAttribute.AllocateDockingPane(1112708);

            // When dataStack holds more than a looked-up count, VerticalStem is called first to
            // read two values and call AttachToolbar before the count is worked out.
            if (dataStack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(1112712))
            {
                VerticalStem(dataStack);
            }

            if (instructionCount > LineTableEditorAttribute.AllocateDockingPane(1112716))
            {
                result = (instructionCount - LineTableEditorAttribute.AllocateDockingPane(1112720)) / LineTableEditorAttribute.AllocateDockingPane(1112724) + LineTableEditorAttribute.AllocateDockingPane(1112728);
            }

            dataStack.AttachToolbar();

            return result;
        }

        /// <summary>
        /// Same steps as StemHintCount with its own set of looked-up values.
        /// </summary>
        private int HintMaskByteCount(QueueStream dataStack, ref int instructionCount, ref bool safeToSkip)
        {
            int result = LineTableEditorAttribute.AllocateDockingPane(1112732);

            if (dataStack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(1112736))
            {
                VerticalStem(dataStack);
            }

            if (instructionCount > LineTableEditorAttribute.AllocateDockingPane(1112740))
            {
                result = (instructionCount - LineTableEditorAttribute.AllocateDockingPane(1112744)) / LineTableEditorAttribute.AllocateDockingPane(1112748) + LineTableEditorAttribute.AllocateDockingPane(1112752);
            }

            dataStack.AttachToolbar();

            return result;
        }

        /// <summary>
        /// Reads two values and discards them; graphicsContext is not called, so the current point
        /// is left as it was.
        /// </summary>
        private void SetCurrentPoint(QueueStream dataStack, StreamService graphicsContext)
        {
            double y = dataStack.ShowToolbox();
            double x = dataStack.ShowToolbox();
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// The first value read is the width and is discarded; only the side bearing reaches
        /// ExitMemory, paired with a fixed looked-up second coordinate.
        /// </summary>
        private void HorizontalSideBearingWidth(QueueStream dataStack, StreamService graphicsContext)
        {
            double width = dataStack.ShowToolbox();
            double sideBearingX = dataStack.ShowToolbox();
            graphicsContext.ExitMemory(sideBearingX, LineTableEditorAttribute.BuildAssembly(1112756));
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Four values are read from the last operand back to the first: widthY, widthX,
        /// sideBearingY, sideBearingX. Only the two side-bearing values are passed on, in x, y
        /// order.
        /// </summary>
        private void SideBearingWidth(QueueStream dataStack, StreamService graphicsContext)
        {
            double widthY = dataStack.ShowToolbox();
            double widthX = dataStack.ShowToolbox();
            double sideBearingY = dataStack.ShowToolbox();
            double sideBearingX = dataStack.ShowToolbox();
            graphicsContext.ExitMemory(sideBearingX, sideBearingY);
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// dy is read before dx, so swapping these two lines would swap the coordinates passed on.
        /// While recording is on and _stackPointer is inside the looked-up bounds, the point goes
        /// into _ifStatements instead of moving the StreamService.
        /// </summary>
        private void RelativeMoveTo(QueueStream dataStack, StreamService graphicsContext, ref bool xaxis)
        {
            double dy = dataStack.ShowToolbox();
            double dx = dataStack.ShowToolbox();
            if (_programInitialized && _stackPointer >= LineTableEditorAttribute.AllocateDockingPane(1112764) && _stackPointer < LineTableEditorAttribute.AllocateDockingPane(1112768))
            {
                // A new XmlFileLoader replaces the slot each time, so a second move at the same
                // _stackPointer overwrites the first.
                _ifStatements[_stackPointer] = new XmlFileLoader();
                _ifStatements[_stackPointer].AllocateDockingPane = dx;
                _ifStatements[_stackPointer].DisconnectFile = dy;
            }
            else
            {
                graphicsContext.ResolveSelection(dx, dy);
            }

            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Like RelativeMoveTo with one operand; the missing y is filled with a looked-up value in
        /// both the recorded and the direct paths.
        /// </summary>
        private void HorizontalMoveTo(QueueStream dataStack, StreamService graphicsContext, ref bool xaxis)
        {
            double dx = dataStack.ShowToolbox();
            if (_programInitialized && _stackPointer >= LineTableEditorAttribute.AllocateDockingPane(1112776) && _stackPointer < LineTableEditorAttribute.AllocateDockingPane(1112780))
            {
                _ifStatements[_stackPointer] = new XmlFileLoader();
                _ifStatements[_stackPointer].AllocateDockingPane = (float)dx;
                _ifStatements[_stackPointer].DisconnectFile = LineTableEditorAttribute.BuildAssembly(1112788);
            }
            else
            {
                graphicsContext.ResolveSelection(dx, LineTableEditorAttribute.BuildAssembly(1112796));
            }

            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Like RelativeMoveTo with only dy; the x side is a looked-up value in both paths.
        /// </summary>
        private void VerticalMoveTo(QueueStream dataStack, StreamService graphicsContext, ref bool xaxis)
        {
            double dy = dataStack.ShowToolbox();
            if (_programInitialized && _stackPointer >= LineTableEditorAttribute.AllocateDockingPane(1112804) && _stackPointer < LineTableEditorAttribute.AllocateDockingPane(1112808))
            {
                _ifStatements[_stackPointer] = new XmlFileLoader();
                _ifStatements[_stackPointer].AllocateDockingPane = LineTableEditorAttribute.BuildAssembly(1112816);
                _ifStatements[_stackPointer].DisconnectFile = dy;
            }
            else
            {
                graphicsContext.ResolveSelection(LineTableEditorAttribute.BuildAssembly(1112824), dy);
            }

            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Reads dy then dx and passes them to CloseXmlFile in x, y order, then calls
        /// AttachToolbar.
        /// </summary>
        private void RelativeLineTo(QueueStream dataStack, StreamService graphicsContext)
        {
            double dy = dataStack.ShowToolbox();
            double dx = dataStack.ShowToolbox();
            graphicsContext.CloseXmlFile(dx, dy);
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// The missing y delta is filled with a looked-up value.
        /// </summary>
        private void HorizontalLineTo(QueueStream dataStack, StreamService graphicsContext)
        {
            double dx = dataStack.ShowToolbox();
            graphicsContext.CloseXmlFile(dx, LineTableEditorAttribute.BuildAssembly(1112832));
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// The missing x delta is filled with a looked-up value.
        /// </summary>
        private void VerticalLineTo(QueueStream dataStack, StreamService graphicsContext)
        {
            double dy = dataStack.ShowToolbox();
            graphicsContext.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(1112840), dy);
        }

        /// <summary>
        /// Six deltas are read from the last to the first and passed to OrderEditor in their
        /// written order: first control point, second control point, end point.
        /// </summary>
        private void RelativeCurveTo(QueueStream dataStack, StreamService graphicsContext)
        {
            double dy3 = dataStack.ShowToolbox();
            double dx3 = dataStack.ShowToolbox();
            double dy2 = dataStack.ShowToolbox();
            double dx2 = dataStack.ShowToolbox();
            double dy1 = dataStack.ShowToolbox();
            double dx1 = dataStack.ShowToolbox();
            graphicsContext.OrderEditor(dx1, dy1, dx2, dy2, dx3, dy3);
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Uses PublishTreeNode instead of ShowToolbox to read values in dx, dy order. Each pass
        /// while FormatNetwork meets the looked-up condition takes six values for one curve; the
        /// last two values become a closing line.
        /// </summary>
        private void RelativeCurveLine(QueueStream dataStack, StreamService graphicsContext)
        {
            double dx, dy;
            while ((dataStack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(1112848) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112852))
            {
                double dxa = dataStack.PublishTreeNode();
                double dya = dataStack.PublishTreeNode();
                double dxb = dataStack.PublishTreeNode();
                double dyb = dataStack.PublishTreeNode();
                double dxc = dataStack.PublishTreeNode();
                double dyc = dataStack.PublishTreeNode();
                graphicsContext.OrderEditor(dxa, dya, dxb, dyb, dxc, dyc);
            }
            dx = dataStack.PublishTreeNode();
            dy = dataStack.PublishTreeNode();
            graphicsContext.CloseXmlFile(dx, dy);
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// The reverse of RelativeCurveLine: pairs become lines while the count condition holds,
        /// then the last six values form one curve.
        /// </summary>
        private void RelativeLineCurve(QueueStream dataStack, StreamService graphicsContext)
        {
            double dxa, dya, dxb, dyb, dxc, dyc;
            while ((dataStack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(1112856) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112860))
            {
                double dx = dataStack.PublishTreeNode();
                double dy = dataStack.PublishTreeNode();
                graphicsContext.CloseXmlFile(dx, dy);
            }
            dxa = dataStack.PublishTreeNode();
            dya = dataStack.PublishTreeNode();
            dxb = dataStack.PublishTreeNode();
            dyb = dataStack.PublishTreeNode();
            dxc = dataStack.PublishTreeNode();
            dyc = dataStack.PublishTreeNode();
            graphicsContext.OrderEditor(dxa, dya, dxb, dyb, dxc, dyc);
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// A leading dx1 is taken only when FormatNetwork modulo a looked-up divisor matches; it
        /// applies to the first curve and is replaced by a looked-up value for every later one.
        /// Each curve then reads four values, with the end x fixed.
        /// </summary>
        private void VerticalVerticalCurveTo(QueueStream dataStack, StreamService graphicsContext)
        {
            double dx1 = LineTableEditorAttribute.BuildAssembly(1112864);
            if (dataStack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(1112872) == LineTableEditorAttribute.AllocateDockingPane(1112876))
            {
                dx1 = dataStack.PublishTreeNode();
            }
            while ((dataStack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(1112896) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112900))
            {
                double dya = dataStack.PublishTreeNode();
                double dxb = dataStack.PublishTreeNode();
                double dyb = dataStack.PublishTreeNode();
                double dyc = dataStack.PublishTreeNode();
                graphicsContext.OrderEditor(dx1, dya, dxb, dyb, LineTableEditorAttribute.BuildAssembly(1112880), dyc);
                dx1 = LineTableEditorAttribute.BuildAssembly(1112888);
            }
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Mirror of VerticalVerticalCurveTo with x and y swapped: an optional leading dy1 for the
        /// first curve only, four values per curve, and the end y fixed.
        /// </summary>
        private void HorizontalHorizontalCurveTo(QueueStream dataStack, StreamService graphicsContext)
        {
            double dy1 = LineTableEditorAttribute.BuildAssembly(1112904);
            if (dataStack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(1112912) == LineTableEditorAttribute.AllocateDockingPane(1112916))
            {
                dy1 = dataStack.PublishTreeNode();
            }
            while ((dataStack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(1112936) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1112940))
            {
                double dxa = dataStack.PublishTreeNode();
                double dxb = dataStack.PublishTreeNode();
                double dyb = dataStack.PublishTreeNode();
                double dxc = dataStack.PublishTreeNode();
                graphicsContext.OrderEditor(dxa, dy1, dxb, dyb, dxc, LineTableEditorAttribute.BuildAssembly(1112920));
                dy1 = LineTableEditorAttribute.BuildAssembly(1112928);
            }
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Reads four values in reverse; the first control x and the end y are fixed looked-up
        /// values, so the curve starts vertically and ends horizontally.
        /// </summary>
        private void VerticalHorizontalCurveTo(QueueStream dataStack, StreamService graphicsContext)
        {
            double dx3 = dataStack.ShowToolbox();
            double dy2 = dataStack.ShowToolbox();
            double dx2 = dataStack.ShowToolbox();
            double dy1 = dataStack.ShowToolbox();
            graphicsContext.OrderEditor(LineTableEditorAttribute.BuildAssembly(1112944), dy1, dx2, dy2, dx3, LineTableEditorAttribute.BuildAssembly(1112952));
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Mirror of VerticalHorizontalCurveTo: the first control y and the end x are fixed, so the
        /// curve starts horizontally and ends vertically.
        /// </summary>
        private void HorizontalVerticalCurveTo(QueueStream dataStack, StreamService graphicsContext)
        {
            double dy3 = dataStack.ShowToolbox();
            double dy2 = dataStack.ShowToolbox();
            double dx2 = dataStack.ShowToolbox();
            double dx1 = dataStack.ShowToolbox();
            graphicsContext.OrderEditor(dx1, LineTableEditorAttribute.BuildAssembly(1112960), dx2, dy2, LineTableEditorAttribute.BuildAssembly(1112968), dy3);
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Twelve values in dx, dy order become two consecutive curves, each relative to where the
        /// previous one ended.
        /// </summary>
        private void Flex(QueueStream dataStack, StreamService graphicsContext)
        {
            double dx1 = dataStack.PublishTreeNode();
            double dy1 = dataStack.PublishTreeNode();
            double dx2 = dataStack.PublishTreeNode();
            double dy2 = dataStack.PublishTreeNode();
            double dx3 = dataStack.PublishTreeNode();
            double dy3 = dataStack.PublishTreeNode();
            graphicsContext.OrderEditor(dx1, dy1, dx2, dy2, dx3, dy3);
            dx1 = dataStack.PublishTreeNode();
            dy1 = dataStack.PublishTreeNode();
            dx2 = dataStack.PublishTreeNode();
            dy2 = dataStack.PublishTreeNode();
            dx3 = dataStack.PublishTreeNode();
            dy3 = dataStack.PublishTreeNode();
            graphicsContext.OrderEditor(dx1, dy1, dx2, dy2, dx3, dy3);
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Seven values give two curves; the only y delta read is dy2, and every other y slot is a
        /// looked-up value.
        /// </summary>
        private void HorizontalFlex(QueueStream dataStack, StreamService graphicsContext)
        {
            double dx1 = dataStack.PublishTreeNode();
            double dx2 = dataStack.PublishTreeNode();
            double dy2 = dataStack.PublishTreeNode();
            double dx3 = dataStack.PublishTreeNode();
            double dx4 = dataStack.PublishTreeNode();
            double dx5 = dataStack.PublishTreeNode();
            double dx6 = dataStack.PublishTreeNode();
            graphicsContext.OrderEditor(dx1, LineTableEditorAttribute.BuildAssembly(1112976), dx2, dy2, dx3, LineTableEditorAttribute.BuildAssembly(1112984));
            graphicsContext.OrderEditor(dx4, LineTableEditorAttribute.BuildAssembly(1112992), dx5, LineTableEditorAttribute.BuildAssembly(1113000), dx6, LineTableEditorAttribute.BuildAssembly(1113008));
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Ten deltas define the first curve and most of the second; the last value sets only one
        /// coordinate of the final point, chosen by which direction the five deltas moved further.
        /// </summary>
        private void Flex1(QueueStream dataStack, StreamService graphicsContext)
        {
            double dx1 = dataStack.PublishTreeNode();
            double dy1 = dataStack.PublishTreeNode();
            double dx2 = dataStack.PublishTreeNode();
            double dy2 = dataStack.PublishTreeNode();
            double dx3 = dataStack.PublishTreeNode();
            double dy3 = dataStack.PublishTreeNode();
            double dx4 = dataStack.PublishTreeNode();
            double dy4 = dataStack.PublishTreeNode();
            double dx5 = dataStack.PublishTreeNode();
            double dy5 = dataStack.PublishTreeNode();
            double sumX = dx1 + dx2 + dx3 + dx4 + dx5;
            double sumY = dy1 + dy2 + dy3 + dy4 + dy5;
            double last = dataStack.PublishTreeNode();
            double dx6 = LineTableEditorAttribute.BuildAssembly(1113016);
            double dy6 = LineTableEditorAttribute.BuildAssembly(1113024);
            // Example: deltas summing to sumX = 30 and sumY = −10 give |30| > |−10|, so last
            // becomes dx6 and dy6 keeps its looked-up value. A tie goes to dy6.
            if (Math.Abs(sumX) > Math.Abs(sumY))
            {
                dx6 = last;
            }
            else
            {
                dy6 = last;
            }

            graphicsContext.OrderEditor(dx1, dy1, dx2, dy2, dx3, dy3);
            graphicsContext.OrderEditor(dx4, dy4, dx5, dy5, dx6, dy6);
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Nine values for two curves: dy1, dy2 and dy5 come from the data, and the remaining y
        /// slots are looked-up values.
        /// </summary>
        private void HorizontalFlex1(QueueStream dataStack, StreamService graphicsContext)
        {
            double dx1 = dataStack.PublishTreeNode();
            double dy1 = dataStack.PublishTreeNode();
            double dx2 = dataStack.PublishTreeNode();
            double dy2 = dataStack.PublishTreeNode();
            double dx3 = dataStack.PublishTreeNode();
            double dx4 = dataStack.PublishTreeNode();
            double dx5 = dataStack.PublishTreeNode();
            double dy5 = dataStack.PublishTreeNode();
            double dx6 = dataStack.PublishTreeNode();
            graphicsContext.OrderEditor(dx1, dy1, dx2, dy2, dx3, LineTableEditorAttribute.BuildAssembly(1113032));
            graphicsContext.OrderEditor(dx4, LineTableEditorAttribute.BuildAssembly(1113040), dx5, dy5, dx6, LineTableEditorAttribute.BuildAssembly(1113048));
            dataStack.AttachToolbar();
        }

        /// <summary>
        /// Only calls OpenDockingPane; dataStack is not touched, so any operands left on it stay
        /// there.
        /// </summary>
        private void ClosePath(QueueStream dataStack, StreamService graphicsContext)
        {
            graphicsContext.OpenDockingPane();
        }

        /// <summary>
        /// Makes the same single OpenDockingPane call as ClosePath; interpretation itself continues
        /// until the bytes run out.
        /// </summary>
        private void EndChar(QueueStream dataStack, StreamService graphicsContext)
        {
            graphicsContext.OpenDockingPane();
        }

        /// <summary>
        /// Draws a two-part glyph: the base runs first, the offset is applied with FreeOutline, and
        /// then the accent runs, all with the shared QueueStreams and StreamService. Changing this
        /// order would place the offset on the wrong component.
        /// </summary>
        private void StandardEncodingAccent(QueueStream dataStack, QueueStream returnStack, StreamService graphicsContext, Dictionary<int, int> functionIndices)
        {
            _recursionDepth += LineTableEditorAttribute.AllocateDockingPane(1113056);
            // When the depth test trips, the method returns before the decrement at the end, so
            // _recursionDepth stays raised until PublishTreeNode resets it for the next run.
            if ((_recursionDepth < LineTableEditorAttribute.AllocateDockingPane(1113060) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1113064))
            { 
                return; 
            }
            byte[] accent, baseGlyph;
            double offsetX, offsetY;
            ReadAccentComponents(dataStack, out accent, out baseGlyph, out offsetX, out offsetY);
            // When either component lookup fails, nothing is drawn, but the values read by
            // ReadAccentComponents are still consumed.
            if (accent != null && baseGlyph != null)
            {
                Interpret(baseGlyph, LineTableEditorAttribute.AllocateDockingPane(1113072), dataStack, returnStack, graphicsContext, functionIndices);
                graphicsContext.FreeOutline(offsetX, offsetY);
                Interpret(accent, LineTableEditorAttribute.AllocateDockingPane(1113076), dataStack, returnStack, graphicsContext, functionIndices);
            }
            _recursionDepth -= LineTableEditorAttribute.AllocateDockingPane(1113080);
        }

        /// <summary>
        /// All outputs start at defaults (null bytes, looked-up offsets), so a caller sees nulls
        /// whenever the count check on the stream fails.
        /// </summary>
        private void ReadAccentComponents(
            QueueStream stream,
            out byte[] accent,
            out byte[] baseGlyph,
            out double offsetX,
            out double offsetY
        ) {
            int accentCode = LineTableEditorAttribute.AllocateDockingPane(1113084);
            int baseCode = LineTableEditorAttribute.AllocateDockingPane(1113088);
            offsetX = offsetY = LineTableEditorAttribute.BuildAssembly(1113092);
            accent = baseGlyph = null;
            if ((stream.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(1113100) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1113104))
            {
                // Leading values are read and thrown away with PublishTreeNode until the count
                // condition is met, leaving exactly the four values below.
                while ((stream.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(1113108) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1113112))
                {
                    stream.PublishTreeNode();
                }
                offsetX = stream.PublishTreeNode();
                offsetY = stream.PublishTreeNode();
                baseCode = (int)stream.PublishTreeNode();
                accentCode = (int)stream.PublishTreeNode();
                // Component bytes come from TestStream and may be null, which
                // StandardEncodingAccent checks before drawing.
                baseGlyph = _virtualMachine.TestStream(baseCode);
                accent = _virtualMachine.TestStream(accentCode);
            }
        }

        /// <summary>
        /// A subroutine ends when its nested Interpret reaches the end of its bytes and
        /// CallSubroutine's call returns, so this operator does nothing.
        /// </summary>
        private void ReturnFromSubroutine()
        {
        }

        private void CallSubroutine(
            int programCounter,
            QueueStream dataStack,
            QueueStream returnStack,
            StreamService graphicsContext,
            Dictionary<int, int> functionIndices
        ) {
            // The cast truncates toward zero, so 3.9 selects subroutine 3.
            int index = (int)dataStack.ShowToolbox();
            // functionIndices holds the subroutines currently on the call path; a call to one
            // already running is skipped. For example, if subroutine 5 calls 7 and 7 calls 5, the
            // inner call to 5 returns at once, which stops endless recursion.
            if (functionIndices.ContainsKey(index))
            {
                return;
            }

            functionIndices[index] = index;
            byte[] program = _virtualMachine.ExitToolbar(index);
            if (program != null)
            {
                Interpret(program, programCounter, dataStack, returnStack, graphicsContext, functionIndices);
            }
            // The entry is removed after the nested run, so calling the same subroutine again
            // later, one call after another, still works.
            functionIndices.Remove(index);
        }

        /// <summary>
        /// Reads a selector and an argument count; the count is not used to read the arguments, and
        /// each selector reads only what it needs. With an unknown selector, any arguments stay on
        /// dataStack.
        /// </summary>
        private void CallOtherSubroutine(QueueStream dataStack, QueueStream returnStack, StreamService graphicsContext)
        {
            int a = (int)dataStack.ShowToolbox();
            double argumentCount = dataStack.ShowToolbox();
            switch (a)
            {
                // Reads endY, endX and one value that is discarded, emits two curves from recorded
                // points if enough were recorded, turns recording off, then writes endY and endX
                // to returnStack for PopFromOtherSubroutine to take back.
                case 0:
                    int endY = (int)dataStack.ShowToolbox();
                    int endX = (int)dataStack.ShowToolbox();
                    dataStack.ShowToolbox();
                    // The curves are emitted only when _stackPointer equals one looked-up value;
                    // any other count drops the recorded points without drawing.
                    if (_stackPointer == LineTableEditorAttribute.AllocateDockingPane(1113116))
                    {
                        double referenceX = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113120)].AllocateDockingPane;
                        double referenceY = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113124)].DisconnectFile;
                        // Only the first control point is offset by the reference slot; the other
                        // four points are used as stored.
                        double x1 = referenceX + _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113128)].AllocateDockingPane;
                        double y1 = referenceY + _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113132)].DisconnectFile;
                        double x2 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113136)].AllocateDockingPane;
                        double y2 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113140)].DisconnectFile;
                        double x3 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113144)].AllocateDockingPane;
                        double y3 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113148)].DisconnectFile;
                        graphicsContext.OrderEditor(x1, y1, x2, y2, x3, y3);
                        x1 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113152)].AllocateDockingPane;
                        y1 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113156)].DisconnectFile;
                        x2 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113160)].AllocateDockingPane;
                        y2 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113164)].DisconnectFile;
                        x3 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113168)].AllocateDockingPane;
                        y3 = _ifStatements[LineTableEditorAttribute.AllocateDockingPane(1113172)].DisconnectFile;
                        graphicsContext.OrderEditor(x1, y1, x2, y2, x3, y3);
                    }
                    _programInitialized = LineTableEditorAttribute.AllocateDockingPane(1113176) != 0;
                    _stackPointer = LineTableEditorAttribute.AllocateDockingPane(1113180);
                    // endY is written before endX, so two PopFromOtherSubroutine calls take them
                    // back in the reverse order of this write.
                    returnStack.BuildAssembly(endY);
                    returnStack.BuildAssembly(endX);
                    break;
                // Turns recording on and resets the slot pointer, so the following moves fill
                // _ifStatements from the start.
                case 1:
                    _programInitialized = LineTableEditorAttribute.AllocateDockingPane(1113184) != 0;
                    _stackPointer = LineTableEditorAttribute.AllocateDockingPane(1113188);
                    break;
                // Moves to the next recording slot; the move helpers' bounds check stops writes
                // once it passes the looked-up limit.
                case 2:
                    _stackPointer += LineTableEditorAttribute.AllocateDockingPane(1113192);
                    break;
                // Writes a looked-up constant to returnStack for a later PopFromOtherSubroutine to
                // move across.
                case 3:
                    returnStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113196));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// dataStack always gains exactly one value: the one moved from returnStack when it holds
        /// more than the looked-up count, otherwise a looked-up fallback.
        /// </summary>
        private void PopFromOtherSubroutine(QueueStream dataStack, QueueStream returnStack)
        {
            if (returnStack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(1113204))
            {
                double value = returnStack.ShowToolbox();
                dataStack.BuildAssembly(value);
            }
            else
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113208));
            }
        }

        /// <summary>
        /// Writes one of two looked-up constants depending on whether both operands differ from a
        /// looked-up value.
        /// </summary>
        private void And(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            double b = dataStack.ShowToolbox();
            if (b != LineTableEditorAttribute.BuildAssembly(1113216) && a != LineTableEditorAttribute.BuildAssembly(1113224))
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113240));
            }
            else
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113248));
            }
        }

        /// <summary>
        /// Like And, but one operand differing is enough to select the first constant.
        /// </summary>
        private void Or(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            double b = dataStack.ShowToolbox();
            if (b != LineTableEditorAttribute.BuildAssembly(1113256) || a != LineTableEditorAttribute.BuildAssembly(1113264))
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113280));
            }
            else
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113288));
            }
        }

        /// <summary>
        /// Writes one of two looked-up constants according to whether the operand equals a
        /// looked-up value.
        /// </summary>
        private void Not(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            if ((a == LineTableEditorAttribute.BuildAssembly(1113296) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1113304))
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113308));
            }
            else
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113316));
            }
        }

        /// <summary>
        /// Exact double comparison; values that differ only by rounding count as unequal, and NaN
        /// never equals anything.
        /// </summary>
        private void Equal(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            double b = dataStack.ShowToolbox();
            if (b == a)
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113324));
            }
            else
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113332));
            }
        }

        /// <summary>
        /// Reads four values and writes back one of first and second. If either compared value is
        /// NaN, value1 &lt;= value2 is false, so NaN takes the same branch as value1 &gt; value2.
        /// </summary>
        private void IfElse(QueueStream dataStack)
        {
            double value2 = dataStack.ShowToolbox();
            double value1 = dataStack.ShowToolbox();
            double second = dataStack.ShowToolbox();
            double first = dataStack.ShowToolbox();
            if ((!(value1 <= value2) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(1113340))
            {
                dataStack.BuildAssembly(first);
            }
            else
            {
                dataStack.BuildAssembly(second);
            }
        }

        private void Put(QueueStream dataStack)
        {
            // The slot number is read before the value. An out-of-range slot reads both values and
            // stores nothing.
            int bufferPtr = (int)dataStack.ShowToolbox();
            double value = dataStack.ShowToolbox();
            if (bufferPtr >= LineTableEditorAttribute.AllocateDockingPane(1113344) && bufferPtr < _variables.Length)
            {
                _variables[bufferPtr] = value;
            }
        }

        private void Get(QueueStream dataStack)
        {
            // An out-of-range slot writes nothing back, so dataStack ends one value shorter than
            // after a successful Get.
            int bufferPtr = (int)dataStack.ShowToolbox();
            if (bufferPtr >= LineTableEditorAttribute.AllocateDockingPane(1113352) && bufferPtr < _variables.Length)
            {
                dataStack.BuildAssembly(_variables[bufferPtr]);
            }
        }

        private void Abs(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            dataStack.BuildAssembly(Math.Abs(a));
        }

        /// <summary>
        /// a is read first and b second, and their sum is written back as one value.
        /// </summary>
        private void Add(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            double b = dataStack.ShowToolbox();
            dataStack.BuildAssembly(b + a);
        }

        /// <summary>
        /// Operand order matters: b − a, so if the reads give a = 3 and then b = 10, 7 is written.
        /// </summary>
        private void Subtract(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            double b = dataStack.ShowToolbox();
            dataStack.BuildAssembly(b - a);
        }

        /// <summary>
        /// Divides b by a; when a equals a looked-up value, a looked-up fallback is written instead
        /// of the quotient.
        /// </summary>
        private void Divide(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            double b = dataStack.ShowToolbox();
            if (a == LineTableEditorAttribute.BuildAssembly(1113360))
            {
                dataStack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(1113368));
            }
            else
            {
                dataStack.BuildAssembly(b / a);
            }
        }

        private void Negate(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            dataStack.BuildAssembly(-a);
        }

        /// <summary>
        /// A new Random is created on every call, and its value is narrowed to float before the
        /// looked-up replacement check.
        /// </summary>
        private void PushRandom(QueueStream dataStack)
        {
            Random rand = new Random();
            double randomValue = (float)rand.NextDouble();
            if (randomValue == LineTableEditorAttribute.BuildAssembly(1113376))
            {
                randomValue = LineTableEditorAttribute.BuildAssembly(1113384);
            }
            dataStack.BuildAssembly(randomValue);
        }

        /// <summary>
        /// a is read first and b second, and b·a is written back.
        /// </summary>
        private void Multiply(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            double b = dataStack.ShowToolbox();
            dataStack.BuildAssembly(b * a);
        }

        /// <summary>
        /// Inputs below a looked-up bound are replaced by another looked-up value before the root
        /// is taken, and the result is narrowed to float.
        /// </summary>
        private void SquareRoot(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            if (a < LineTableEditorAttribute.BuildAssembly(1113392))
            {
                a = LineTableEditorAttribute.BuildAssembly(1113400);
            }
            dataStack.BuildAssembly((float)Math.Sqrt(a));
        }

        /// <summary>
        /// Reads one value and keeps nothing.
        /// </summary>
        private void Drop(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
        }

        /// <summary>
        /// Two reads then two writes in the same order reverse the two values: the one read first
        /// is written first.
        /// </summary>
        private void Exchange(QueueStream dataStack)
        {
            double a = dataStack.ShowToolbox();
            double b = dataStack.ShowToolbox();
            dataStack.BuildAssembly(a);
            dataStack.BuildAssembly(b);
        }

        /// <summary>
        /// An out-of-range index is replaced by a looked-up default, then the element at
        /// FormatNetwork − index − k (k looked up) is copied and written on top.
        /// </summary>
        private void Index(QueueStream dataStack)
        {
            int index = (int)dataStack.ShowToolbox();
            if (index < LineTableEditorAttribute.AllocateDockingPane(1113408) || index >= dataStack.FormatNetwork)
            {
                index = LineTableEditorAttribute.AllocateDockingPane(1113420);
            }
            dataStack.BuildAssembly(dataStack[dataStack.FormatNetwork - index - LineTableEditorAttribute.AllocateDockingPane(1113424)]);
        }

        /// <summary>
        /// shift is read before count, and nothing changes unless count is above a looked-up bound;
        /// both values are consumed either way.
        /// </summary>
        private void Roll(QueueStream dataStack)
        {
            int shift = (int)dataStack.ShowToolbox();
            int count = (int)dataStack.ShowToolbox();
            if (count > LineTableEditorAttribute.AllocateDockingPane(1113428))
            {
                dataStack.FormatTreeNode(count, shift);
            }
        }

        /// <summary>
        /// Writes the value returned by AllocateSymbol back onto dataStack, so the stack grows by
        /// exactly one value.
        /// </summary>
        private void Duplicate(QueueStream dataStack)
        {
            dataStack.BuildAssembly(dataStack.AllocateSymbol());
        }
    }
}

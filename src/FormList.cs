/*
 * Runs a byte-coded glyph program from the font provider on an operand stack and turns its drawing
 * operators into calls on a StreamService builder. DisconnectFile maps the glyph index, fetches
 * the program, prepares the builder, runs FormatNetwork, then hands the builder a
 * MenuItemCollection picked from the font's QuoteEmulator and ClearRegistry settings and stores
 * the built result in a Client. FormatNetwork decodes operand bytes onto the stack and sends
 * operator bytes to one handler each. Hint operators only count operand pairs into hintCount,
 * which the mask operators use to work out how many bytes to skip. Subroutine calls and two-glyph
 * composition call FormatNetwork again on the same stack, hintCount and builder, limited by the
 * instance fields subroutineDepth and accentDepth.
 */
using System;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class FormList
    {
        private byte[] buffer;
        /// <summary>
        /// Source of the glyph programs, subroutine bodies, code-to-glyph lookups and the settings
        /// that DisconnectFile checks; every method that reaches the font dereferences it.
        /// </summary>
        private DatabaseProvider font;
        /// <summary>
        /// Numbered slots written by OrderEditor and read by EnableActivity. No shown code clears
        /// it, so values stay from one glyph to the next on the same FormList.
        /// </summary>
        private double[] storage;
        /// <summary>
        /// Limit on nested subroutine calls. At this depth a call still removes its index operand,
        /// but its body is not run.
        /// </summary>
        private const int MaxSubroutineDepth = 10;
        /// <summary>
        /// Nesting level of RebuildBuilder and ResolveSelection. It is raised before recursing and
        /// lowered in a finally block, so an exception inside a subroutine does not leave it raised
        /// for the next glyph.
        /// </summary>
        private int subroutineDepth;
        /// <summary>
        /// Nonzero while ExitMemory is running its two glyph programs. A composite operator met
        /// during that time returns before drawing anything.
        /// </summary>
        private int accentDepth;

        /// <summary>
        /// Keeps the font provider for glyph, subroutine and storage lookups. The two arrays get
        /// fixed lengths here and are never resized. Storage reads and writes check against
        /// storage.Length.
        /// </summary>
        internal FormList(DatabaseProvider font)
        {
            // The provider is stored without a null check, so a null here only fails later, at the
            // first use in DisconnectFile.
            this.font = font;
            this.buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(122602)];
            this.storage = new double[LineTableEditorAttribute.AllocateDockingPane(122606)];
        }

        /// <summary>
        /// Interprets one glyph and returns a Client. The Client comes back with nothing added when
        /// the index is rejected, when the font has no program for it, or when anything throws
        /// while the program runs. The catch block swallows all of these exceptions, so callers
        /// cannot tell them apart.
        /// </summary>
        internal Client DisconnectFile(int glyphIndex, StreamService builder)
        {
            Client client = new Client();
            // Picks how the index is checked. If QuoteEmulator.childValues equals a looked-up
            // value, the result is a second looked-up value; otherwise the test is whether
            // SortTextFile.sessionToken is set. When the test is true, the index may be remapped;
            // otherwise it is only checked against ShowPath.
            if ((byte)((int)this.font.QuoteEmulator.childValues == LineTableEditorAttribute.AllocateDockingPane(121354) ? LineTableEditorAttribute.AllocateDockingPane(121358) : this.font.SortTextFile.sessionToken != null ? 1 : 0) != 0)
            {
                // The unsigned comparison sends negative indices into the remapping as well: -1
                // becomes 4294967295, which is larger than any non-negative int limit.
                if ((uint)glyphIndex > (uint)LineTableEditorAttribute.AllocateDockingPane(121362))
                {
                    // The cast to ushort keeps only the low 16 bits, so 70000 is looked up as
                    // 4464. A mapped result equal to the sentinel stops with no path.
                    glyphIndex = this.font.SortTextFile.FormatNetwork((ushort)glyphIndex);
                    if (glyphIndex == LineTableEditorAttribute.AllocateDockingPane(121366))
                        return client;
                }
            }
            else if ((glyphIndex < this.font.ShowPath ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121370))
                return client;
            // A null program returns the empty Client before the builder is touched.
            byte[] program = this.font.OpenStream(glyphIndex);
            if (program != null)
            {
                // This per-glyph value is passed down as firstNames/activeUri. RebuildBuilder
                // hands it to font.OpenFile, and the composite path passes it through unchanged.
                int num = this.font.EnableForm(glyphIndex);
                // Starts fresh for each glyph but is passed by reference into every nested run.
                // Hints declared inside a subroutine therefore still count toward the mask lengths
                // computed later in the caller.
                int hintCount = LineTableEditorAttribute.AllocateDockingPane(121374);
                // One stack for the whole glyph. Subroutines and composite parts read operands
                // their caller left behind and leave results for it.
                QueueStream stack = new QueueStream();
                // Called before the try block, so an exception thrown here reaches the caller
                // instead of being swallowed.
                builder.EnableVector();
                try
                {
                    // If this call throws, ReduceMenuItem is never reached and the Client is
                    // returned with no entry added.
                    this.FormatNetwork(program, num, stack, ref hintCount, builder);
                    // Default collection, replaced or merged below only when the first
                    // ClearRegistry entry exists and carries its own fontCollection.
                    MenuItemCollection hideOption = this.font.QuoteEmulator.fontCollection;
                    // A null ClearRegistry gives a looked-up value; otherwise the test is whether
                    // Count exceeds a looked-up bound, which keeps the indexer on the next line
                    // within range.
                    if ((byte)(this.font.ClearRegistry == null ? LineTableEditorAttribute.AllocateDockingPane(121382) : this.font.ClearRegistry.Count > LineTableEditorAttribute.AllocateDockingPane(121378) ? 1 : 0) != 0)
                    {
                        EmulatorCollection clearRegistry = this.font.ClearRegistry[LineTableEditorAttribute.AllocateDockingPane(121386)];
                        // A null entry gives a looked-up value; otherwise the test is whether the
                        // entry has a fontCollection.
                        if ((byte)(clearRegistry == null ? LineTableEditorAttribute.AllocateDockingPane(121390) : clearRegistry.fontCollection != null ? 1 : 0) != 0)
                        {
                            // When messageID is set, OpenDockingPane runs on a new collection
                            // built from the default, not on the default itself. Otherwise the
                            // entry's collection replaces the default.
                            if (this.font.QuoteEmulator.messageID)
                            {
                                hideOption = new MenuItemCollection(hideOption);
                                hideOption.OpenDockingPane(clearRegistry.fontCollection);
                            }
                            else
                                hideOption = clearRegistry.fontCollection;
                        }
                    }
                    // The builder always gets a new collection wrapped around the chosen one, not
                    // the chosen instance.
                    MenuItemCollection fontCollection = new MenuItemCollection(hideOption);
                    builder.DisposeProject(fontCollection);
                    // At most one entry is added per call, and only after the whole program and
                    // the collection step finish without an exception.
                    client.ListImage.Add(builder.ReduceMenuItem());
                }
                catch
                {
                }
            }
            return client;
        }

        /// <summary>
        /// Main interpreter loop. Each byte is first tested against three looked-up ranges that
        /// encode numbers; anything else is an operator, picked by num minus a looked-up base.
        /// Multi-byte forms move index past their extra bytes, and the for-step then moves past the
        /// lead byte. A multi-byte form cut off at the end of the program reads past the array and
        /// throws, which DisconnectFile catches.
        /// </summary>
        private void FormatNetwork(byte[] program, int firstNames, QueueStream stack, ref int hintCount, StreamService builder)
        {
            // Local to each call, so a subroutine or composite part run through FormatNetwork
            // starts with its own flag rather than the caller's.
            bool widthFlag = LineTableEditorAttribute.AllocateDockingPane(121394) != 0;
            int num = LineTableEditorAttribute.AllocateDockingPane(121398);
            double x = LineTableEditorAttribute.BuildAssembly(121402);
            for (int index = LineTableEditorAttribute.AllocateDockingPane(121410); index < program.Length; index += LineTableEditorAttribute.AllocateDockingPane(121574))
            {
                num = (int)program[index];
                // Range test on num. Below the lower bound the outcome is a looked-up value;
                // otherwise it depends on whether num exceeds the upper bound. The next two
                // branches use the same pattern with their own bounds.
                if ((byte)(num < LineTableEditorAttribute.AllocateDockingPane(121414) ? LineTableEditorAttribute.AllocateDockingPane(121426) : (num > LineTableEditorAttribute.AllocateDockingPane(121418) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121422) ? 1 : 0) != 0)
                {
                    // One-byte number: the lead byte minus a looked-up bias.
                    x = (double)(num - LineTableEditorAttribute.AllocateDockingPane(121430));
                    stack.BuildAssembly(x);
                }
                else if ((byte)(num < LineTableEditorAttribute.AllocateDockingPane(121434) ? LineTableEditorAttribute.AllocateDockingPane(121446) : (num > LineTableEditorAttribute.AllocateDockingPane(121438) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121442) ? 1 : 0) != 0)
                {
                    // Two-byte positive form. With looked-up base B, multiplier M and offset O,
                    // the value is (num − B)·M + num1 + O, where num1 is the following byte.
                    int num1 = (int)program[index + LineTableEditorAttribute.AllocateDockingPane(121450)];
                    x = (double)((num - LineTableEditorAttribute.AllocateDockingPane(121454)) * LineTableEditorAttribute.AllocateDockingPane(121458) + num1 + LineTableEditorAttribute.AllocateDockingPane(121462));
                    stack.BuildAssembly(x);
                    // Skips the second byte; the for-step then moves past the lead byte.
                    index += LineTableEditorAttribute.AllocateDockingPane(121466);
                }
                else if ((byte)(num < LineTableEditorAttribute.AllocateDockingPane(121470) ? LineTableEditorAttribute.AllocateDockingPane(121482) : (num > LineTableEditorAttribute.AllocateDockingPane(121474) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121478) ? 1 : 0) != 0)
                {
                    int num1 = (int)program[index + LineTableEditorAttribute.AllocateDockingPane(121486)];
                    // Mirror of the form above: −(num − B)·M − num1 − O, so a larger second byte
                    // gives a more negative result.
                    x = (double)(-(num - LineTableEditorAttribute.AllocateDockingPane(121490)) * LineTableEditorAttribute.AllocateDockingPane(121494) - num1 - LineTableEditorAttribute.AllocateDockingPane(121498));
                    stack.BuildAssembly(x);
                    index += LineTableEditorAttribute.AllocateDockingPane(121502);
                }
                else
                {
                    int num1;
                    byte num2;
                    // Values with no case of their own fall through to the default branch. There,
                    // only one exact byte value does anything.
                    switch (num - LineTableEditorAttribute.AllocateDockingPane(121506))
                    {
                        // The hint counters share handlers: BuildAssembly is reached from cases 0
                        // and 17, and AllocateSymbol from cases 2 and 22. The two have the same
                        // body.
                        case 0:
                            this.BuildAssembly(stack, ref hintCount, ref widthFlag);
                            break;
                        case 2:
                            this.AllocateSymbol(stack, ref hintCount, ref widthFlag);
                            break;
                        case 3:
                            this.FormatTreeNode(stack, builder, ref widthFlag);
                            break;
                        case 4:
                            this.OrderStream(stack, builder);
                            break;
                        case 5:
                            this.BuildSymbol(stack, builder);
                            break;
                        case 6:
                            this.DisablePage(stack, builder);
                            break;
                        case 7:
                            this.Reduce(stack, builder);
                            break;
                        // Subroutine call that passes firstNames to the font lookup.
                        // ResolveSelection (case 28) is the variant that does not.
                        case 9:
                            this.RebuildBuilder(firstNames, stack, ref hintCount, builder);
                            break;
                        // Two-byte operator: the following byte picks the handler. Second-byte
                        // values with no case do nothing, but both bytes are still skipped.
                        case 11:
                            // Throws if the escape byte is the last byte of the program.
                            num2 = program[index + LineTableEditorAttribute.AllocateDockingPane(121562)];
                            switch (num2 - LineTableEditorAttribute.AllocateDockingPane(121566))
                            {
                                case 0:
                                    this.ExtractActivator(stack);
                                    break;
                                case 1:
                                    this.CloseXmlFile(stack);
                                    break;
                                case 2:
                                    this.FreeSolution(stack);
                                    break;
                                case 6:
                                    this.ReduceMenuItem(stack);
                                    break;
                                case 7:
                                    this.ReplaceOptions(stack);
                                    break;
                                case 8:
                                    this.SearchToolbox(stack);
                                    break;
                                case 9:
                                    this.SaveBuilder(stack);
                                    break;
                                case 11:
                                    this.DisableFunction(stack);
                                    break;
                                case 12:
                                    this.TestRegistry(stack);
                                    break;
                                case 15:
                                    this.DisposeProject(stack);
                                    break;
                                case 17:
                                    this.OrderEditor(stack);
                                    break;
                                case 18:
                                    this.EnableActivity(stack);
                                    break;
                                case 19:
                                    this.ReduceVector(stack);
                                    break;
                                case 20:
                                    this.ExitNetwork(stack);
                                    break;
                                case 21:
                                    this.EditIcon(stack);
                                    break;
                                case 23:
                                    this.SelectServer(stack);
                                    break;
                                case 24:
                                    this.OpenConnection(stack);
                                    break;
                                case 25:
                                    this.ListPciture(stack);
                                    break;
                                case 26:
                                    this.SortFile(stack);
                                    break;
                                case 27:
                                    this.RegisterToolbar(stack);
                                    break;
                                case 31:
                                    this.EnableNetwork(stack, builder);
                                    break;
                                case 32:
                                    this.EnableVector(stack, builder);
                                    break;
                                case 33:
                                    this.DeleteConfig(stack, builder);
                                    break;
                                case 34:
                                    this.SplitDrive(stack, builder);
                                    break;
                            }
                            // Skips the second byte whether or not a handler ran.
                            index += LineTableEditorAttribute.AllocateDockingPane(121570);
                            break;
                        case 13:
                            // Composite operator. It may run two more glyph programs on this same
                            // stack and builder.
                            this.ExitMemory(firstNames, stack, ref hintCount, builder);
                            break;
                        case 17:
                            this.BuildAssembly(stack, ref hintCount, ref widthFlag);
                            break;
                        case 18:
                            // Mask operators return how many following bytes to skip. Those bytes
                            // are never read, so the mask contents have no effect on drawing.
                            index += this.ShowToolbox(stack, ref hintCount, ref widthFlag);
                            break;
                        case 19:
                            index += this.PublishTreeNode(stack, ref hintCount, ref widthFlag);
                            break;
                        case 20:
                            this.AttachToolbar(stack, builder, ref widthFlag);
                            break;
                        case 21:
                            this.CloseReference(stack, builder, ref widthFlag);
                            break;
                        case 22:
                            this.AllocateSymbol(stack, ref hintCount, ref widthFlag);
                            break;
                        case 23:
                            this.EnablePage(stack, builder);
                            break;
                        case 24:
                            this.DeleteIcon(stack, builder);
                            break;
                        case 25:
                            this.OpenDockingPane(stack, builder);
                            break;
                        case 26:
                            this.CopyIcon(stack, builder);
                            break;
                        case 27:
                            // Takes the next two bytes, shifts the first by a looked-up amount,
                            // adds the second, and casts the sum to short. A result with bit 15
                            // set therefore becomes negative.
                            x = (double)(short)(((int)program[index + LineTableEditorAttribute.AllocateDockingPane(121546)] << LineTableEditorAttribute.AllocateDockingPane(121550)) + (int)program[index + LineTableEditorAttribute.AllocateDockingPane(121554)]);
                            stack.BuildAssembly(x);
                            index += LineTableEditorAttribute.AllocateDockingPane(121558);
                            break;
                        case 28:
                            this.ResolveSelection(firstNames, stack, ref hintCount, builder);
                            break;
                        case 29:
                            this.InsertActivator(stack, builder);
                            break;
                        case 30:
                            this.ShowContext(stack, builder);
                            break;
                        // Values that are accepted and ignored. The stack is left as it was, so
                        // their operands stay for the next operator.
                        case 1:
                        case 8:
                        case 10:
                        case 12:
                        case 14:
                        case 15:
                        case 16:
                            break;
                        default:
                            if (num == LineTableEditorAttribute.AllocateDockingPane(121510))
                            {
                                // Signed integer part, built from two bytes the same way as the
                                // short form in case 27.
                                num1 = (int)(short)(((int)program[index + LineTableEditorAttribute.AllocateDockingPane(121514)] << LineTableEditorAttribute.AllocateDockingPane(121518)) + (int)program[index + LineTableEditorAttribute.AllocateDockingPane(121522)]);
                                // Fraction part, built from the next two bytes without the sign
                                // cast and divided by a looked-up divisor below.
                                int num3 = ((int)program[index + LineTableEditorAttribute.AllocateDockingPane(121526)] << LineTableEditorAttribute.AllocateDockingPane(121530)) + (int)program[index + LineTableEditorAttribute.AllocateDockingPane(121534)];
                                x = num1 + num3 / LineTableEditorAttribute.FormatNetwork(121538);
                                stack.BuildAssembly(x);
                                index += LineTableEditorAttribute.AllocateDockingPane(121542);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Hint-declaration handler. It drops the optional extra leading operand, then removes the
        /// remaining operands two at a time and adds a looked-up increment to hintCount for each
        /// pair. The values are thrown away; only the count matters to later mask operators.
        /// </summary>
        private void BuildAssembly(QueueStream stack, ref int hintCount, ref bool widthFlag)
        {
            // If widthFlag is false, the result is a looked-up value. If true, the extra operand
            // is present when the operand count modulo a looked-up divisor equals a looked-up
            // remainder. It is removed with PublishTreeNode and widthFlag is overwritten; because
            // the flag is passed by ref, the next operator in the same run sees the new value.
            if ((byte)(!widthFlag ? LineTableEditorAttribute.AllocateDockingPane(121586) : stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121578) == LineTableEditorAttribute.AllocateDockingPane(121582) ? 1 : 0) != 0)
            {
                double num = stack.PublishTreeNode();
                widthFlag = LineTableEditorAttribute.AllocateDockingPane(121590) != 0;
            }
            // Stops once the count drops to a looked-up bound, so operands at or below that bound
            // are left on the stack.
            while (stack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121598))
            {
                hintCount = hintCount + LineTableEditorAttribute.AllocateDockingPane(121594);
                double num1 = stack.ShowToolbox();
                double num2 = stack.ShowToolbox();
            }
        }

        /// <summary>
        /// Same steps as BuildAssembly. It is reached from two other operator values, so hint
        /// counting stays identical whichever form the program uses.
        /// </summary>
        private void AllocateSymbol(QueueStream stack, ref int hintCount, ref bool widthFlag)
        {
            if ((byte)(!widthFlag ? LineTableEditorAttribute.AllocateDockingPane(121610) : stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121602) == LineTableEditorAttribute.AllocateDockingPane(121606) ? 1 : 0) != 0)
            {
                double num = stack.PublishTreeNode();
                widthFlag = LineTableEditorAttribute.AllocateDockingPane(121614) != 0;
            }
            while (stack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121622))
            {
                hintCount = hintCount + LineTableEditorAttribute.AllocateDockingPane(121618);
                double num1 = stack.ShowToolbox();
                double num2 = stack.ShowToolbox();
            }
        }

        /// <summary>
        /// Mask handler. Operands still on the stack are first counted as implicit hint pairs. The
        /// skip length is then derived from hintCount: with looked-up a, b and c it is (hintCount −
        /// a) / b + c, using integer division that rounds toward zero; if hintCount is not above a
        /// looked-up bound, a looked-up default is returned.
        /// </summary>
        private int ShowToolbox(QueueStream stack, ref int hintCount, ref bool widthFlag)
        {
            int num = LineTableEditorAttribute.AllocateDockingPane(121626);
            if (stack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121630))
                this.AllocateSymbol(stack, ref hintCount, ref widthFlag);
            if (hintCount > LineTableEditorAttribute.AllocateDockingPane(121634))
                num = (hintCount - LineTableEditorAttribute.AllocateDockingPane(121638)) / LineTableEditorAttribute.AllocateDockingPane(121642) + LineTableEditorAttribute.AllocateDockingPane(121646);
            // Clears the stack, so no operand survives a mask operator.
            stack.AttachToolbar();
            return num;
        }

        /// <summary>
        /// Same body as ShowToolbox, so two operator values share one skip-length rule.
        /// </summary>
        private int PublishTreeNode(QueueStream stack, ref int hintCount, ref bool widthFlag)
        {
            int num = LineTableEditorAttribute.AllocateDockingPane(121650);
            if (stack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121654))
                this.AllocateSymbol(stack, ref hintCount, ref widthFlag);
            if (hintCount > LineTableEditorAttribute.AllocateDockingPane(121658))
                num = (hintCount - LineTableEditorAttribute.AllocateDockingPane(121662)) / LineTableEditorAttribute.AllocateDockingPane(121666) + LineTableEditorAttribute.AllocateDockingPane(121670);
            stack.AttachToolbar();
            return num;
        }

        /// <summary>
        /// Handler that drops the optional extra operand, then sends two operands to
        /// builder.ResolveSelection and clears the stack. Any operands past the first two are
        /// discarded.
        /// </summary>
        private void AttachToolbar(QueueStream stack, StreamService builder, ref bool widthFlag)
        {
            if ((byte)(!widthFlag ? LineTableEditorAttribute.AllocateDockingPane(121682) : stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121674) == LineTableEditorAttribute.AllocateDockingPane(121678) ? 1 : 0) != 0)
            {
                double num = stack.PublishTreeNode();
                widthFlag = LineTableEditorAttribute.AllocateDockingPane(121686) != 0;
            }
            double activeUri1 = stack.PublishTreeNode();
            double firstNames1 = stack.PublishTreeNode();
            builder.ResolveSelection(activeUri1, firstNames1);
            stack.AttachToolbar();
        }

        /// <summary>
        /// Same as AttachToolbar, except a looked-up constant fills the second argument of
        /// builder.ResolveSelection and only one operand is taken.
        /// </summary>
        private void CloseReference(QueueStream stack, StreamService builder, ref bool widthFlag)
        {
            if ((byte)(!widthFlag ? LineTableEditorAttribute.AllocateDockingPane(121698) : stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121690) == LineTableEditorAttribute.AllocateDockingPane(121694) ? 1 : 0) != 0)
            {
                double num = stack.PublishTreeNode();
                widthFlag = LineTableEditorAttribute.AllocateDockingPane(121702) != 0;
            }
            double activeUri1 = stack.PublishTreeNode();
            builder.ResolveSelection(activeUri1, LineTableEditorAttribute.BuildAssembly(121706));
            stack.AttachToolbar();
        }

        /// <summary>
        /// Same as CloseReference, but the constant fills the first argument and the operand the
        /// second.
        /// </summary>
        private void FormatTreeNode(QueueStream stack, StreamService builder, ref bool widthFlag)
        {
            if ((byte)(!widthFlag ? LineTableEditorAttribute.AllocateDockingPane(121722) : stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121714) == LineTableEditorAttribute.AllocateDockingPane(121718) ? 1 : 0) != 0)
            {
                double num = stack.PublishTreeNode();
                widthFlag = LineTableEditorAttribute.AllocateDockingPane(121726) != 0;
            }
            double firstNames1 = stack.PublishTreeNode();
            builder.ResolveSelection(LineTableEditorAttribute.BuildAssembly(121730), firstNames1);
            stack.AttachToolbar();
        }

        /// <summary>
        /// Sends operands in pairs to builder.CloseXmlFile for as long as the count test passes;
        /// the final clear discards anything left, such as an odd operand.
        /// </summary>
        private void OrderStream(QueueStream stack, StreamService builder)
        {
            while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121738) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121742))
            {
                double activeUri1 = stack.PublishTreeNode();
                double firstNames1 = stack.PublishTreeNode();
                builder.CloseXmlFile(activeUri1, firstNames1);
            }
            stack.AttachToolbar();
        }

        /// <summary>
        /// Sends single operands to builder.CloseXmlFile, switching each time which argument gets
        /// the operand and which gets a looked-up constant. The remainder test on the count decides
        /// whether a lone value is sent first, in the first slot. Without it, the loop starts with
        /// the first slot and the pattern continues from there.
        /// </summary>
        private void BuildSymbol(QueueStream stack, StreamService builder)
        {
            if (stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121746) == LineTableEditorAttribute.AllocateDockingPane(121750))
            {
                double firstNames1 = stack.PublishTreeNode();
                builder.CloseXmlFile(firstNames1, LineTableEditorAttribute.BuildAssembly(121754));
                // Each pass takes two operands: one in the second slot, then one in the first,
                // keeping the alternation begun by the lone value.
                while (stack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121778))
                {
                    double num = stack.PublishTreeNode();
                    builder.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121762), num);
                    firstNames1 = stack.PublishTreeNode();
                    builder.CloseXmlFile(firstNames1, LineTableEditorAttribute.BuildAssembly(121770));
                }
            }
            else
            {
                while (stack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121798))
                {
                    double firstNames1 = stack.PublishTreeNode();
                    builder.CloseXmlFile(firstNames1, LineTableEditorAttribute.BuildAssembly(121782));
                    double num = stack.PublishTreeNode();
                    builder.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121790), num);
                }
            }
        }

        /// <summary>
        /// Mirror of BuildSymbol: the first operand goes into the second slot of
        /// builder.CloseXmlFile, and the constant into the first.
        /// </summary>
        private void DisablePage(QueueStream stack, StreamService builder)
        {
            if (stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121802) == LineTableEditorAttribute.AllocateDockingPane(121806))
            {
                double firstNames1 = stack.PublishTreeNode();
                builder.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121810), firstNames1);
                while (stack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121834))
                {
                    double num = stack.PublishTreeNode();
                    builder.CloseXmlFile(num, LineTableEditorAttribute.BuildAssembly(121818));
                    firstNames1 = stack.PublishTreeNode();
                    builder.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121826), firstNames1);
                }
            }
            else
            {
                while (stack.FormatNetwork > LineTableEditorAttribute.AllocateDockingPane(121854))
                {
                    double firstNames1 = stack.PublishTreeNode();
                    builder.CloseXmlFile(LineTableEditorAttribute.BuildAssembly(121838), firstNames1);
                    double num = stack.PublishTreeNode();
                    builder.CloseXmlFile(num, LineTableEditorAttribute.BuildAssembly(121846));
                }
            }
        }

        /// <summary>
        /// Sends operands in groups of six, in the order taken, to builder.OrderEditor until the
        /// count test fails, then clears the stack.
        /// </summary>
        private void Reduce(QueueStream stack, StreamService builder)
        {
            while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121858) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121862))
            {
                double activeUri1 = stack.PublishTreeNode();
                double firstNames1 = stack.PublishTreeNode();
                double sessionToken = stack.PublishTreeNode();
                double outputAvailable = stack.PublishTreeNode();
                double categoryAvailable = stack.PublishTreeNode();
                double allocateSymbol = stack.PublishTreeNode();
                builder.OrderEditor(activeUri1, firstNames1, sessionToken, outputAvailable, categoryAvailable, allocateSymbol);
            }
            stack.AttachToolbar();
        }

        /// <summary>
        /// Sends groups of six to builder.OrderEditor, then sends the last two operands to
        /// builder.CloseXmlFile. The loop test must stop while exactly those two are still on the
        /// stack.
        /// </summary>
        private void EnablePage(QueueStream stack, StreamService builder)
        {
            while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121866) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121870))
            {
                double sessionToken = stack.PublishTreeNode();
                double outputAvailable = stack.PublishTreeNode();
                double categoryAvailable = stack.PublishTreeNode();
                double allocateSymbol = stack.PublishTreeNode();
                double pageIndex = stack.PublishTreeNode();
                double childIndex = stack.PublishTreeNode();
                builder.OrderEditor(sessionToken, outputAvailable, categoryAvailable, allocateSymbol, pageIndex, childIndex);
            }
            double activeUri1 = stack.PublishTreeNode();
            double firstNames1 = stack.PublishTreeNode();
            builder.CloseXmlFile(activeUri1, firstNames1);
            stack.AttachToolbar();
        }

        /// <summary>
        /// Reverse of EnablePage: pairs go to builder.CloseXmlFile first, then one group of six
        /// goes to builder.OrderEditor. The pair loop must stop with six operands left.
        /// </summary>
        private void DeleteIcon(QueueStream stack, StreamService builder)
        {
            while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121874) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121878))
            {
                double activeUri1 = stack.PublishTreeNode();
                double firstNames1 = stack.PublishTreeNode();
                builder.CloseXmlFile(activeUri1, firstNames1);
            }
            double sessionToken = stack.PublishTreeNode();
            double outputAvailable = stack.PublishTreeNode();
            double categoryAvailable = stack.PublishTreeNode();
            double allocateSymbol = stack.PublishTreeNode();
            double pageIndex = stack.PublishTreeNode();
            double childIndex = stack.PublishTreeNode();
            builder.OrderEditor(sessionToken, outputAvailable, categoryAvailable, allocateSymbol, pageIndex, childIndex);
            stack.AttachToolbar();
        }

        /// <summary>
        /// Groups of four go to builder.OrderEditor, with a looked-up constant in the fifth slot.
        /// An optional extra operand, present when the count's remainder matches, fills the first
        /// slot of the first group only. After that, num1 is reset to a constant for the remaining
        /// groups.
        /// </summary>
        private void OpenDockingPane(QueueStream stack, StreamService builder)
        {
            double num1 = LineTableEditorAttribute.BuildAssembly(121882);
            if (stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121890) == LineTableEditorAttribute.AllocateDockingPane(121894))
                num1 = stack.PublishTreeNode();
            while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121914) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121918))
            {
                double num2 = stack.PublishTreeNode();
                double num3 = stack.PublishTreeNode();
                double num4 = stack.PublishTreeNode();
                double num5 = stack.PublishTreeNode();
                builder.OrderEditor(num1, num2, num3, num4, LineTableEditorAttribute.BuildAssembly(121898), num5);
                num1 = LineTableEditorAttribute.BuildAssembly(121906);
            }
            stack.AttachToolbar();
        }

        /// <summary>
        /// Like OpenDockingPane, but the optional operand fills the second slot and the constant
        /// the sixth, so the fixed axis is the other one.
        /// </summary>
        private void CopyIcon(QueueStream stack, StreamService builder)
        {
            double num1 = LineTableEditorAttribute.BuildAssembly(121922);
            if (stack.FormatNetwork % LineTableEditorAttribute.AllocateDockingPane(121930) == LineTableEditorAttribute.AllocateDockingPane(121934))
                num1 = stack.PublishTreeNode();
            while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(121954) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(121958))
            {
                double num2 = stack.PublishTreeNode();
                double num3 = stack.PublishTreeNode();
                double num4 = stack.PublishTreeNode();
                double num5 = stack.PublishTreeNode();
                builder.OrderEditor(num2, num1, num3, num4, num5, LineTableEditorAttribute.BuildAssembly(121938));
                num1 = LineTableEditorAttribute.BuildAssembly(121946);
            }
            stack.AttachToolbar();
        }

        /// <summary>
        /// Alternating builder.OrderEditor calls, in two layouts picked by residues of the operand
        /// count. Within each call, C# evaluates arguments left to right, so the PublishTreeNode
        /// calls fill the slots in written order; reordering the arguments changes the output.
        /// </summary>
        private void InsertActivator(QueueStream stack, StreamService builder)
        {
            int num = stack.FormatNetwork;
            if ((byte)((num - LineTableEditorAttribute.AllocateDockingPane(121962)) % LineTableEditorAttribute.AllocateDockingPane(121966) == 0 ? LineTableEditorAttribute.AllocateDockingPane(121982) : (num - LineTableEditorAttribute.AllocateDockingPane(121970)) % LineTableEditorAttribute.AllocateDockingPane(121974) == LineTableEditorAttribute.AllocateDockingPane(121978) ? 1 : 0) != 0)
            {
                double num1 = LineTableEditorAttribute.BuildAssembly(121986);
                // When the count equals a looked-up value, the trailing operand is removed with
                // ShowToolbox before any PublishTreeNode call. The groups of four then cannot
                // consume it, and it fills the sixth slot.
                if (num == LineTableEditorAttribute.AllocateDockingPane(121994))
                    num1 = stack.ShowToolbox();
                builder.OrderEditor(LineTableEditorAttribute.BuildAssembly(121998), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), num1);
                while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122042) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122046))
                {
                    builder.OrderEditor(stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122006), stack.PublishTreeNode(), stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122014), stack.PublishTreeNode());
                    // After the first call of each pass, a trailing operand is taken only if the
                    // count now equals the looked-up value; otherwise a constant is used.
                    num1 = stack.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(122022) ? stack.ShowToolbox() : LineTableEditorAttribute.BuildAssembly(122026);
                    builder.OrderEditor(LineTableEditorAttribute.BuildAssembly(122034), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), num1);
                }
            }
            else
            {
                // Second layout, used only when the first residue test fails and this one passes.
                // If neither passes, no builder call is made and the stack is just cleared.
                if ((byte)(num % LineTableEditorAttribute.AllocateDockingPane(122050) == 0 ? LineTableEditorAttribute.AllocateDockingPane(122062) : num % LineTableEditorAttribute.AllocateDockingPane(122054) == LineTableEditorAttribute.AllocateDockingPane(122058) ? 1 : 0) != 0)
                {
                    while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122102) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122106))
                    {
                        builder.OrderEditor(LineTableEditorAttribute.BuildAssembly(122066), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122074));
                        double num1 = stack.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(122082) ? stack.ShowToolbox() : LineTableEditorAttribute.BuildAssembly(122086);
                        builder.OrderEditor(stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122094), stack.PublishTreeNode(), stack.PublishTreeNode(), num1, stack.PublishTreeNode());
                    }
                }
            }
            stack.AttachToolbar();
        }

        /// <summary>
        /// Same structure as InsertActivator, but each layout begins on the opposite slot pattern,
        /// so the two operators differ only in which axis the first call holds fixed.
        /// </summary>
        private void ShowContext(QueueStream stack, StreamService builder)
        {
            int num = stack.FormatNetwork;
            if ((byte)((num - LineTableEditorAttribute.AllocateDockingPane(122110)) % LineTableEditorAttribute.AllocateDockingPane(122114) == 0 ? LineTableEditorAttribute.AllocateDockingPane(122130) : (num - LineTableEditorAttribute.AllocateDockingPane(122118)) % LineTableEditorAttribute.AllocateDockingPane(122122) == LineTableEditorAttribute.AllocateDockingPane(122126) ? 1 : 0) != 0)
            {
                double num1 = LineTableEditorAttribute.BuildAssembly(122134);
                if (num == LineTableEditorAttribute.AllocateDockingPane(122142))
                    num1 = stack.ShowToolbox();
                builder.OrderEditor(stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122146), stack.PublishTreeNode(), stack.PublishTreeNode(), num1, stack.PublishTreeNode());
                while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122190) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122194))
                {
                    builder.OrderEditor(LineTableEditorAttribute.BuildAssembly(122154), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122162));
                    num1 = stack.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(122170) ? stack.ShowToolbox() : LineTableEditorAttribute.BuildAssembly(122174);
                    builder.OrderEditor(stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122182), stack.PublishTreeNode(), stack.PublishTreeNode(), num1, stack.PublishTreeNode());
                }
            }
            else
            {
                if ((byte)(num % LineTableEditorAttribute.AllocateDockingPane(122198) == 0 ? LineTableEditorAttribute.AllocateDockingPane(122210) : num % LineTableEditorAttribute.AllocateDockingPane(122202) == LineTableEditorAttribute.AllocateDockingPane(122206) ? 1 : 0) != 0)
                {
                    while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122250) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122254))
                    {
                        builder.OrderEditor(stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122214), stack.PublishTreeNode(), stack.PublishTreeNode(), LineTableEditorAttribute.BuildAssembly(122222), stack.PublishTreeNode());
                        double num1 = stack.FormatNetwork == LineTableEditorAttribute.AllocateDockingPane(122230) ? stack.ShowToolbox() : LineTableEditorAttribute.BuildAssembly(122234);
                        builder.OrderEditor(LineTableEditorAttribute.BuildAssembly(122242), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), stack.PublishTreeNode(), num1);
                    }
                }
            }
            stack.AttachToolbar();
        }

        /// <summary>
        /// Twelve operands go to builder.OrderEditor as two consecutive six-argument calls, in the
        /// order taken; any extra operands are cleared.
        /// </summary>
        private void EnableVector(QueueStream stack, StreamService builder)
        {
            double activeUri1 = stack.PublishTreeNode();
            double firstNames1 = stack.PublishTreeNode();
            double sessionToken = stack.PublishTreeNode();
            double outputAvailable = stack.PublishTreeNode();
            double categoryAvailable = stack.PublishTreeNode();
            double allocateSymbol = stack.PublishTreeNode();
            builder.OrderEditor(activeUri1, firstNames1, sessionToken, outputAvailable, categoryAvailable, allocateSymbol);
            double pageIndex = stack.PublishTreeNode();
            double childIndex1 = stack.PublishTreeNode();
            double childIndex2 = stack.PublishTreeNode();
            double reduceMenuItem1 = stack.PublishTreeNode();
            double reduceMenuItem2 = stack.PublishTreeNode();
            double reduceMenuItem3 = stack.PublishTreeNode();
            builder.OrderEditor(pageIndex, childIndex1, childIndex2, reduceMenuItem1, reduceMenuItem2, reduceMenuItem3);
            stack.AttachToolbar();
        }

        /// <summary>
        /// Seven operands fill two builder.OrderEditor calls, with looked-up constants in the slots
        /// not taken from the stack.
        /// </summary>
        private void EnableNetwork(QueueStream stack, StreamService builder)
        {
            double activeUri1 = stack.PublishTreeNode();
            double firstNames1 = stack.PublishTreeNode();
            double sessionToken = stack.PublishTreeNode();
            double outputAvailable = stack.PublishTreeNode();
            double categoryAvailable = stack.PublishTreeNode();
            double allocateSymbol = stack.PublishTreeNode();
            double pageIndex = stack.PublishTreeNode();
            builder.OrderEditor(activeUri1, LineTableEditorAttribute.BuildAssembly(122258), firstNames1, sessionToken, outputAvailable, LineTableEditorAttribute.BuildAssembly(122266));
            // The fourth argument is derived from sessionToken, so this call's value in that slot
            // depends on the third operand of the first call.
            builder.OrderEditor(categoryAvailable, LineTableEditorAttribute.BuildAssembly(122274), allocateSymbol, LineTableEditorAttribute.BuildAssembly(122282) - sessionToken, pageIndex, LineTableEditorAttribute.BuildAssembly(122290));
            stack.AttachToolbar();
        }

        /// <summary>
        /// Two curves from eleven operands. The last operand becomes a delta on whichever axis
        /// moved further overall, comparing absolute sums of the x-like and y-like deltas. For
        /// example, deltas summing to 40 on one axis and 10 on the other put it on the first axis
        /// and make the other the negated sum of that axis's deltas.
        /// </summary>
        private void SplitDrive(QueueStream stack, StreamService builder)
        {
            double activeUri1 = stack.PublishTreeNode();
            double firstNames1 = stack.PublishTreeNode();
            double sessionToken = stack.PublishTreeNode();
            double outputAvailable = stack.PublishTreeNode();
            double categoryAvailable = stack.PublishTreeNode();
            double allocateSymbol = stack.PublishTreeNode();
            double pageIndex = stack.PublishTreeNode();
            double childIndex1 = stack.PublishTreeNode();
            double childIndex2 = stack.PublishTreeNode();
            double reduceMenuItem = stack.PublishTreeNode();
            // num1 sums the five odd-position operands and num2 the five even-position ones, in
            // the order taken.
            double num1 = activeUri1 + sessionToken + categoryAvailable + pageIndex + childIndex2;
            double num2 = firstNames1 + outputAvailable + allocateSymbol + childIndex1 + reduceMenuItem;
            double num3 = stack.PublishTreeNode();
            double num4 = LineTableEditorAttribute.BuildAssembly(122298) - num1;
            double num5 = LineTableEditorAttribute.BuildAssembly(122306) - num2;
            // On a tie, such as num1 = 10 and num2 = −10, the test is false, so the last operand
            // goes to num5 and num4 keeps its derived value.
            if (Math.Abs(num1) > Math.Abs(num2))
                num4 = num3;
            else
                num5 = num3;
            builder.OrderEditor(activeUri1, firstNames1, sessionToken, outputAvailable, categoryAvailable, allocateSymbol);
            builder.OrderEditor(pageIndex, childIndex1, childIndex2, reduceMenuItem, num4, num5);
            stack.AttachToolbar();
        }

        /// <summary>
        /// Two curves from nine operands. The middle join has fixed deltas on one axis, and the end
        /// returns to the starting coordinate on that axis.
        /// </summary>
        private void DeleteConfig(QueueStream stack, StreamService builder)
        {
            double activeUri1 = stack.PublishTreeNode();
            double firstNames1 = stack.PublishTreeNode();
            double sessionToken = stack.PublishTreeNode();
            double outputAvailable = stack.PublishTreeNode();
            double categoryAvailable = stack.PublishTreeNode();
            double allocateSymbol = stack.PublishTreeNode();
            double pageIndex = stack.PublishTreeNode();
            double childIndex1 = stack.PublishTreeNode();
            double childIndex2 = stack.PublishTreeNode();
            builder.OrderEditor(activeUri1, firstNames1, sessionToken, outputAvailable, categoryAvailable, LineTableEditorAttribute.BuildAssembly(122314));
            builder.OrderEditor(allocateSymbol, LineTableEditorAttribute.BuildAssembly(122322), pageIndex, childIndex1, childIndex2, LineTableEditorAttribute.BuildAssembly(122330) - (firstNames1 + outputAvailable + childIndex1));
            stack.AttachToolbar();
        }

        /// <summary>
        /// Composite glyph. FreeOutline takes the offsets and two codes and looks up both programs.
        /// The base program runs first, then the builder gets the offset, and then the accent
        /// program runs on the same stack and builder. Operands are removed even when nothing is
        /// drawn: when either program is null, or when a composite is already running.
        /// </summary>
        private void ExitMemory(int activeUri, QueueStream stack, ref int hintCount, StreamService builder)
        {
            byte[] accentBytes;
            byte[] baseBytes;
            double offsetX;
            double offsetY;
            this.FreeOutline(stack, out accentBytes, out baseBytes, out offsetX, out offsetY);
            // A null accent program gives a looked-up value; otherwise the test is whether the
            // base program is non-null.
            if ((byte)(accentBytes == null ? LineTableEditorAttribute.AllocateDockingPane(122338) : baseBytes != null ? 1 : 0) != 0)
            {
                // Blocks a composite inside a composite. The operands were already taken by
                // FreeOutline, so they are gone even though nothing is drawn.
                if (this.accentDepth > 0)
                    return;
                this.accentDepth++;
                try
                {
                    this.FormatNetwork(baseBytes, activeUri, stack, ref hintCount, builder);
                    builder.FreeOutline(offsetX, offsetY);
                    // hintCount is reset before the accent program, so its mask lengths depend
                    // only on hints from that point on.
                    hintCount = LineTableEditorAttribute.AllocateDockingPane(122342);
                    this.FormatNetwork(accentBytes, activeUri, stack, ref hintCount, builder);
                }
                finally
                {
                    this.accentDepth--;
                }
            }
        }

        /// <summary>
        /// Reads the composite operands. If the count test fails, the stack is left as it was and
        /// all outputs keep their defaults, null programs included. Otherwise leading extras are
        /// discarded until a looked-up count remains; the next four give offsetX, offsetY, the base
        /// code and the accent code. The codes go through font.OpenEditor to glyph indices and then
        /// to programs.
        /// </summary>
        private void FreeOutline(QueueStream stack, out byte[] accentBytes, out byte[] baseBytes, out double offsetX, out double offsetY)
        {
            int accentCode = LineTableEditorAttribute.AllocateDockingPane(122346);
            int baseCode = LineTableEditorAttribute.AllocateDockingPane(122350);
            accentBytes = baseBytes = null;
            offsetX = offsetY = LineTableEditorAttribute.BuildAssembly(122354);
            if ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122362) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122366))
            {
                while ((stack.FormatNetwork < LineTableEditorAttribute.AllocateDockingPane(122370) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122374))
                {
                    double activeUri1 = stack.PublishTreeNode();
                }
                offsetX = stack.PublishTreeNode();
                offsetY = stack.PublishTreeNode();
                // Truncated toward zero before lookup: 65.7 becomes 65.
                baseCode = (int)stack.PublishTreeNode();
                accentCode = (int)stack.PublishTreeNode();
                int accentGlyph = this.font.OpenEditor(accentCode);
                accentBytes = this.font.OpenStream(accentGlyph);
                int baseGlyph = this.font.OpenEditor(baseCode);
                baseBytes = this.font.OpenStream(baseGlyph);
            }
        }

        /// <summary>
        /// Subroutine call. The index is removed with ShowToolbox before the depth check, so a call
        /// refused at MaxSubroutineDepth, such as an eleventh nested call when depth is already 10,
        /// still consumes it. The body runs on the same stack, hintCount and builder, so its
        /// results flow back to the caller.
        /// </summary>
        private void RebuildBuilder(int activeUri, QueueStream stack, ref int hintCount, StreamService builder)
        {
            int offset = (int)stack.ShowToolbox();
            if (this.subroutineDepth >= MaxSubroutineDepth)
                return;
            // A null result, such as an index with no body, skips the call silently and leaves the
            // depth unchanged.
            byte[] buffer = this.font.OpenFile(activeUri, offset, LineTableEditorAttribute.AllocateDockingPane(122378) != 0);
            if (buffer == null)
                return;
            this.subroutineDepth++;
            try
            {
                this.FormatNetwork(buffer, activeUri, stack, ref hintCount, builder);
            }
            finally
            {
                this.subroutineDepth--;
            }
        }

        /// <summary>
        /// Same steps as RebuildBuilder, but the body comes from font.UnregisterXmlFile, which gets
        /// no per-glyph value.
        /// </summary>
        private void ResolveSelection(int activeUri, QueueStream stack, ref int hintCount, StreamService builder)
        {
            int offset = (int)stack.ShowToolbox();
            if (this.subroutineDepth >= MaxSubroutineDepth)
                return;
            byte[] buffer = this.font.UnregisterXmlFile(offset, LineTableEditorAttribute.AllocateDockingPane(122382) != 0);
            if (buffer == null)
                return;
            this.subroutineDepth++;
            try
            {
                this.FormatNetwork(buffer, activeUri, stack, ref hintCount, builder);
            }
            finally
            {
                this.subroutineDepth--;
            }
        }

        /// <summary>
        /// Removes two values and pushes one of two looked-up results. The choice depends on
        /// whether the second value removed equals one looked-up constant and how the first
        /// compares with another. Neither operand is pushed back.
        /// </summary>
        private void ExtractActivator(QueueStream stack)
        {
            double num1 = stack.ShowToolbox();
            double num2 = stack.ShowToolbox();
            if ((byte)(num2 == LineTableEditorAttribute.BuildAssembly(122386) ? LineTableEditorAttribute.AllocateDockingPane(122406) : (num1 == LineTableEditorAttribute.BuildAssembly(122394) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122402) ? 1 : 0) != 0)
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122410));
            else
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122418));
        }

        /// <summary>
        /// Same shape as ExtractActivator, but the test on the second value is an inequality, which
        /// changes which cases give the first result.
        /// </summary>
        private void CloseXmlFile(QueueStream stack)
        {
            double num1 = stack.ShowToolbox();
            double num2 = stack.ShowToolbox();
            if ((byte)(num2 != LineTableEditorAttribute.BuildAssembly(122426) ? LineTableEditorAttribute.AllocateDockingPane(122446) : (num1 == LineTableEditorAttribute.BuildAssembly(122434) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122442) ? 1 : 0) != 0)
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122450));
            else
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122458));
        }

        /// <summary>
        /// Removes one value and pushes one of two looked-up results, depending on whether it
        /// equals a looked-up constant.
        /// </summary>
        private void FreeSolution(QueueStream stack)
        {
            if ((stack.ShowToolbox() == LineTableEditorAttribute.BuildAssembly(122466) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122474))
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122478));
            else
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122486));
        }

        /// <summary>
        /// Exact double equality of the two removed values picks the result, so 0.1 + 0.2 and 0.3
        /// compare unequal.
        /// </summary>
        private void TestRegistry(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            if (stack.ShowToolbox() == activeUri1)
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122494));
            else
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122502));
        }

        /// <summary>
        /// Removes four values in turn and pushes back either the fourth or the third, depending on
        /// how the second compares with the first. If either of the first two is NaN, !(firstNames
        /// &lt;= activeUri1) is true, so NaN takes the same branch as firstNames &gt; activeUri1.
        /// </summary>
        private void ReduceVector(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            double firstNames = stack.ShowToolbox();
            double sessionToken = stack.ShowToolbox();
            double outputAvailable = stack.ShowToolbox();
            if ((!(firstNames <= activeUri1) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122510))
                stack.BuildAssembly(outputAvailable);
            else
                stack.BuildAssembly(sessionToken);
        }

        private void OrderEditor(QueueStream stack)
        {
            // Slot index first, then the value. The cast truncates toward zero, so 2.9 writes slot
            // 2 and −0.5 writes slot 0.
            int offset = (int)stack.ShowToolbox();
            double num = stack.ShowToolbox();
            // A negative index gives a looked-up value; otherwise the index must be below
            // storage.Length. An index that fails is ignored, but both operands are still
            // consumed.
            if ((byte)(offset < LineTableEditorAttribute.AllocateDockingPane(122514) ? LineTableEditorAttribute.AllocateDockingPane(122518) : offset < this.storage.Length ? 1 : 0) != 0)
                this.storage[offset] = num;
        }

        private void EnableActivity(QueueStream stack)
        {
            int offset = (int)stack.ShowToolbox();
            // An out-of-range index pushes nothing, so the stack ends one value shorter than after
            // an in-range read.
            if ((byte)(offset < LineTableEditorAttribute.AllocateDockingPane(122522) ? LineTableEditorAttribute.AllocateDockingPane(122526) : offset < this.storage.Length ? 1 : 0) != 0)
                stack.BuildAssembly(this.storage[offset]);
        }

        private void ReduceMenuItem(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            stack.BuildAssembly(Math.Abs(activeUri1));
        }

        private void ReplaceOptions(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            double firstNames = stack.ShowToolbox();
            // Addition is commutative, so the order in which the two values are removed does not
            // change the result.
            stack.BuildAssembly(firstNames + activeUri1);
        }

        private void SearchToolbox(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            double firstNames = stack.ShowToolbox();
            // The first value removed is subtracted from the second: if ShowToolbox yields 3 and
            // then 10, 7 is pushed.
            stack.BuildAssembly(firstNames - activeUri1);
        }

        private void SaveBuilder(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            double firstNames = stack.ShowToolbox();
            // A divisor equal to a looked-up constant pushes another looked-up constant. Otherwise
            // the second value removed is divided by the first: 4 then 10 gives 2.5.
            if (activeUri1 == LineTableEditorAttribute.BuildAssembly(122530))
                stack.BuildAssembly(LineTableEditorAttribute.BuildAssembly(122538));
            else
                stack.BuildAssembly(firstNames / activeUri1);
        }

        private void DisableFunction(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            // Negation also flips zero, so 0.0 becomes −0.0, which still compares equal to 0.0.
            stack.BuildAssembly(-activeUri1);
        }

        private void ExitNetwork(QueueStream stack)
        {
            // Uses a new Random on each call, narrowed to float. The narrowing can round a value
            // just below 1 up to exactly 1.0, and one exact result is then replaced by a looked-up
            // value.
            double num = (double)(float)new Random().NextDouble();
            if (num == LineTableEditorAttribute.BuildAssembly(122546))
                num = LineTableEditorAttribute.BuildAssembly(122554);
            stack.BuildAssembly(num);
        }

        private void EditIcon(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            double firstNames = stack.ShowToolbox();
            stack.BuildAssembly(firstNames * activeUri1);
        }

        private void SelectServer(QueueStream stack)
        {
            double activeUri1 = stack.ShowToolbox();
            if (activeUri1 < LineTableEditorAttribute.BuildAssembly(122562))
                activeUri1 = LineTableEditorAttribute.BuildAssembly(122570);
            // Inputs below a looked-up threshold are replaced before the root is taken. The result
            // is narrowed to float precision, so Math.Sqrt(2) is pushed as 1.41421353816986 rather
            // than the full double.
            stack.BuildAssembly((double)(float)Math.Sqrt(activeUri1));
        }

        private void DisposeProject(QueueStream stack)
        {
            // Drops one value without using it.
            stack.ShowToolbox();
        }

        private void ListPciture(QueueStream stack)
        {
            // The two values are pushed back in the order they were removed, so their positions
            // are reversed.
            double firstNames = stack.ShowToolbox();
            double num = stack.ShowToolbox();
            stack.BuildAssembly(firstNames);
            stack.BuildAssembly(num);
        }

        private void SortFile(QueueStream stack)
        {
            int offset = (int)stack.ShowToolbox();
            // A negative offset gives a looked-up value; otherwise the offset is valid only when
            // it is below the current count. A failing offset is replaced by a looked-up default.
            if ((byte)(offset < LineTableEditorAttribute.AllocateDockingPane(122578) ? LineTableEditorAttribute.AllocateDockingPane(122586) : (offset < stack.FormatNetwork ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(122582) ? 1 : 0) != 0)
                offset = LineTableEditorAttribute.AllocateDockingPane(122590);
            // The offset is counted from the end of the stack: the element read is count − offset
            // − a looked-up adjustment, so a larger offset reaches further from the end.
            stack.BuildAssembly(stack[stack.FormatNetwork - offset - LineTableEditorAttribute.AllocateDockingPane(122594)]);
        }

        private void RegisterToolbar(QueueStream stack)
        {
            // Both operands are consumed before the check. When the second value taken is not
            // above the looked-up bound, nothing else happens.
            int index1 = (int)stack.ShowToolbox();
            int index2 = (int)stack.ShowToolbox();
            if (index2 <= LineTableEditorAttribute.AllocateDockingPane(122598))
                return;
            // Passes the count first and the shift amount second, the reverse of the order in
            // which they were taken.
            stack.FormatTreeNode(index2, index1);
        }

        private void OpenConnection(QueueStream stack)
        {
            // Pushes whatever AllocateSymbol returns without removing anything, so the stack grows
            // by one.
            stack.BuildAssembly(stack.AllocateSymbol());
        }
    }
}

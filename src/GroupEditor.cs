/*
 * Turns a byte program stored on a PcitureLayout node into a tree of ProjectHelper entries and
 * runs it on a stack of doubles, mapping input values to output values. AllocateSymbol clamps each
 * input into its domain pair and pushes it onto a fresh SolutionSite. It then parses the program
 * once through DeleteIcon, runs the entries with CopyIcon, and pops the outputs in reverse,
 * clamping each into its range pair. OpenDockingPane builds the tree from tokens read by
 * DriveFactory, with group tokens becoming nested child lists that run only through the two
 * conditional operators that look back at them. SolutionSite keeps a flag per value that marks
 * boolean results, so the AND, OR, XOR and NOT operators act either logically or bitwise.
 */
using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    /// <summary>
    /// A helper class for evaluating and expression.
    /// </summary>
    public class GroupEditor : TreeNodeSerializer
    {
        /// <summary>
        /// Cached parsed program, null until DeleteIcon first runs. When the whole program is one
        /// outer group, it holds that group's child list instead of a one-entry list.
        /// </summary>
        private List<ProjectHelper> firstNames;

        /// <summary>
        /// Unlike the public constructors, this one parses the program at once, so firstNames is
        /// ready before the first evaluation.
        /// </summary>
        internal GroupEditor(PaneScope dictionary) : base(dictionary)
        {
            DeleteIcon();
        }

        // Fields
        internal static string[] sessionToken = new string[]
        {
            ToolboxStream.ListImage(50253),
            ToolboxStream.ListImage(50260),
            ToolboxStream.ListImage(50267),
            ToolboxStream.ListImage(50274),
            ToolboxStream.ListImage(50283),
            ToolboxStream.ListImage(50300),
            ToolboxStream.ListImage(50315),
            ToolboxStream.ListImage(50324),
            ToolboxStream.ListImage(50331),
            ToolboxStream.ListImage(50338),
            ToolboxStream.ListImage(50345),
            ToolboxStream.ListImage(50352),
            ToolboxStream.ListImage(50359),
            ToolboxStream.ListImage(50364),
            ToolboxStream.ListImage(50373),
            ToolboxStream.ListImage(14693),
            ToolboxStream.ListImage(50380),
            ToolboxStream.ListImage(50391),
            ToolboxStream.ListImage(50396),
            ToolboxStream.ListImage(50401),
            ToolboxStream.ListImage(50410),
            ToolboxStream.ListImage(50421),
            ToolboxStream.ListImage(50426),
            ToolboxStream.ListImage(50431),
            ToolboxStream.ListImage(50438),
            ToolboxStream.ListImage(50443),
            ToolboxStream.ListImage(50450),
            ToolboxStream.ListImage(50457),
            ToolboxStream.ListImage(50462),
            ToolboxStream.ListImage(50469),
            ToolboxStream.ListImage(50476),
            ToolboxStream.ListImage(50481),
            ToolboxStream.ListImage(50488),
            ToolboxStream.ListImage(50497),
            ToolboxStream.ListImage(50508),
            ToolboxStream.ListImage(50515),
            ToolboxStream.ListImage(50524),
            ToolboxStream.ListImage(14704),
            ToolboxStream.ListImage(50531),
            ToolboxStream.ListImage(50548),
            ToolboxStream.ListImage(50235),
            ToolboxStream.ListImage(50240),
            ToolboxStream.ListImage(50222)
        };

        // Properties
        /// <summary>
        /// Gets or sets the expression to evaluate.
        /// </summary>
        /// <value>The expression to evaluate.</value>
        public byte[] EnablePage
        {
            // The node is cast with `as`, so a FormatTreeNode that is not a PcitureLayout gives
            // null and the property access throws NullReferenceException.
            get
            {
                return (base.FormatTreeNode as PcitureLayout).DisposeStub;
            }
            set
            {
                // Null is rejected before it reaches the node, so DisposeStub is only ever set to
                // a real array through this setter.
                if (value == null)
                {
                    throw new ArgumentNullException(ToolboxStream.ListImage(5816), ToolboxStream.ListImage(50177));
                }
                (base.FormatTreeNode as PcitureLayout).DisposeStub = value;
            }
        }


        // Constructors
        public GroupEditor() : base(new PcitureLayout())
        {
            // Starts from a new, empty PcitureLayout and stores a ContextHelper under the
            // DomainList.nextSyncObject key of that node.
            base.FormatTreeNode[DomainList.nextSyncObject] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(35913));
        }

        /// <summary>
        /// The parameterless constructor runs first. Its ContextHelper entry is then replaced with
        /// one built from a different constant after the data is stored.
        /// </summary>
        public GroupEditor(byte[] data) : this()
        {
            // Goes through the EnablePage setter, so null data throws ArgumentNullException here.
            EnablePage = data;
            base.FormatTreeNode[DomainList.nextSyncObject] = new ContextHelper(LineTableEditorAttribute.BuildAssembly(35921));
        }

        // Methods
        internal void DeleteIcon()
        {
            // Parsing happens only while firstNames is null. Changing EnablePage after the first
            // parse does not rebuild the entry list.
            if (firstNames == null)
            {
                firstNames = new List<ProjectHelper>();
                // One scratch buffer serves every token read, including those read in the
                // recursive calls for nested groups.
                byte[] buffer = new byte[LineTableEditorAttribute.AllocateDockingPane(35097)];
                // The reader works over the layout's OpenTreeNode, which is separate from the
                // DisposeStub bytes exposed by EnablePage.
                DriveFactory reader = new DriveFactory((base.FormatTreeNode as PcitureLayout).OpenTreeNode);
                OpenDockingPane(firstNames, reader, buffer);
                // Unwraps a program that is one outer group. Example: a group holding a number and
                // an operator parses to a top list of one group entry whose children are [number,
                // operator, end marker], and those three children become firstNames.
                if (firstNames.Count == 1 && firstNames[0].DisconnectFile == ContextSerializer.outputAvailable)
                {
                    firstNames = firstNames[0].BuildAssembly;
                }
            }
        }

        /// <summary>
        /// Hidden from editor browsing, but still the public entry point that evaluates the program
        /// for one set of inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override double[] AllocateSymbol(double[] activeUri)
        {
            // A new stack per call keeps one evaluation from seeing values left over by another.
            SolutionSite stack = new SolutionSite();

            double value;
            int index;
            // OrderStream and BuildAssembly give the input and output counts. BuildSymbol and
            // DisablePage hold a min,max pair per value at positions 2i and 2i+1.
            int inputCount = OrderStream;
            int outputCount = BuildAssembly;
            double[] results = new double[outputCount];
            double[] domain = BuildSymbol;
            double[] range = DisablePage;
            for (index = 0; index < inputCount; index++)
            {
                // Clamps input i into [domain[2i], domain[2i+1]]. Example with pair (0, 1): 1.5
                // becomes 1, -0.2 becomes 0, and 0.4 is left unchanged.
                value = ((activeUri[index] > domain[2*index+1]) ? (domain[2*index+1]) : ((activeUri[index] < domain[2*index]) ? (domain[2*index]) : activeUri[index]));
                stack.DisconnectFile(value);
            }
            // Parsing must finish before CopyIcon reads firstNames, because the non-public
            // constructors may not have parsed yet.
            DeleteIcon();
            CopyIcon(firstNames, stack);
            // The last output sits on top of the stack, so outputs are filled from the highest
            // index down. Example: with stack [a, b] and two outputs, results[1]=b and
            // results[0]=a.
            index = outputCount - 1;
            while (index >= 0)
            {
                // An empty stack pops as 0.0, so a program that leaves too few values still yields
                // outputs, which are then clamped into range.
                value = stack.BuildAssembly();
                results[index] = ((value > range[2*index+1]) ? (range[2*index+1]) : ((value < range[2*index]) ? (range[2*index]) : value));
                index--;
            }
            return results;
        }

        /// <summary>
        /// Reads tokens into entries until the reader runs out, an end-of-group token arrives or
        /// a token cannot be used. Each group token recurses into the new group's child list, so
        /// nested groups become nested lists. Returns false when parsing stopped on an unknown name
        /// or an unhandled token kind.
        /// </summary>
        private bool OpenDockingPane(List<ProjectHelper> entries, DriveFactory reader, byte[] buffer)
        {
            // Stays true while reading should go on, and is also the method's result when the loop
            // ends without an end-of-group token.
            bool flag = true;
            int num = 0;
            ActivityInfo activityInfo;
            ProjectHelper projectHelper = null;
            while (flag)
            {
                // A negative count means the reader has no more tokens. Otherwise the count and
                // the token kind describe what was just placed in buffer.
                num = reader.CloseReference(buffer, out activityInfo);
                if (num < 0)
                {
                    // Running out of data also ends with false, so a caller gets true only when an
                    // end-of-group token closed the list.
                    flag = false;
                    break;
                }
                switch (activityInfo)
                {
                    case ActivityInfo.Operator:
                        {
                            // A token of this kind becomes a number entry holding the value
                            // converted from buffer.
                            double num2 = ConfigOptions.ShowToolbox(buffer, LineTableEditorAttribute.AllocateDockingPane(35241), num);
                            projectHelper = new ProjectHelper(ContextSerializer.firstNames, num2);
                            entries.Add(projectHelper);
                            break;
                        }
                    case ActivityInfo.Expression:
                        // A group entry gets its own child list from the ProjectHelper
                        // constructor. The recursive call fills that list from the same reader,
                        // and the outer loop resumes after the group ends.
                        projectHelper = new ProjectHelper(ContextSerializer.outputAvailable, LineTableEditorAttribute.BuildAssembly(35253));
                        entries.Add(projectHelper);
                        // The nested call's result is not checked, so reading continues at this
                        // level even if the group stopped on a bad token.
                        OpenDockingPane(projectHelper.BuildAssembly, reader, buffer);
                        break;
                    case ActivityInfo.EndExpression:
                        projectHelper = new ProjectHelper();
                        // The end marker is an operator entry whose index points at the table name
                        // that makes CopyIcon return.
                        projectHelper.DisconnectFile = ContextSerializer.sessionToken;
                        projectHelper.FormatNetwork = Array.IndexOf(GroupEditor.sessionToken, ToolboxStream.ListImage(50222));
                        entries.Add(projectHelper);
                        // Returning here closes the current child list and gives control back to
                        // the group case that opened it.
                        return true;
                    case ActivityInfo.Variable:
                        {
                            string text = ResourceService.EnableVector.OpenDockingPane(buffer, LineTableEditorAttribute.AllocateDockingPane(35269), num);
                            // The name must be in the sessionToken table. Its position becomes the
                            // entry's number, which CopyIcon uses to look the name up again.
                            int num2 = Array.IndexOf(GroupEditor.sessionToken, text);
                            if (num2 < 0)
                            {
                                // An unknown name stops parsing. Entries added before it stay in
                                // the list.
                                flag = false;
                            }
                            else
                            {
                                projectHelper = new ProjectHelper(ContextSerializer.sessionToken, num2);
                                entries.Add(projectHelper);
                            }
                            break;
                        }
                    // Whitespace tokens are skipped without adding an entry.
                    case ActivityInfo.WhiteSpace:
                        flag = true;
                        break;
                    default:
                        // Any other token kind stops parsing with false.
                        flag = false;
                        break;
                }
            }
            return flag;
        }

        /// <summary>
        /// Executes entries in order on the stack operands. Number entries are pushed. Group
        /// entries are skipped here and run only through the two conditional operators that look
        /// back at them. An operator entry that matches no known name ends execution of this list.
        /// </summary>
        private void CopyIcon(List<ProjectHelper> entries, SolutionSite operands)
        {
            // Scratch registers are shared by all operator branches and are overwritten by each
            // one before use.
            int num = 0;
            int num2 = 0;
            double num3 = 0.0;
            double num4 = 0.0;
            bool flag = false;
            bool flag2 = false;
            for (int i = 0; i < entries.Count; i++)
            {
                // Number entries are pushed with the non-boolean flag.
                if (entries[i].DisconnectFile == ContextSerializer.firstNames)
                {
                    operands.DisconnectFile(entries[i].FormatNetwork);
                    continue;
                }
                // Group entries are passed over here; they run only when a later conditional
                // operator reaches back to them.
                if (entries[i].DisconnectFile != ContextSerializer.sessionToken)
                {
                    continue;
                }
                // The entry's number holds its position in the name table, stored as a double and
                // turned back into an index here.
                string text = sessionToken[(int)entries[i].FormatNetwork];
                if (text == ToolboxStream.ListImage(50253))
                {
                    operands.DisconnectFile(Math.Abs(operands.BuildAssembly()));
                }
                else if (text == ToolboxStream.ListImage(50260))
                {
                    num3 = operands.BuildAssembly();
                    num4 = operands.BuildAssembly();
                    operands.DisconnectFile(num3 + num4);
                }
                else if (text == ToolboxStream.ListImage(50267))
                {
                    // Only the flag of the top value decides the mode. In the boolean mode both
                    // values are popped as booleans (true when greater than 0); otherwise both are
                    // truncated to int and ANDed bitwise.
                    if (operands.FormatTreeNode)
                    {
                        flag = operands.CloseReference();
                        flag2 = operands.CloseReference();
                        operands.FormatNetwork(flag & flag2);
                    }
                    else
                    {
                        num = (int)operands.BuildAssembly();
                        num2 = (int)operands.BuildAssembly();
                        operands.DisconnectFile(num & num2);
                    }
                }
                else if (text == ToolboxStream.ListImage(50274))
                {
                    // For binary operators the first pop is the right operand. Example: with stack
                    // [7, 2], the subtraction branch pops num4=2 and num3=7 and pushes 5.
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    // Atan2 takes the lower value first. The angle is scaled by the ratio of two
                    // constants and shifted by a fourth constant when it falls below a third.
                    num3 = Math.Atan2(num3, num4) * LineTableEditorAttribute.BuildAssembly(35793) / LineTableEditorAttribute.BuildAssembly(35801);
                    if (num3 < LineTableEditorAttribute.BuildAssembly(35809))
                    {
                        num3 += LineTableEditorAttribute.BuildAssembly(35817);
                    }
                    operands.DisconnectFile(num3);
                }
                else if (text == ToolboxStream.ListImage(50283))
                {
                    // The top value is the shift count. Example: 3 shifted by 2 gives 12. A
                    // negative count shifts right through uint, so sign bits are not carried: -2
                    // with count -1 gives 2147483647.
                    num = (int)operands.BuildAssembly();
                    num2 = (int)operands.BuildAssembly();
                    if (num > 0)
                    {
                        operands.DisconnectFile(num2 << num);
                    }
                    else if (num < 0)
                    {
                        operands.DisconnectFile((uint)num2 >> -num);
                    }
                    else
                    {
                        operands.DisconnectFile(num2);
                    }
                }
                else if (text == ToolboxStream.ListImage(50300))
                {
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(Math.Ceiling(num3));
                }
                else if (text == ToolboxStream.ListImage(50315))
                {
                    // AttachToolbar pops a count and copies that many top values.
                    operands.AttachToolbar();
                }
                else if (text == ToolboxStream.ListImage(50324))
                {
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(Math.Cos(num3 * LineTableEditorAttribute.BuildAssembly(35841) / LineTableEditorAttribute.BuildAssembly(35849)));
                }
                else if (text == ToolboxStream.ListImage(50331))
                {
                    // Popping and pushing back keeps the value but resets its flag to non-boolean.
                    operands.DisconnectFile(operands.BuildAssembly());
                }
                else if (text == ToolboxStream.ListImage(50338))
                {
                    operands.DisconnectFile(operands.BuildAssembly());
                }
                else if (text == ToolboxStream.ListImage(50345))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    // Division is done in doubles, so a zero divisor gives infinity or NaN rather
                    // than an exception.
                    operands.DisconnectFile(num3 / num4);
                }
                else if (text == ToolboxStream.ListImage(50352))
                {
                    // Duplicates the top value together with its boolean flag.
                    operands.AllocateSymbol();
                }
                else if (text == ToolboxStream.ListImage(50359))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    // Comparison results are pushed as booleans, so a following AND, OR, XOR or
                    // NOT acts logically on them.
                    operands.FormatNetwork(num3 == num4);
                }
                else if (text == ToolboxStream.ListImage(50364))
                {
                    // Swaps the top two values; with fewer than two values the stack is left
                    // unchanged.
                    operands.ShowToolbox();
                }
                else if (text == ToolboxStream.ListImage(50373))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(Math.Pow(num3, num4));
                }
                else if (text == ToolboxStream.ListImage(14693))
                {
                    // Pushes a constant boolean, derived by comparing an AllocateDockingPane
                    // result with zero.
                    operands.FormatNetwork(LineTableEditorAttribute.AllocateDockingPane(35857) != 0);
                }
                else if (text == ToolboxStream.ListImage(50380))
                {
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(Math.Floor(num3));
                }
                else if (text == ToolboxStream.ListImage(50391))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    operands.FormatNetwork(num3 >= num4);
                }
                else if (text == ToolboxStream.ListImage(50396))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    operands.FormatNetwork(num3 > num4);
                }
                else if (text == ToolboxStream.ListImage(50401))
                {
                    num2 = (int)operands.BuildAssembly();
                    num = (int)operands.BuildAssembly();
                    // Integer division truncates toward zero: 7,2 gives 3 and -7,2 gives -3. A
                    // zero divisor throws DivideByZeroException.
                    operands.DisconnectFile(num / num2);
                }
                else if (text == ToolboxStream.ListImage(50410))
                {
                    // PublishTreeNode pops an index and copies the value that many places below
                    // the top.
                    operands.PublishTreeNode();
                }
                else if (text == ToolboxStream.ListImage(50421))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    operands.FormatNetwork(num3 <= num4);
                }
                else if (text == ToolboxStream.ListImage(50426))
                {
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(Math.Log(num3));
                }
                else if (text == ToolboxStream.ListImage(50431))
                {
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(Math.Log10(num3));
                }
                else if (text == ToolboxStream.ListImage(50438))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    operands.FormatNetwork(num3 < num4);
                }
                else if (text == ToolboxStream.ListImage(50443))
                {
                    num2 = (int)operands.BuildAssembly();
                    num = (int)operands.BuildAssembly();
                    // The remainder takes the sign of the dividend: -7,2 gives -1.
                    operands.DisconnectFile(num % num2);
                }
                else if (text == ToolboxStream.ListImage(50450))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(num3 * num4);
                }
                else if (text == ToolboxStream.ListImage(50457))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    operands.FormatNetwork(num3 != num4);
                }
                else if (text == ToolboxStream.ListImage(50462))
                {
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(-num3);
                }
                else if (text == ToolboxStream.ListImage(50469))
                {
                    // A boolean on top is negated logically. A number is truncated to int and
                    // complemented bitwise, so 5 becomes -6.
                    if (operands.FormatTreeNode)
                    {
                        flag = operands.CloseReference();
                        operands.FormatNetwork(!flag);
                    }
                    else
                    {
                        num = (int)operands.BuildAssembly();
                        operands.DisconnectFile(~num);
                    }
                }
                else if (text == ToolboxStream.ListImage(50476))
                {
                    if (operands.FormatTreeNode)
                    {
                        flag = operands.CloseReference();
                        flag2 = operands.CloseReference();
                        operands.FormatNetwork(flag | flag2);
                    }
                    else
                    {
                        num = (int)operands.BuildAssembly();
                        num2 = (int)operands.BuildAssembly();
                        operands.DisconnectFile(num | num2);
                    }
                }
                else if (text == ToolboxStream.ListImage(50481))
                {
                    // Discards the top value.
                    operands.BuildAssembly();
                }
                else if (text == ToolboxStream.ListImage(50488))
                {
                    // The top value is the shift amount and the value below it is the count of
                    // values to rotate.
                    num2 = (int)operands.BuildAssembly();
                    num = (int)operands.BuildAssembly();
                    operands.OrderStream(num, num2);
                }
                else if (text == ToolboxStream.ListImage(50497))
                {
                    num3 = operands.BuildAssembly();
                    // Math.Round without a mode rounds halves to even, so 2.5 gives 2 and 3.5
                    // gives 4.
                    operands.DisconnectFile(Math.Round(num3));
                }
                else if (text == ToolboxStream.ListImage(50508))
                {
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(Math.Sin(num3 * LineTableEditorAttribute.BuildAssembly(35877) / LineTableEditorAttribute.BuildAssembly(35885)));
                }
                else if (text == ToolboxStream.ListImage(50515))
                {
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(Math.Sqrt(num3));
                }
                else if (text == ToolboxStream.ListImage(50524))
                {
                    num4 = operands.BuildAssembly();
                    num3 = operands.BuildAssembly();
                    operands.DisconnectFile(num3 - num4);
                }
                else if (text == ToolboxStream.ListImage(14704))
                {
                    operands.FormatNetwork(LineTableEditorAttribute.AllocateDockingPane(35893) != 0);
                }
                else if (text == ToolboxStream.ListImage(50531))
                {
                    num3 = operands.BuildAssembly();
                    // The int cast truncates toward zero: -2.7 gives -2.
                    operands.DisconnectFile((int)num3);
                }
                else if (text == ToolboxStream.ListImage(50548))
                {
                    if (operands.FormatTreeNode)
                    {
                        flag = operands.CloseReference();
                        flag2 = operands.CloseReference();
                        operands.FormatNetwork(flag ^ flag2);
                    }
                    else
                    {
                        num = (int)operands.BuildAssembly();
                        num2 = (int)operands.BuildAssembly();
                        operands.DisconnectFile(num ^ num2);
                    }
                }
                else if (text == ToolboxStream.ListImage(50235))
                {
                    // Pops a condition and, when it is true, runs the group entry found a fixed
                    // offset back from this operator; that group was skipped when the loop passed
                    // it.
                    flag = operands.CloseReference();
                    if (flag)
                    {
                        CopyIcon(entries[i - LineTableEditorAttribute.AllocateDockingPane(35897)].BuildAssembly, operands);
                    }
                }
                else if (text == ToolboxStream.ListImage(50240))
                {
                    // Runs one of two earlier group entries, chosen by the popped condition, each
                    // found at its own fixed offset back from this operator.
                    flag = operands.CloseReference();
                    if (flag)
                    {
                        CopyIcon(entries[i - LineTableEditorAttribute.AllocateDockingPane(35901)].BuildAssembly, operands);
                    }
                    else
                    {
                        CopyIcon(entries[i - LineTableEditorAttribute.AllocateDockingPane(35905)].BuildAssembly, operands);
                    }
                }
                else if (text == ToolboxStream.ListImage(50222))
                {
                    // The end marker ends this list. In a nested call, control returns to the
                    // conditional branch that started it.
                    return;
                }
                else
                {
                    // An operator name with no branch also ends execution of the current list.
                    return;
                }
            }
        }

        // Nested Types
        private enum ContextSerializer
        {
            /// <summary>
            /// The enum's default value, so a ProjectHelper made with the parameterless constructor
            /// starts with this kind until it is reassigned.
            /// </summary>
            activeUri,
            firstNames,
            sessionToken,
            outputAvailable
        }

        /// <summary>
        /// One parsed entry: its kind, a number that is either a literal value or a name-table
        /// index, and a child list for groups.
        /// </summary>
        private class ProjectHelper
        {
            // Fields
            private ContextSerializer activeUri;

            /// <summary>
            /// Holds the literal value for number entries and the sessionToken table index for
            /// operator entries.
            /// </summary>
            private double firstNames;

            /// <summary>
            /// Allocated only for the group kind; for every other kind it stays null.
            /// </summary>
            private List<ProjectHelper> sessionToken;

            // Properties
            internal ContextSerializer DisconnectFile
            {
                get
                {
                    return activeUri;
                }
                set
                {
                    activeUri = value;
                }
            }
            internal double FormatNetwork
            {
                get
                {
                    return firstNames;
                }
                set
                {
                    firstNames = value;
                }
            }

            /// <summary>
            /// Has no setter, so a group's list object is fixed at construction and OpenDockingPane
            /// fills it in place.
            /// </summary>
            internal List<ProjectHelper> BuildAssembly
            {
                get
                {
                    return sessionToken;
                }
            }

            // Constructors
            internal ProjectHelper()
            {
            }

            internal ProjectHelper(ContextSerializer activeUri, double firstNames)
            {
                this.activeUri = activeUri;
                // Only group entries get a child list, so callers must not add children to entries
                // of any other kind.
                if (activeUri == ContextSerializer.outputAvailable)
                {
                    sessionToken = new List<ProjectHelper>();
                }
                this.firstNames = firstNames;
            }

            // Methods
            public override string ToString()
            {
                string result = "";
                switch (activeUri)
                {
                    case ContextSerializer.sessionToken:
                        // For operator entries the stored number must be a valid table index, or
                        // this lookup throws.
                        result = GroupEditor.sessionToken[(int)firstNames];
                        break;
                    case ContextSerializer.firstNames:
                        result = string.Format(ToolboxStream.ListImage(680053), firstNames);
                        break;
                    case ContextSerializer.activeUri:
                        // The boolean kind is shown as true whenever the stored number differs
                        // from a constant.
                        result = string.Format(ToolboxStream.ListImage(14129), firstNames != LineTableEditorAttribute.BuildAssembly(2677360));
                        break;
                    case ContextSerializer.outputAvailable:
                        // Group entries show only their child count, not their contents.
                        result = string.Format(ToolboxStream.ListImage(680070), sessionToken.Count);
                        break;
                    default:
                        result = string.Format(ToolboxStream.ListImage(680103), activeUri, firstNames);
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// Operand stack keeping doubles and per-value flags in parallel lists, where flag 1 marks
        /// a value pushed as a boolean. sessionToken is the depth and is kept equal to both list
        /// counts.
        /// </summary>
        private class SolutionSite
        {
            // Fields
            private List<double> activeUri;

            private List<byte> firstNames;

            private int sessionToken;

            // Constructors
            internal SolutionSite()
            {
                activeUri = new List<double>();
                firstNames = new List<byte>();
                sessionToken = 0;
            }

            // Methods
            internal void DisconnectFile(double activeUri)
            {
                this.activeUri.Add(activeUri);
                firstNames.Add(0);
                sessionToken++;
            }

            /// <summary>
            /// Booleans are stored as 1.0 or 0.0, so reading one back as a number gives those
            /// values.
            /// </summary>
            internal void FormatNetwork(bool activeUri)
            {
                List<double> item = this.activeUri;
                item.Add(activeUri ? 1.0 : 0.0);
                firstNames.Add(1);
                sessionToken++;
            }

            internal double BuildAssembly()
            {
                // An empty stack yields 0.0 instead of throwing, so underflow turns into zeros.
                if (sessionToken <= 0)
                {
                    return 0.0;
                }
                double result = activeUri[sessionToken - 1];
                activeUri.RemoveAt(sessionToken - 1);
                firstNames.RemoveAt(sessionToken - 1);
                sessionToken--;
                return result;
            }

            internal void AllocateSymbol()
            {
                // Duplicating an empty stack does nothing.
                if (sessionToken <= 0)
                {
                    return;
                }
                activeUri.Add(activeUri[sessionToken - 1]);
                firstNames.Add(firstNames[sessionToken - 1]);
                sessionToken++;
            }

            internal void ShowToolbox()
            {
                // Swapping needs at least two values; otherwise the stack is left unchanged.
                if (sessionToken <= 1)
                {
                    return;
                }
                double item = activeUri[sessionToken - 1];
                double item2 = activeUri[sessionToken - 2];
                activeUri[sessionToken - 1] = item2;
                activeUri[sessionToken - 2] = item;
                byte item3 = firstNames[sessionToken - 1];
                byte b = firstNames[sessionToken - 2];
                firstNames[sessionToken - 1] = b;
                firstNames[sessionToken - 2] = item3;
            }

            internal void PublishTreeNode()
            {
                // The index is popped first, and 0 means the new top. Example: [a, b, c] with
                // index 2 pushes a. An index out of range is consumed with nothing pushed.
                int num = (int)BuildAssembly();
                if (num < 0 || num >= sessionToken)
                {
                    return;
                }
                activeUri.Add(activeUri[sessionToken - num - 1]);
                firstNames.Add(firstNames[sessionToken - num - 1]);
                sessionToken++;
            }

            internal void AttachToolbar()
            {
                // Copies the top n values in their order. Example: [a, b, c] with n=2 becomes [a,
                // b, c, b, c]. With n out of range, only the count is consumed.
                int num = (int)BuildAssembly();
                if (num <= 0 || num > sessionToken)
                {
                    return;
                }
                int num2 = activeUri.Count - num;
                for (int i = 0; i < num; i++)
                {
                    activeUri.Add(activeUri[num2 + i]);
                    firstNames.Add(firstNames[num2 + i]);
                    sessionToken++;
                }
            }

            internal bool CloseReference()
            {
                // An empty stack reads as false; otherwise any value above 0 is true.
                if (sessionToken <= 0)
                {
                    return false;
                }
                double result = activeUri[sessionToken - 1];
                activeUri.RemoveAt(sessionToken - 1);
                firstNames.RemoveAt(sessionToken - 1);
                sessionToken--;
                return result > 0.0;
            }

            internal bool FormatTreeNode
            {
                get
                {
                    // Reports whether the top value was pushed as a boolean; an empty stack
                    // reports false.
                    if (sessionToken <= 0)
                    {
                        return false;
                    }
                    return firstNames[sessionToken - 1] == 1;
                }
            }

            internal void OrderStream(int activeUri, int firstNames)
            {
                // Returns early when the count equals a constant from AllocateDockingPane, before
                // any clamping.
                if (activeUri == LineTableEditorAttribute.AllocateDockingPane(2677572))
                {
                    return;
                }
                // A count larger than the stack is cut down to the whole stack.
                if (activeUri > this.activeUri.Count)
                {
                    activeUri = this.activeUri.Count;
                }
                if (activeUri <= 0)
                {
                    return;
                }
                // Normalizes the shift into 0..n-1. Example: n=3, j=-1 gives 1, then 3-1=2, so
                // rotating by -1 is the same as rotating by 2.
                if (firstNames >= 0)
                {
                    firstNames %= activeUri;
                }
                else
                {
                    firstNames = -(firstNames % activeUri);
                    if (firstNames != 0)
                    {
                        firstNames = activeUri - firstNames;
                    }
                }
                // Each pass moves the top value down to the bottom of the rotated block. Example:
                // [a, b, c] with n=3, j=1 becomes [c, a, b].
                for (int i = 0; i < firstNames; i++)
                {
                    double num = this.activeUri[sessionToken - 1];
                    byte b = this.firstNames[sessionToken - 1];
                    for (int num2 = sessionToken - 1; num2 > sessionToken - activeUri; num2--)
                    {
                        this.activeUri[num2] = this.activeUri[num2 - 1];
                        this.firstNames[num2] = this.firstNames[num2 - 1];
                    }
                    this.activeUri[sessionToken - activeUri] = num;
                    this.firstNames[sessionToken - activeUri] = b;
                }
            }
        }
    }
}

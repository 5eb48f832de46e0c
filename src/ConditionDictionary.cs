using System;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    public partial class ConditionDictionary
    {
        /// <summary>
        /// A point sampled along the outline in ExitMemory, plus two angles that ExitMemory fills
        /// in: dist while the point starts a pair of neighbours and dista while it ends one; the
        /// third loop of ExitMemory then replaces dista with the gap dist minus dista.
        /// </summary>
        class RegistryList
        {
            public double posx, posy;
            /// <summary>
            /// Set in ExitMemory's second loop from the first angle DeleteConfig returns; later
            /// subtracted from a looked-up value to give the fifth argument of
            /// PartitionType.InsertActivator.
            /// </summary>
            public double dist;
            /// <summary>
            /// Set from DeleteConfig's second angle less p_2, then turned into dist minus dista and
            /// lifted by a looked-up amount when it falls below a looked-up bound.
            /// </summary>
            public double dista;

            /// <summary>
            /// dist and dista stay at zero until ExitMemory's second loop sets them.
            /// </summary>
            public RegistryList(double x, double y)
            {
                posx = x;
                posy = y;
            }
        }

        /// <summary>
        /// Scratch buffers sized in the constructor and exposed as AttachToolbar and
        /// CloseReference; ExtractActivator and ResolvePane hand both of them to the text writers
        /// on every call, so their sizes bound what those writers can use.
        /// </summary>
        private byte[] bufa;
        private byte[] bufb;
        /// <summary>
        /// Id for the next marked section; SaveDevice uses it and then advances it, and
        /// FormatTreeNode lets other code read or reset it.
        /// </summary>
        protected int crc;
        protected SolutionEditor theForm;
        protected PcitureLayout _sm;
        /// <summary>
        /// Stack of state entries: DisablePage reads its top, TestRegistry and ExitNetwork push,
        /// TestRegistry and EditIcon pop, and ShowToolbox resets it to a single new entry.
        /// </summary>
        protected Stack<ConfigService> stacktbd;

        /// <summary>
        /// Builds the first state entry from looked-up values, with no CopyCondition, and pushes it
        /// so DisablePage works straight away; crc, the GenerateEmulator flag of _sm and the sizes
        /// of both scratch buffers also come from lookups.
        /// </summary>
        internal ConditionDictionary(SolutionEditor theForm_)
        {
            theForm = theForm_;

            stacktbd = new Stack<ConfigService>();
            ConfigService te = new ConfigService();
            te.EditComponent = LineTableEditorAttribute.BuildAssembly(1453271);
            te.CopyCondition = null;
            te.ExitPciture = (MemoryEditor) LineTableEditorAttribute.AllocateDockingPane(1453279);
            te.ViewTreeNode = (PaneStack) LineTableEditorAttribute.AllocateDockingPane(1453283);
            crc = LineTableEditorAttribute.AllocateDockingPane(1453287);
            stacktbd.Push(te);
            _sm = new PcitureLayout();
            _sm.ReplaceCommand = new OptionsSet();
            _sm.GenerateEmulator = LineTableEditorAttribute.AllocateDockingPane(1453291) != 0;
            bufa = new byte[LineTableEditorAttribute.AllocateDockingPane(1453295)];
            bufb = new byte[LineTableEditorAttribute.AllocateDockingPane(1453299)];

        }

        /// <summary>
        /// Returns the array held in bufa itself, so whatever a text writer leaves in it is visible
        /// to the next caller.
        /// </summary>
        internal byte[] AttachToolbar
        {
            get
            {
                return bufa;
            }
        }
        internal byte[] CloseReference
        {
            get
            {
                return bufb;
            }
        }
        /// <summary>
        /// Exposes crc; setting it changes the id the next SaveDevice hands out, so setting it back
        /// to a value already used would give two sections the same id.
        /// </summary>
        internal int FormatTreeNode
        {
            get
            {
                return crc;
            }
            set
            {
                crc = value;
            }
        }

        internal SolutionEditor OrderStream
        {
            get
            {
                return theForm;
            }
        }

        /// <summary>
        /// Replacing _sm swaps the buffer that every later drawing call writes to through
        /// _sm.ReplaceCommand.
        /// </summary>
        internal PcitureLayout BuildSymbol
        {
            get
            {
                return _sm;
            }
            set
            {
                _sm=value;
            }
        }
        /// <summary>
        /// The current state entry; Stack.Peek throws InvalidOperationException on an empty stack,
        /// so every drawing method needs at least one entry present, which the constructor and
        /// ShowToolbox both ensure.
        /// </summary>
        internal ConfigService DisablePage
        {
            get
            {
                return stacktbd.Peek();
            }
        }
        

        /// <summary>
        /// Resets for a new content run: clears the parentKeywords entry of _sm, cuts the existing
        /// buffer back to a looked-up length with SetLength or creates a new OptionsSet, and
        /// replaces the whole state stack with one new ConfigService. Unlike the constructor, the
        /// new entry is left with its default values rather than looked-up ones.
        /// </summary>
        internal virtual void ShowToolbox()
        {
            _sm[DomainList.parentKeywords] = null;
            if (_sm.ReplaceCommand != null) _sm.ReplaceCommand.SetLength(LineTableEditorAttribute.AllocateDockingPane(1450671));
            else _sm.ReplaceCommand = new OptionsSet();
            // Clear comes before Push, so entries left by an ExitNetwork that was never matched by
            // EditIcon are dropped and the stack ends with exactly one entry.
            stacktbd.Clear();

            stacktbd.Push(new ConfigService());
           
        }

        /// <summary>
        /// Writes the shape ClientEventArgs.DisposeProject builds from position and size and closes
        /// it with FreeSolution, the same closing op the full drawing methods use when only the
        /// ProcessTree is given; a null fontInfo writes nothing at all.
        /// </summary>
        public void Reduce(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY)
        {
            if (fontInfo == null) return;

            
            // The state for fontInfo goes into the buffer before the geometry, so the shape is
            // written under it.
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            ClientEventArgs.DisposeProject(_sm.ReplaceCommand, posX, posY, sizeX, sizeY);
            ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
        }

        // overload to simplify call
        public void Reduce(ProcessTree fontInfo, XmlFileLoader tl, XmlFileLoader sz)
        {
            // tl supplies the position and sz the size, each as its AllocateDockingPane and
            // DisconnectFile pair; a null tl or sz throws NullReferenceException while reading
            // them, before the null check on fontInfo runs.
            Reduce(fontInfo, tl.AllocateDockingPane, tl.DisconnectFile, sz.AllocateDockingPane, sz.DisconnectFile);
        }

        // overload to simplify call
        public void EnablePage(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY)
        {
            // The missing flipState comes from a lookup and the ViewStream is null, so the full
            // overload ends this shape with FreeSolution.
            EnablePage(fontInfo, null, posX, posY, sizeX, sizeY, LineTableEditorAttribute.BuildAssembly(1450675));
        }
        public void EnablePage(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState)
        {
            EnablePage(fontInfo, null, posX, posY, sizeX, sizeY, flipState);
        }

        // overload to simplify call
        public void EnablePage(ViewStream p_, double posX, double posY, double sizeX, double sizeY)
        {
            // Only the ViewStream is given, so the full overload ends this shape with
            // TestRegistry.
            EnablePage(null, p_, posX, posY, sizeX, sizeY, LineTableEditorAttribute.BuildAssembly(1450683));
        }
        public void EnablePage(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState)
        {
            EnablePage(null, p_, posX, posY, sizeX, sizeY, flipState);
        }

        public void EnablePage(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY)
        {
            EnablePage(fontInfo, p_, posX, posY, sizeX, sizeY, LineTableEditorAttribute.BuildAssembly(1450691));
        }
        /// <summary>
        /// Writes the shape from ClientEventArgs.ListPciture, which also takes flipState. The
        /// closing op depends on which inputs are set: only p_ gives TestRegistry, only fontInfo
        /// gives FreeSolution, and both give OrderEditor. With neither set the method returns
        /// before writing any state or geometry.
        /// </summary>
        public void EnablePage(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState)
        {
            if (fontInfo == null && p_ == null)	return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            // Both state calls run whatever is null, so when only one input is given one of these
            // calls receives a null argument.
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            ClientEventArgs.ListPciture(_sm.ReplaceCommand, posX, posY, sizeX, sizeY, flipState);
            if (fontInfo == null) {
                ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
            } else {
                if (p_ == null) ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
                else ClientEventArgs.OrderEditor(_sm.ReplaceCommand);
            }
        }

        // overload to simplify call
        public void DeleteIcon(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            DeleteIcon(fontInfo, null, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450707));
        }
        /// <summary>
        /// Passes p_ as null, so the full overload closes with FreeSolution.
        /// </summary>
        public void DeleteIcon(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            DeleteIcon(fontInfo, null, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
        }
        // overload to simplify call
        public void DeleteIcon(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            DeleteIcon(null, p_, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450715));
        }
        public void DeleteIcon(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            DeleteIcon(null, p_, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
        }

        public void DeleteIcon(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            DeleteIcon(fontInfo, p_, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450723));
        }
        /// <summary>
        /// Same pattern as the full EnablePage, with the geometry from
        /// ClientEventArgs.RegisterToolbar, which also takes iF and userFlags.
        /// </summary>
        public void DeleteIcon(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            if (fontInfo == null && p_ == null)	return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            ClientEventArgs.RegisterToolbar(_sm.ReplaceCommand, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
            if (fontInfo == null) {
                ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
            } else {
                if (p_ == null) ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
                else ClientEventArgs.OrderEditor(_sm.ReplaceCommand);
            }
        }

        // overload to simplify call
        public void OpenDockingPane(ProcessTree fontInfo, PartitionType image)
        {
            // Without a zone these shorter overloads end in the four-argument overload, which
            // supplies a looked-up zone.
            OpenDockingPane(fontInfo, null, image);
        }
        public void OpenDockingPane(ViewStream p_, PartitionType image)
        {
            OpenDockingPane(null, p_, image);
        }
        public void OpenDockingPane(ViewStream p_, PartitionType image, AssemblyLayout zone)
        {
            OpenDockingPane(null, p_, image, zone);
        }
        public void OpenDockingPane(ProcessTree fontInfo, ViewStream p_, PartitionType image)
        {
            // The default zone is a looked-up int cast to AssemblyLayout.
            OpenDockingPane(fontInfo, p_, image, (AssemblyLayout) LineTableEditorAttribute.AllocateDockingPane(1450739));
        }

        /// <summary>
        /// Writes a path built by a PartitionType with the given inputs. image is checked before
        /// the test on fontInfo and p_, so a null image throws ArgumentNullException even when
        /// nothing would be drawn. The path's own operations are copied into the buffer by
        /// image.PublishTreeNode.WriteTo, after the state and before the closing op.
        /// </summary>
        public void OpenDockingPane(ProcessTree fontInfo, ViewStream p_, PartitionType image, AssemblyLayout zone)
        {
            if(image == null) throw new ArgumentNullException(ToolboxStream.ListImage(373970), ToolboxStream.ListImage(436710));
            if (fontInfo == null && p_ == null)
                return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            image.PublishTreeNode.WriteTo(_sm.ReplaceCommand);
            if (fontInfo == null) {
                // With only p_, a zone equal to the looked-up value gives TestRegistry, the op the
                // other methods use in this case, and any other zone gives ReduceVector.
                if ((int) zone == LineTableEditorAttribute.AllocateDockingPane(1450755))
                    ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
                else
                    ClientEventArgs.ReduceVector(_sm.ReplaceCommand);
            } else {
                // With only fontInfo the zone is ignored and the path always closes with
                // FreeSolution.
                if (p_ == null)  {
                    ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
                } else {
                    // With both inputs, a zone equal to its own looked-up value gives OrderEditor
                    // and anything else gives EnableActivity.
                    if ((int) zone == LineTableEditorAttribute.AllocateDockingPane(1450751))
                        ClientEventArgs.OrderEditor(_sm.ReplaceCommand);
                    else
                        ClientEventArgs.EnableActivity(_sm.ReplaceCommand);
                }
            }

        }

        // overload to simplify call
        public void CopyIcon(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY)
        {
            // flipState comes from a lookup; p_ is null, so the full overload closes with
            // FreeSolution.
            CopyIcon(fontInfo, null, posX, posY, sizeX, sizeY, LineTableEditorAttribute.BuildAssembly(1450759));
        }
        public void CopyIcon(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState)
        {
            CopyIcon(fontInfo, null, posX, posY, sizeX, sizeY, flipState);
        }
        // overload to simplify call
        public void CopyIcon(ViewStream p_, double posX, double posY, double sizeX, double sizeY)
        {
            CopyIcon(null, p_, posX, posY, sizeX, sizeY, LineTableEditorAttribute.BuildAssembly(1450767));
        }
        public void CopyIcon(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState)
        {
            CopyIcon(null, p_, posX, posY, sizeX, sizeY, flipState);
        }

        public void CopyIcon(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY)
        {
            CopyIcon(fontInfo, p_, posX, posY, sizeX, sizeY, LineTableEditorAttribute.BuildAssembly(1450775));
        }
        /// <summary>
        /// Same pattern as the full EnablePage, with the geometry from
        /// ClientEventArgs.UncheckTextFile.
        /// </summary>
        public void CopyIcon(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState)
        {
            if (fontInfo == null && p_ == null)	return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            ClientEventArgs.UncheckTextFile(_sm.ReplaceCommand, posX, posY, sizeX, sizeY, flipState);
            if (fontInfo == null) {
                ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
            } else {
                if (p_ == null) ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
                else ClientEventArgs.OrderEditor(_sm.ReplaceCommand);
            }
        }

        // overload to simplify call
        public void InsertActivator(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            // Both flipState and userFlags defaults come from lookups through the two-step chain.
            InsertActivator(fontInfo, null, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450791));
        }

        public void InsertActivator(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            InsertActivator(fontInfo, null, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
        }

        // overload to simplify call
        public void InsertActivator(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            InsertActivator(null, p_, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450799));
        }

        public void InsertActivator(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            InsertActivator(null, p_, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
        }

        public void InsertActivator(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            InsertActivator(fontInfo, p_, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450807));
        }

        /// <summary>
        /// Geometry from ClientEventArgs.TogglePackage with flipState, iF, userFlags and two
        /// looked-up settings; ShowContext, EnableNetwork and both edges of EnableVector use the
        /// same call with their own settings. The closing op follows the same rule as the full
        /// EnablePage.
        /// </summary>
        public void InsertActivator(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            if (fontInfo == null && p_ == null)	return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            ClientEventArgs.TogglePackage(_sm.ReplaceCommand, posX, posY, sizeX, sizeY, flipState, iF, userFlags, LineTableEditorAttribute.AllocateDockingPane(1450819), LineTableEditorAttribute.AllocateDockingPane(1450823) != 0);
            if (fontInfo == null) {
                ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
            } else {
                if (p_ == null) ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
                else ClientEventArgs.OrderEditor(_sm.ReplaceCommand);
            }
        }

        // overload to simplify call
        public void ShowContext(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            // This chain goes through the overload that takes userFlags, which then passes p_ as
            // null.
            ShowContext(fontInfo, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450831));
        }

        public void ShowContext(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            ShowContext(fontInfo, null, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
        }
        // overload to simplify call

        public void ShowContext(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            ShowContext(p_, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450839));
        }

        public void ShowContext(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            ShowContext(null, p_, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
        }

        public void ShowContext(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            ShowContext(fontInfo, p_, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450847));
        }

        /// <summary>
        /// Same as the full InsertActivator but with its own pair of looked-up TogglePackage
        /// settings; EnableVector falls back to it when the band is too thick to have a separate
        /// inner edge.
        /// </summary>
        public void ShowContext(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            if (fontInfo == null && p_ == null)	return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            ClientEventArgs.TogglePackage(_sm.ReplaceCommand, posX, posY, sizeX, sizeY, flipState, iF, userFlags, LineTableEditorAttribute.AllocateDockingPane(1450859), LineTableEditorAttribute.AllocateDockingPane(1450863) != 0);
            if (fontInfo == null) {
                ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
            } else {
                if (p_ == null) ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
                else ClientEventArgs.OrderEditor(_sm.ReplaceCommand);
            }
        }

        // overload to simplify call
        public void EnableVector(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double thickness)
        {
            EnableVector(fontInfo, posX, posY, sizeX, sizeY, flipState, iF, thickness, LineTableEditorAttribute.BuildAssembly(1450871));
        }

        public void EnableVector(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double thickness, double userFlags)
        {
            EnableVector(fontInfo, null, posX, posY, sizeX, sizeY,  flipState, iF, thickness, userFlags);
        }
        // overload to simplify call
        public void EnableVector(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double thickness)
        {
            EnableVector(p_, posX, posY, sizeX, sizeY, flipState, iF, thickness, LineTableEditorAttribute.BuildAssembly(1450879));
        }

        public void EnableVector(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double thickness, double userFlags)
        {
            EnableVector(null, p_, posX, posY, sizeX, sizeY, flipState, iF, thickness, userFlags);
        }

        public void EnableVector(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double thickness)
        {
            EnableVector(fontInfo, p_, posX, posY, sizeX, sizeY, flipState, iF, thickness, LineTableEditorAttribute.BuildAssembly(1450887));
        }

        /// <summary>
        /// Writes a band of width thickness between an outer edge and an inner edge inset by
        /// thickness. The thickness tests come before the null test: at or below a looked-up bound
        /// the call goes to InsertActivator with only fontInfo, and once thickness reaches sizeY
        /// divided by a looked-up value it goes to ShowContext with both inputs. Only bands between
        /// those two limits get both edges here.
        /// </summary>
        public void EnableVector(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double thickness, double userFlags)
        {
            if (thickness <= LineTableEditorAttribute.BuildAssembly(1450895))
            {
                InsertActivator(fontInfo, null, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
                return;
            }
            if (thickness >= sizeY / LineTableEditorAttribute.BuildAssembly(1450907))
            {
                ShowContext(fontInfo, p_, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
                return;
            }
            if (fontInfo == null && p_ == null)	return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            // Outer edge, written with the box as given.
            ClientEventArgs.TogglePackage(_sm.ReplaceCommand, posX, posY, sizeX, sizeY, flipState, iF, userFlags, LineTableEditorAttribute.AllocateDockingPane(1450923), LineTableEditorAttribute.AllocateDockingPane(1450927) != 0);
            // Inner edge: with posX 10, posY 20 and thickness 2 it starts at 12, 22, and each size
            // shrinks by a looked-up multiple of thickness. The angle pair is given as flipState +
            // iF and -iF, so the second edge takes the same values with the sign of iF flipped and
            // the start moved to the far end.
            ClientEventArgs.TogglePackage(_sm.ReplaceCommand, posX + thickness, posY + thickness, sizeX - LineTableEditorAttribute.BuildAssembly(1450931) * thickness, sizeY - LineTableEditorAttribute.BuildAssembly(1450939) * thickness, flipState + iF, -iF, userFlags, LineTableEditorAttribute.AllocateDockingPane(1450947), LineTableEditorAttribute.AllocateDockingPane(1450951) != 0);
            // One closing op for both edges, so they are filled or stroked together as one shape.
            if (fontInfo == null) {
                ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
            } else {
                if (p_ == null) ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
                else ClientEventArgs.OrderEditor(_sm.ReplaceCommand);
            }
        }

        // overload to simplify call
        public void EnableNetwork(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            EnableNetwork(fontInfo, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450959));
        }

        public void EnableNetwork(ProcessTree fontInfo, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            EnableNetwork(fontInfo, null, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
        }
        // overload to simplify call
        public void EnableNetwork(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            EnableNetwork(p_, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450967));
        }

        public void EnableNetwork(ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            EnableNetwork(null, p_, posX, posY, sizeX, sizeY, flipState, iF, userFlags);
        }

        public void EnableNetwork(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF)
        {
            EnableNetwork(fontInfo, p_, posX, posY, sizeX, sizeY, flipState, iF, LineTableEditorAttribute.BuildAssembly(1450975));
        }

        /// <summary>
        /// Same pattern as the full InsertActivator with its own pair of looked-up TogglePackage
        /// settings.
        /// </summary>
        public void EnableNetwork(ProcessTree fontInfo, ViewStream p_, double posX, double posY, double sizeX, double sizeY, double flipState, double iF, double userFlags)
        {
            if (fontInfo == null && p_ == null)	return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            ClientEventArgs.TogglePackage(_sm.ReplaceCommand, posX, posY, sizeX, sizeY, flipState, iF, userFlags, LineTableEditorAttribute.AllocateDockingPane(1450987), LineTableEditorAttribute.AllocateDockingPane(1450991) != 0);
            if (fontInfo == null) {
                ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
            } else {
                if (p_ == null) ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
                else ClientEventArgs.OrderEditor(_sm.ReplaceCommand);
            }
        }

        /// <summary>
        /// Wraps angle into the range bounded below by one lookup and above by another by
        /// subtracting or adding a looked-up step, one step per pass; a value already in range is
        /// returned unchanged, and NaN fails both tests and comes back as is.
        /// </summary>
        private static double SplitDrive(double angle)
        {
            while (angle >= LineTableEditorAttribute.BuildAssembly(1451007)) angle -= LineTableEditorAttribute.BuildAssembly(1450999);
            while (angle < LineTableEditorAttribute.BuildAssembly(1451027)) angle += LineTableEditorAttribute.BuildAssembly(1451019);
            return angle;
        }

        /// <summary>
        /// Returns two angles for a pair of neighbouring sample points: a is the direction from sp
        /// to ep from Math.Atan2, and b is Math.Acos of a looked-up multiple of their distance over
        /// p_, clamped between two looked-up bounds before Acos sees it. For sp (0,0) and ep (3,4)
        /// the distance is 5 and a is about 0.927 radians; the first result is a - b and the second
        /// is a + b plus a looked-up offset.
        /// </summary>
        private static double[] DeleteConfig(RegistryList sp, RegistryList ep, double p_)
        {
            double dx = ep.posx - sp.posx;
            double dy = ep.posy - sp.posy;
            double d = Math.Sqrt(dx * dx + dy * dy);
            double cos = LineTableEditorAttribute.BuildAssembly(1451035) * d / p_;
            if (cos < LineTableEditorAttribute.BuildAssembly(1451043))	cos = LineTableEditorAttribute.BuildAssembly(1451051);
            if (cos > LineTableEditorAttribute.BuildAssembly(1451059))	cos = LineTableEditorAttribute.BuildAssembly(1451067);
            double a = Math.Atan2(dy, dx);
            double b = Math.Acos(cos);
            // The array's size and both indexes are lookups; callers read the results back with
            // their own looked-up indexes.
            double[] ca = new double[LineTableEditorAttribute.AllocateDockingPane(1451075)];
            ca[LineTableEditorAttribute.AllocateDockingPane(1451079)] = a - b;
            ca[LineTableEditorAttribute.AllocateDockingPane(1451083)] = LineTableEditorAttribute.BuildAssembly(1451087) + a + b;
            return ca;
        }

        /// <summary>
        /// Samples points along the outline cnTr at a spacing derived from path, gives each point
        /// two angles from its neighbours, and then draws at every point a
        /// PartitionType.InsertActivator shape whose box starts at the point less path on both axes
        /// and whose size is a looked-up multiple of path. For p_ all shapes are combined into one
        /// path and written with OpenDockingPane; for fontInfo they are combined too when p_2 is
        /// below a bound, otherwise each is written on its own with this class's InsertActivator.
        /// </summary>
        public void ExitMemory(ProcessTree fontInfo, ViewStream p_, XmlFileLoader[] cnTr, double path, double p_2, bool strokeColor)
        {
            if (fontInfo == null && p_ == null) return;

            // p_2 is clamped between two looked-up bounds before it is used as an angle offset
            // below.
            if (p_2 < LineTableEditorAttribute.BuildAssembly(1451099)) { p_2 = LineTableEditorAttribute.BuildAssembly(1451107); }
            if (p_2 > LineTableEditorAttribute.BuildAssembly(1451115)) { p_2 = LineTableEditorAttribute.BuildAssembly(1451123); }
            // State is applied here and again inside OpenDockingPane or InsertActivator for the
            // same inputs.
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            List<RegistryList> dst = new List<RegistryList>();
            // strokeW, the sampling step, is path scaled by three looked-up factors and does not
            // depend on cnTr.
            double strokeW = LineTableEditorAttribute.BuildAssembly(1451131) * path * LineTableEditorAttribute.BuildAssembly(1451139) / LineTableEditorAttribute.BuildAssembly(1451147);

            // sp starts at index cnTr.Length minus a looked-up offset; each pass then moves it to
            // the point just reached, so every segment runs from the point before to cnTr[i].
            XmlFileLoader sp = cnTr[cnTr.Length - LineTableEditorAttribute.AllocateDockingPane(1451155)];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1451159); i < cnTr.Length; i += LineTableEditorAttribute.AllocateDockingPane(1451195)) {
                XmlFileLoader ep = cnTr[i];
                double dx = ep.AllocateDockingPane - sp.AllocateDockingPane;
                double dy = ep.DisconnectFile - sp.DisconnectFile;
                double d = Math.Sqrt(dx * dx + dy * dy);
                // dx and dy become the unit direction of the segment, so dd below counts distance
                // along it.
                dx /= d; dy /= d;
                double f = strokeW;
                // With strokeColor set the step is changed so a whole number of steps fills the
                // segment: if verti works out as 4 for a segment of length 10, f is 2.5. verti is
                // raised to a looked-up minimum before the division.
                if (strokeColor) {
                    int verti = (int) (d / strokeW + LineTableEditorAttribute.BuildAssembly(1451163));
                    if (verti < LineTableEditorAttribute.AllocateDockingPane(1451171)) verti = LineTableEditorAttribute.AllocateDockingPane(1451175);
                    f = d / verti;
                }
                // Points are added from a looked-up start while dd plus a looked-up multiple of f
                // is still short of d, so sampling stops short of the segment's end.
                for (double dd = LineTableEditorAttribute.BuildAssembly(1451179); dd + LineTableEditorAttribute.BuildAssembly(1451187) * f < d; dd += f) {
                    dst.Add(new RegistryList(sp.AllocateDockingPane + dd * dx, sp.DisconnectFile + dd * dy));
                }
                sp = ep;
            }

            // vert0 starts at dst[Count minus a looked-up offset] and then follows each ep,
            // pairing every point with the one before it in the walk; an empty dst makes this
            // index throw, whatever the offset.
            RegistryList vert0 = dst[dst.Count - LineTableEditorAttribute.AllocateDockingPane(1451199)];
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1451203); i < dst.Count; i += LineTableEditorAttribute.AllocateDockingPane(1451247)) {
                RegistryList ep = dst[i];
                double[] sepaAngles = DeleteConfig(vert0, ep, path);
                // Angles come back from DeleteConfig in Atan2 units and are converted by a
                // looked-up ratio before SplitDrive wraps them; the earlier point of the pair
                // takes the first angle as dist and the later takes the second, less p_2, as
                // dista.
                vert0.dist = SplitDrive(sepaAngles[LineTableEditorAttribute.AllocateDockingPane(1451207)] * LineTableEditorAttribute.BuildAssembly(1451211) / LineTableEditorAttribute.BuildAssembly(1451219));
                ep.dista = SplitDrive(sepaAngles[LineTableEditorAttribute.AllocateDockingPane(1451227)] * LineTableEditorAttribute.BuildAssembly(1451231) / LineTableEditorAttribute.BuildAssembly(1451239)) - p_2;
                vert0 = ep;
            }

            // calculate angle difference between vert.dist and vert.dista..
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1451251); i < dst.Count; i += LineTableEditorAttribute.AllocateDockingPane(1451271)) {
                RegistryList ep = dst[i];
                // Each point's dista becomes the gap between its dist and its old dista; for
                // example dist 10 and dista 30 give -20, which is then lifted by the looked-up
                // amount if it falls below the looked-up bound.
                ep.dista = ep.dist - ep.dista;
                if (ep.dista < LineTableEditorAttribute.BuildAssembly(1451255)) ep.dista = LineTableEditorAttribute.BuildAssembly(1451263) + ep.dista;
            }

            // With p_, every sampled shape goes into one PartitionType that OpenDockingPane writes
            // once; the last argument of InsertActivator is true only for indexes past a looked-up
            // value.
            if (p_ != null) {
                PartitionType img = new PartitionType();
                for (int i = LineTableEditorAttribute.AllocateDockingPane(1451275); i < dst.Count; i += LineTableEditorAttribute.AllocateDockingPane(1451307)) {
                    img.InsertActivator(dst[i].posx - path, dst[i].posy - path, LineTableEditorAttribute.BuildAssembly(1451279) * path, LineTableEditorAttribute.BuildAssembly(1451287) * path, LineTableEditorAttribute.BuildAssembly(1451295) - dst[i].dist, dst[i].dista, (i > LineTableEditorAttribute.AllocateDockingPane(1451303)));
                }
                img.TestRegistry();
                OpenDockingPane(p_, img);
            }
            if (fontInfo != null) {
                // With fontInfo and a small p_2, one combined path as for p_; otherwise each shape
                // is written on its own through this class's InsertActivator with p_2 also taken
                // off its start angle.
                if (p_2 < LineTableEditorAttribute.BuildAssembly(1451311)) {
                    PartitionType img = new PartitionType();
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1451319); i < dst.Count; i += LineTableEditorAttribute.AllocateDockingPane(1451351)) {
                        img.InsertActivator(dst[i].posx - path, dst[i].posy - path, LineTableEditorAttribute.BuildAssembly(1451323) * path, LineTableEditorAttribute.BuildAssembly(1451331) * path, LineTableEditorAttribute.BuildAssembly(1451339) - dst[i].dist, dst[i].dista, (i > LineTableEditorAttribute.AllocateDockingPane(1451347)));
                    }
                    img.TestRegistry();
                    OpenDockingPane(fontInfo, img);
                } else {
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(1451355); i < dst.Count; i += LineTableEditorAttribute.AllocateDockingPane(1451383)) {
                        InsertActivator(fontInfo, dst[i].posx - path, dst[i].posy - path, LineTableEditorAttribute.BuildAssembly(1451359) * path, LineTableEditorAttribute.BuildAssembly(1451367) * path, LineTableEditorAttribute.BuildAssembly(1451375) - dst[i].dist - p_2, dst[i].dista);
                    }
                }
            }
        }

        // overload to simplify call
        public void FreeOutline(ProcessTree fontInfo, XmlFileLoader tl, XmlFileLoader br, XmlFileLoader keyPoint1, XmlFileLoader keyPoint2)
        {
            // Each point is read through its AllocateDockingPane and DisconnectFile pair; a null
            // point throws NullReferenceException when read.
            FreeOutline(fontInfo, tl.AllocateDockingPane, tl.DisconnectFile, br.AllocateDockingPane, br.DisconnectFile, keyPoint1.AllocateDockingPane, keyPoint1.DisconnectFile, keyPoint2.AllocateDockingPane, keyPoint2.DisconnectFile);
        }

        /// <summary>
        /// Writes a shape from two end points and two key points through ClientEventArgs.SaveDevice
        /// and closes it with FreeSolution; there is no ViewStream here, so a null fontInfo writes
        /// nothing.
        /// </summary>
        public void FreeOutline(ProcessTree fontInfo, double x1, double y1, double x2, double y2, double k1x, double k1y, double k2x, double k2y)
        {
            if (fontInfo == null) return;

            
            DisablePage.ReduceComponent(_sm.ReplaceCommand, fontInfo, theForm);
            ClientEventArgs.SaveDevice(_sm.ReplaceCommand, x1, y1, x2, y2, k1x, k1y, k2x, k2y);
            ClientEventArgs.FreeSolution(_sm.ReplaceCommand);
        }

        public AssistantTable RebuildBuilder(ImageLayout image, double diXF, double diYF, double w, double h)
        { // overload to simplify call
            // The ratio and then the odor default come from lookups through the two-step chain.
            return RebuildBuilder(image, diXF, diYF, w, h, LineTableEditorAttribute.BuildAssembly(1451387));
        }

        public AssistantTable RebuildBuilder(ImageLayout image, double diXF, double diYF, double w, double h, double ratio) 
        {
            return RebuildBuilder(image, diXF, diYF, w, h, ratio, (MenuItemQueue) LineTableEditorAttribute.AllocateDockingPane(1451395));
        }

        /// <summary>
        /// Places an image in a box at (diXF, diYF) and returns an AssistantTable holding the size
        /// actually used. When both w and h are below their looked-up bounds they are negated and
        /// the image is fitted inside that box at its own aspect, EnableVector over EnableNetwork;
        /// otherwise an h at or below its bound is worked out as w / aspect, or else a w at or
        /// below its bound as h * aspect. w and h both equal to their looked-up values throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public AssistantTable RebuildBuilder(ImageLayout image, double diXF, double diYF, double w, double h, double ratio, MenuItemQueue odor) 
        {
            if (image == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(16700), ToolboxStream.ListImage(436751));

            if (w == LineTableEditorAttribute.BuildAssembly(1451399) && h == LineTableEditorAttribute.BuildAssembly(1451407))
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(436792));

            AssistantTable mbx = new AssistantTable(w, h);
            // The cast makes this a floating-point division even when both sizes are integers: 640
            // and 480 give about 1.333.
            double aspect = (double) image.EnableVector / image.EnableNetwork;
            if ((w < LineTableEditorAttribute.BuildAssembly(1451419)) && (h < LineTableEditorAttribute.BuildAssembly(1451427))) {
                w = -w;
                h = -h;
                mbx.AllocateDockingPane = w;
                mbx.DisconnectFile = h;

                // Fit inside the box: for 200 by 100 at aspect 1.5, w / aspect is 133.3, more than
                // h, so w shrinks to 150 and h stays 100; at aspect 2.5, w / aspect is 80, so h
                // becomes 80 and w stays 200.
                double wnh = w / aspect;
                if (wnh > h) {
                    w = h * aspect;
                    mbx.AllocateDockingPane = w;
                }
                else {
                    h = wnh;
                    mbx.DisconnectFile = h;
                }
            }
            else if (h <= LineTableEditorAttribute.BuildAssembly(1451439)) {
                h = w / aspect;
                mbx.DisconnectFile = h;
            } else if (w <= LineTableEditorAttribute.BuildAssembly(1451451)) {
                w = h * aspect;
                mbx.AllocateDockingPane = w;
            }
            // lib says whether EditStub closes, after the image is written, the section SaveDevice
            // opened; its value comes from a lookup on each branch.
            bool lib = LineTableEditorAttribute.AllocateDockingPane(1451463) != 0;
            // An image whose FreeSolution has no EnableVector is first registered as a marked
            // section through SaveDevice.
            if (image.FreeSolution == null || image.FreeSolution.EnableVector == null) {
                SaveDevice(image.FreeSolution);
                lib = LineTableEditorAttribute.AllocateDockingPane(1451471) != 0;
            }

            // Images whose ShowContext equals a looked-up kind are written directly with the
            // form's key for image.InsertActivator and the box size passed twice; any other image
            // is wrapped in an EmulatorHelper and handed to ViewContext, which checks w and h
            // again on its own terms.
            if ((int) image.ShowContext == LineTableEditorAttribute.AllocateDockingPane(1451475)) {
                string tablesi = theForm.SortFile(image.InsertActivator);
                // Each flip is an int picked by testing bits of odor against a looked-up mask: a
                // masked value equal to the looked-up result picks one looked-up value, anything
                // else the other.
                int _m = ((int) odor & LineTableEditorAttribute.AllocateDockingPane(1451479)) == LineTableEditorAttribute.AllocateDockingPane(1451483) ? LineTableEditorAttribute.AllocateDockingPane(1451491) : LineTableEditorAttribute.AllocateDockingPane(1451487);
                int _n = ((int) odor & LineTableEditorAttribute.AllocateDockingPane(1451495)) == LineTableEditorAttribute.AllocateDockingPane(1451499) ? LineTableEditorAttribute.AllocateDockingPane(1451507) : LineTableEditorAttribute.AllocateDockingPane(1451503);
                ClientEventArgs.EnableConnection(_sm.ReplaceCommand, tablesi, diXF, diYF, w, h, ratio, w, h, _m, _n, LineTableEditorAttribute.AllocateDockingPane(1451511) != 0);
            }
            else {
                EmulatorHelper lock1 = new EmulatorHelper(image);
                ViewContext(lock1, diXF, diYF, w, h, ratio, odor);
            }
            if (lib)
                EditStub();
            return mbx;
        }
        public AssistantTable ResolveSelection(EmulatorQueue basef, ViewStream p_, double diXF, double diYF, double w, double h) 
        { // overload to simplify call
            // The flags default and then the odor default come from lookups through the two-step
            // chain.
            return ResolveSelection(basef, p_, diXF, diYF, w, h, LineTableEditorAttribute.BuildAssembly(1451515));
        }

        public AssistantTable ResolveSelection(EmulatorQueue fontInfo, ViewStream p_, double diXF, double diYF, double w, double h, double flags) 
        { 
            return ResolveSelection(fontInfo, p_, diXF, diYF, w, h, flags, (MenuItemQueue) LineTableEditorAttribute.AllocateDockingPane(1451523));
        }

        /// <summary>
        /// Writes a pattern, taken from fontInfo.DisconnectFile, into a box and returns its size,
        /// fitted by the same rules as RebuildBuilder with the aspect read from two of the
        /// pattern's attributes. p_ must be set and have an AllocateDockingPane, or
        /// ArgumentNullException is thrown, and only p_ is applied as state before the write.
        /// </summary>
        public AssistantTable ResolveSelection(EmulatorQueue fontInfo, ViewStream p_, double diXF, double diYF, double w, double h, double flags, MenuItemQueue odor) 
        {
            if (fontInfo == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(436889), ToolboxStream.ListImage(436912));
            if (p_ == null || p_.AllocateDockingPane == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(436965), ToolboxStream.ListImage(436976));

            if (w == LineTableEditorAttribute.BuildAssembly(1451531) && h == LineTableEditorAttribute.BuildAssembly(1451539))
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(437017));

            PcitureLayout pattern = fontInfo.DisconnectFile() as PcitureLayout;
            string domain_ = theForm.SortFile(pattern);
            // The two attribute names come from ToolboxStream and their defaults from lookups;
            // aspect is attrd over attrj, so 300 and 150 give 2.
            double attrd = pattern.ResolvePane(ToolboxStream.ListImage(372222), LineTableEditorAttribute.BuildAssembly(1451551));
            double attrj = pattern.ResolvePane(ToolboxStream.ListImage(372235), LineTableEditorAttribute.BuildAssembly(1451559));
            AssistantTable mbx = new AssistantTable(w, h);
            double aspect = attrd / attrj;
            if ((w < LineTableEditorAttribute.BuildAssembly(1451567)) && (h < LineTableEditorAttribute.BuildAssembly(1451575))) {
                w = -w;
                h = -h;
                mbx.AllocateDockingPane = w;
                mbx.DisconnectFile = h;

                double wnh = w / aspect;
                if (wnh > h) {
                    w = h * aspect;
                    mbx.AllocateDockingPane = w;
                } else {
                    h = wnh;
                    mbx.DisconnectFile = h;
                }
            } else if (h <= LineTableEditorAttribute.BuildAssembly(1451587)) {
                h = w / aspect;
                mbx.DisconnectFile = h;
            } else if (w <= LineTableEditorAttribute.BuildAssembly(1451599)) {
                w = h * aspect;
                mbx.AllocateDockingPane = w;
            }

            // Flips are chosen from odor by the same bit test as in RebuildBuilder, each with its
            // own looked-up mask and values.
            int flipH = ((int) odor & LineTableEditorAttribute.AllocateDockingPane(1451611)) == LineTableEditorAttribute.AllocateDockingPane(1451615) ? LineTableEditorAttribute.AllocateDockingPane(1451623) : LineTableEditorAttribute.AllocateDockingPane(1451619);
            int flipV = ((int) odor & LineTableEditorAttribute.AllocateDockingPane(1451627)) == LineTableEditorAttribute.AllocateDockingPane(1451631) ? LineTableEditorAttribute.AllocateDockingPane(1451639) : LineTableEditorAttribute.AllocateDockingPane(1451635);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, p_, theForm);
            ClientEventArgs.EnableConnection(_sm.ReplaceCommand, domain_, diXF, diYF, w, h, flags, w, h, flipH, flipV, LineTableEditorAttribute.AllocateDockingPane(1451643) != 0);

            return mbx;
        }

        public void ExtractActivator(string shW, PluginTable model, ViewStream p_, double s1, double s2)
        { // overload to simplify call
            ExtractActivator(shW, model, p_, s1, s2, null);
        }

        /// <summary>
        /// Builds a StubDesigner from model and p_ with no ProcessTree, and a CommandType holding
        /// only the corner s1, s2, then goes through the overload that chooses between one line and
        /// a laid-out box; width and height are not set here.
        /// </summary>
        public void ExtractActivator(string shW, PluginTable model, ViewStream p_, double s1, double s2, StreamCollection propFile)
        {
            StubDesigner driveModel = new StubDesigner(model, null, p_);
            CommandType wp_ = new CommandType();
            wp_.BuildSymbol = s1;
            wp_.Reduce = s2;
            ExtractActivator(shW, driveModel, wp_, propFile);
        }

        public void ExtractActivator(string shW, PluginTable model, ViewStream p_, ProcessLayout sz)
        { // overload to simplify call
            ExtractActivator(shW, model, p_, sz, null);
        }

        /// <summary>
        /// Copies the corner, width and height from sz into the CommandType; a null sz throws
        /// before anything is built.
        /// </summary>
        public void ExtractActivator(string shW, PluginTable model, ViewStream p_, ProcessLayout sz, StreamCollection propFile)
        {
            if (sz == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(437140));
            StubDesigner driveModel = new StubDesigner(model, null, p_);
            CommandType wp_ = new CommandType();
            wp_.BuildSymbol = sz.FormatNetwork;
            wp_.Reduce = sz.BuildAssembly;
            wp_.EnablePage = sz.AllocateSymbol;
            wp_.DeleteIcon = sz.ShowToolbox;
            ExtractActivator(shW, driveModel, wp_, propFile);
        }

        public void ExtractActivator(string shW, StubDesigner driveModel, CommandType wp_)
        { // overload to simplify call
            ExtractActivator(shW, driveModel, wp_, null);
        }

        /// <summary>
        /// Null or empty text returns before the checks on driveModel and wp_, so those only throw
        /// for non-empty text. A width at or below a looked-up bound draws one line anchored at the
        /// corner with the model's ProcessTree and ViewStream and the CommandType's angle,
        /// alignments and direction; a wider box goes through CloseXmlFile, which breaks the text
        /// into lines.
        /// </summary>
        public void ExtractActivator(string shW, StubDesigner driveModel, CommandType wp_, StreamCollection propFile)
        {
            if (shW == null || shW == "")
                return;
            if (driveModel == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(437159));
            if (wp_ == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(437206));

            if (wp_.EnablePage <= LineTableEditorAttribute.BuildAssembly(1451647))
                ExtractActivator(shW, driveModel.DisconnectFile, driveModel.FormatNetwork, driveModel.BuildAssembly, wp_.BuildSymbol, wp_.DisablePage, wp_.Reduce, wp_.OpenDockingPane, wp_.FormatTreeNode, wp_.OrderStream, wp_.ShowContext, propFile);
            else CloseXmlFile(shW, driveModel, wp_, propFile);
        }

        /// <summary>
        /// Lays the text out in the box of wp_: BuildSymbol and Reduce are its corner, EnablePage
        /// its width, DeleteIcon its height and OpenDockingPane its angle. The text is broken into
        /// lines of the box width, ComponentQueue keeps the lines that fit the height for the
        /// vertical alignment and gives the first baseline, and each kept line is drawn as a single
        /// line one line height (ExitMemory plus the gap CopyIcon) below the one before. Its anchor
        /// sits on the box's left edge, centre or right edge for the horizontal alignment, as in
        /// QueueFactory, and is raised by the offset the vertical alignment adds to a single line,
        /// so the line's baseline lands on its place in the box. The anchors turn with the box
        /// about its corner.
        /// </summary>
        private void CloseXmlFile(string shW, StubDesigner driveModel, CommandType wp_, StreamCollection propFile)
        {
            PluginTable font = driveModel.DisconnectFile;
            DialogSet text = DialogSet.CopyIcon(shW, font, wp_.ShowContext);
            PcitureOptions all = text.CloseReference(wp_);
            double baseline;
            PcitureOptions kept = ComponentQueue.BuildAssembly(all, driveModel, wp_, out baseline);

            double anchorX = wp_.BuildSymbol;
            // TemplateStream.firstNames moves the anchor to the middle of the box and sessionToken
            // to its right edge; any other value keeps the left edge. With corner x 10 and width
            // 100 these give 60 and 110.
            switch (wp_.FormatTreeNode)
            {
                case TemplateStream.firstNames:
                    anchorX += wp_.EnablePage / 2;
                    break;
                case TemplateStream.sessionToken:
                    anchorX += wp_.EnablePage;
                    break;
            }
            // The vertical offset a single line adds to its anchor for this alignment, read at the
            // origin with no turn.
            double alignX = 0, alignY = 0;
            ComponentQueue.AllocateDockingPane(0, font, wp_.FormatTreeNode, wp_.OrderStream, ref alignX, ref alignY, 0);

            // Example: Reduce 100 and baseline 12 put the first line at 112; with ExitMemory 14
            // and CopyIcon 2 the following lines go to 128 and 144.
            double lineY = wp_.Reduce + baseline;
            for (int i = 0; i < kept.Count; i++)
            {
                if (i > 0)
                    lineY += font.ExitMemory + wp_.CopyIcon;
                double x, y;
                // ConnectPage turns the unturned anchor about the box corner by OpenDockingPane,
                // so each line keeps its place in the turned box.
                ClientEventArgs.ConnectPage(wp_.BuildSymbol, wp_.Reduce, anchorX, lineY - alignY, wp_.OpenDockingPane, out x, out y);
                // Each kept line is drawn without positions and with the block's ProcessTree,
                // ViewStream, angle, alignments and direction; a given propFile wraps every line
                // in its own marked section, since the single-line overload opens one per call.
                ExtractActivator(((XmlFileResolver)kept[i]).Text, font, driveModel.FormatNetwork, driveModel.BuildAssembly, x, null, y, wp_.OpenDockingPane, wp_.FormatTreeNode, wp_.OrderStream, wp_.ShowContext, propFile);
            }
        }

        public void FreeSolution(DomainLoader src, double imgCompX, double imgCompY)
        { // overload to simplify call
            FreeSolution(src, imgCompX, imgCompY, LineTableEditorAttribute.BuildAssembly(1451955));
        }

        public void FreeSolution(DomainLoader src, double imgCompX, double imgCompY, double posZ)
        { // overload to simplify call
            // Without a source size, both width and height come from lookups.
            FreeSolution(src, imgCompX, imgCompY, LineTableEditorAttribute.BuildAssembly(1451963), LineTableEditorAttribute.BuildAssembly(1451971), posZ);
        }
        public void FreeSolution(DomainLoader src, double imgCompX, double imgCompY, double srceWidth, double srceHeight)
        { // overload to simplify call
            FreeSolution(src, imgCompX, imgCompY, srceWidth, srceHeight, LineTableEditorAttribute.BuildAssembly(1451979));
        }

        /// <summary>
        /// Draws a text block from src at (imgCompX, imgCompY) turned by posZ. A null src throws
        /// ArgumentNullException, a width or height below its looked-up bound throws
        /// ArgumentOutOfRangeException, and a height equal to one looked-up value is replaced by
        /// another before TestRegistry runs.
        /// </summary>
        public void FreeSolution(DomainLoader src, double imgCompX, double imgCompY, double srceWidth, double srceHeight, double posZ)
        {

            if (src == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(437245));
            if (srceWidth < LineTableEditorAttribute.BuildAssembly(1451987))
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(437278));
            if (srceHeight < LineTableEditorAttribute.BuildAssembly(1451995))
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(437289));
            if (srceHeight == LineTableEditorAttribute.BuildAssembly(1452003))
                srceHeight = LineTableEditorAttribute.BuildAssembly(1452011);

            TestRegistry(src, imgCompX, imgCompY, srceWidth, srceHeight, posZ);

        }

        /// <summary>
        /// Lays src out at srceWidth, returns when the layout's ConnectPage is at or below a
        /// looked-up bound, and writes the block inside one pushed state entry: a matrix from
        /// imgCompX, imgCompY turned by posZ, a second matrix ending in path, then fills, text and
        /// decorations. Order matters here: ReduceVector and OrderEditor write their fills before
        /// EnableActivity writes the text, and ReplaceOptions comes after it. After the pop,
        /// SearchToolbox registers entries for items with a DeleteConfig.
        /// </summary>
        private void TestRegistry(DomainLoader src, double imgCompX, double imgCompY,
            double srceWidth, double srceHeight, double posZ)
        {
            WindowOptions pdfInf = src.OpenDockingPane(srceWidth);
            double count = pdfInf.ConnectPage;
            if (count <= LineTableEditorAttribute.BuildAssembly(1452019)) return;
            // path is the Reduce of the line at a looked-up index; it is the last value of the
            // second matrix and is added to the vertical start handed to SearchToolbox.
            double path = pdfInf[LineTableEditorAttribute.AllocateDockingPane(1452031)].Reduce;

            // Makes sure the form's table under parentSyncObject and its windowAvailable sub-table
            // exist, creating each one when it is missing, so later reads find them.
            PaneScope m = theForm.SelectServer[DomainList.parentSyncObject] as PaneScope;
            if (m == null) { m = new PaneScope(); theForm.SelectServer[DomainList.parentSyncObject] = m; }
            PaneScope win = m[DomainList.windowAvailable] as PaneScope;
            if (win == null) { win = new PaneScope(); m[DomainList.windowAvailable] = win; }
            // The Push and the EnableVector op are undone by EnableNetwork and Pop at the end;
            // state set while the block is written goes to the pushed entry, not the one below it.
            stacktbd.Push(ConfigService.SplitDomain(DisablePage));
            ClientEventArgs.EnableVector(_sm.ReplaceCommand);

            MenuItemCollection matrix = new MenuItemCollection(LineTableEditorAttribute.BuildAssembly(1452035), LineTableEditorAttribute.BuildAssembly(1452043), LineTableEditorAttribute.BuildAssembly(1452051), LineTableEditorAttribute.BuildAssembly(1452059), imgCompX, imgCompY);
            // The turn by posZ is applied to the matrix before its six values are written.
            matrix.InsertActivator(posZ);
            ClientEventArgs.InsertActivator(_sm.ReplaceCommand, matrix.AllocateSymbol, matrix.ShowToolbox, matrix.PublishTreeNode, matrix.AttachToolbar, matrix.CloseReference, matrix.FormatTreeNode);
            ClientEventArgs.InsertActivator(_sm.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(1452067), LineTableEditorAttribute.BuildAssembly(1452075), LineTableEditorAttribute.BuildAssembly(1452083), LineTableEditorAttribute.BuildAssembly(1452091), LineTableEditorAttribute.BuildAssembly(1452099), path);

            // intCount is the number src reports for srceHeight; every later pass is limited to
            // that many lines.
            int intCount = src.CopyIcon(srceHeight);
            TogglePackage();
            // A width equal to the lookup falls back to src.ShowToolbox as the width of the
            // paragraph fills.
            ReduceVector(pdfInf, intCount, srceWidth == LineTableEditorAttribute.BuildAssembly(1452107) ? src.ShowToolbox : srceWidth);
            OrderEditor(pdfInf, intCount);
            UnregisterActivity();
            // The text is wrapped in a marked section for src.AllocateSymbol when one is given,
            // and that section is closed straight after EnableActivity.
            if (src.AllocateSymbol != null)
                SaveDevice(src.AllocateSymbol);
            EnableActivity(pdfInf, intCount, src.FormatTreeNode);
            if (src.AllocateSymbol != null)
                EditStub();
            TogglePackage();
            ReplaceOptions(pdfInf, intCount);
            UnregisterActivity();

            ClientEventArgs.EnableNetwork(_sm.ReplaceCommand);
            stacktbd.Pop();
            // SearchToolbox runs after the pop and works outside the written matrices, so it is
            // given imgCompX and imgCompY + path directly and src.FormatTreeNode as the edge for
            // DriveStream items.
            SearchToolbox(pdfInf, imgCompX, imgCompY + path, intCount, src.FormatTreeNode, src.AllocateSymbol);
        }

        /// <summary>
        /// Writes a fill for each paragraph whose FreeOutline brush has an AllocateDockingPane.
        /// posX walks down the block: a paragraph's first line adds its space before, a line ending
        /// a paragraph adds its space after and writes the fill covering the span since the
        /// previous paragraph ended, and every line then adds its spacing.
        /// </summary>
        private void ReduceVector(WindowOptions pdfInf, int intCount, double width)
        {
            double prev_xmp = LineTableEditorAttribute.BuildAssembly(1452115);
            double posX = LineTableEditorAttribute.BuildAssembly(1452123);
            double posZ = LineTableEditorAttribute.BuildAssembly(1452131);
            for (int ipad = LineTableEditorAttribute.AllocateDockingPane(1452139); ipad < intCount; ipad += LineTableEditorAttribute.AllocateDockingPane(1452171)) {
                if (pdfInf[ipad].OpenDockingPane) {
                    posX += pdfInf[ipad].InsertActivator.CopyIcon;
                    // posZ holds the first line's height only when that line is the first of the
                    // block; any later paragraph start uses a looked-up value, which feeds the
                    // fill height below.
                    posZ = ipad == 0 ? pdfInf[ipad].DisablePage : LineTableEditorAttribute.BuildAssembly(1452143);
                }
                if (pdfInf[ipad].CopyIcon) {
                    posX += pdfInf[ipad].InsertActivator.InsertActivator;
                    if (pdfInf[ipad].InsertActivator.FreeOutline != null && pdfInf[ipad].InsertActivator.FreeOutline.AllocateDockingPane != null) {
                        DisablePage.ReduceComponent(_sm.ReplaceCommand, pdfInf[ipad].InsertActivator.FreeOutline, theForm);
                        // The height argument is minus (posX - prev_xmp + posZ), the span since
                        // the last paragraph end plus posZ; the fill is placed at posX less the
                        // paragraph's RebuildBuilder and is width wide.
                        ClientEventArgs.ListPciture(_sm.ReplaceCommand, LineTableEditorAttribute.BuildAssembly(1452155), posX - pdfInf[ipad].InsertActivator.RebuildBuilder, width, -(posX - prev_xmp + posZ), LineTableEditorAttribute.BuildAssembly(1452163));
                        ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
                    }
                    prev_xmp = posX;
                }
                // A line that ends a paragraph advances by its own height; any other line follows
                // the paragraph's ProcessSet rule: activeUri its height, firstNames the
                // paragraph's OpenDockingPane, sessionToken height times that value (12 times 1.5
                // gives 18). A rule value outside these three adds nothing.
                if (pdfInf[ipad].CopyIcon) {
                    posX += pdfInf[ipad].DisablePage;
                } else {
                    switch (pdfInf[ipad].InsertActivator.DeleteIcon) 
                    {
                        case ProcessSet.activeUri:
                            posX += pdfInf[ipad].DisablePage;
                            break;
                        case ProcessSet.firstNames:
                            posX += pdfInf[ipad].InsertActivator.OpenDockingPane;
                            break;
                        case ProcessSet.sessionToken:
                            posX += pdfInf[ipad].DisablePage * pdfInf[ipad].InsertActivator.OpenDockingPane;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes fills for items whose EnableActivity brush has an AllocateDockingPane, and for
        /// the items of their two child lists, walking the lines as TestPciture does. _y runs along
        /// a line from its ShowContext and _yprev down the block. An item's width is EnablePage
        /// unless the paragraph's EnablePage equals a lookup and the line neither ends a paragraph
        /// nor has DeleteIcon set, in which case cell.DeleteIcon is used.
        /// </summary>
        private void OrderEditor(WindowOptions pdfInf, int intCount) {
            RegistryInfo cell = null;
            ActivityLayout level = null;
            double _y = LineTableEditorAttribute.BuildAssembly(1452175), _yprev = LineTableEditorAttribute.BuildAssembly(1452183);
            int k = LineTableEditorAttribute.AllocateDockingPane(1452191);
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1452195); i<intCount; i += LineTableEditorAttribute.AllocateDockingPane(1452295)) {
                level = pdfInf[i].BuildSymbol;
                _y = pdfInf[i].ShowContext;
                if (pdfInf[i].OpenDockingPane) _yprev += pdfInf[i].InsertActivator.CopyIcon;
                for (k = LineTableEditorAttribute.AllocateDockingPane(1452199); k<level.Count; k += LineTableEditorAttribute.AllocateDockingPane(1452263)) {
                    cell = (RegistryInfo) level[k];
                    double _h = ((int) pdfInf[i].InsertActivator.EnablePage != LineTableEditorAttribute.AllocateDockingPane(1452203) || pdfInf[i].CopyIcon || pdfInf[i].DeleteIcon) ? cell.EnablePage : cell.DeleteIcon;
                    // The larger of RebuildBuilder and ExtractActivator is taken off the item's
                    // width; the child lists are laid into that space from the item's end, and _y
                    // passes over it only after them.
                    double _offs = Math.Max(cell.RebuildBuilder, cell.ExtractActivator);
                    _h -= _offs;
                    if (cell.EnableActivity != null && cell.EnableActivity.AllocateDockingPane != null) {
                        DisablePage.ReduceComponent(_sm.ReplaceCommand, cell.EnableActivity, theForm);
                        // The fill sits ReduceMenuItem off the baseline, and its height argument
                        // is the line's height negated.
                        ClientEventArgs.ListPciture(_sm.ReplaceCommand, _y, _yprev - cell.ReduceMenuItem, _h, -pdfInf[i].DisablePage, LineTableEditorAttribute.BuildAssembly(1452211));
                        ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
                    }
                    _y += _h;
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(1452219); j < LineTableEditorAttribute.AllocateDockingPane(1452259); j += LineTableEditorAttribute.AllocateDockingPane(1452255)) {
                        double h = LineTableEditorAttribute.BuildAssembly(1452223);
                        List<RegistryInfo> children = null;
                        // Whichever pass j equals the looked-up value takes ReplaceOptions offset
                        // by ResolveSelection; the other takes SearchToolbox offset by
                        // CloseXmlFile, and both start at the item's end.
                        if (j == LineTableEditorAttribute.AllocateDockingPane(1452231)) {
                            children = cell.ReplaceOptions;
                            h = cell.ResolveSelection;
                        } else {
                            children = cell.SearchToolbox;
                            h = cell.CloseXmlFile;
                        }

                        double _x = _y;
                        for (int l = LineTableEditorAttribute.AllocateDockingPane(1452235); l < children.Count; l += LineTableEditorAttribute.AllocateDockingPane(1452251)) {
                            RegistryInfo child = children[l];
                            double _w = child.EnablePage;
                            if (child.EnableActivity != null && child.EnableActivity.AllocateDockingPane != null) {
                                DisablePage.ReduceComponent(_sm.ReplaceCommand, child.EnableActivity, theForm);
                                // Each child fill is the child's width, offset by the list's h,
                                // with minus the child's Reduce as its height.
                                ClientEventArgs.ListPciture(_sm.ReplaceCommand, _x, -h + _yprev, _w, -child.Reduce, LineTableEditorAttribute.BuildAssembly(1452243));
                                ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
                            }
                            _x += _w;
                        }
                    }
                    _y += _offs;
                }

                // The next-line test uses pdfInf.Count rather than intCount, so the last drawn
                // line still reads the following line's spacing when the layout has one.
                if (i < pdfInf.Count - LineTableEditorAttribute.AllocateDockingPane(1452267)) {
                    if (pdfInf[i].CopyIcon) {
                        _yprev += pdfInf[i].InsertActivator.InsertActivator;
                        _yprev += pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1452271)].DisablePage;
                    } else {
                        // Lines that do not end a paragraph advance by the next line's ProcessSet
                        // rule, the same three cases as in ReduceVector but read from the next
                        // line.
                        switch (pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1452275)].InsertActivator.DeleteIcon) 
                        {
                            case ProcessSet.activeUri:
                                _yprev += pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1452279)].DisablePage;
                                break;
                            case ProcessSet.firstNames:
                                _yprev += pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1452283)].InsertActivator.OpenDockingPane;
                                break;
                            case ProcessSet.sessionToken:
                                _yprev += pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1452287)].DisablePage * pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1452291)].InsertActivator.OpenDockingPane;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For items, and items in their child lists, that carry a DeleteConfig, adds an
        /// EmulatorStack to the form's IncreaseAssistant list with a box at the item's place offset
        /// by posX and posY, and registers a DatabaseToken for it with a target StreamCollection.
        /// Nothing is added when theForm is not a PackageResolver; the walk over lines and items
        /// matches OrderEditor.
        /// </summary>
        private void SearchToolbox(WindowOptions pdfInf, double posX, double posY, int intCount, double path, StreamCollection strm) {

            RegistryInfo cell = null;
            ActivityLayout level = null;
            double _y = LineTableEditorAttribute.BuildAssembly(1452899), _yprev = LineTableEditorAttribute.BuildAssembly(1452907);
            int k = LineTableEditorAttribute.AllocateDockingPane(1452915);
            StreamCollection target;
            for (int i = LineTableEditorAttribute.AllocateDockingPane(1452919); i<intCount; i += LineTableEditorAttribute.AllocateDockingPane(1453027)) {
                level = pdfInf[i].BuildSymbol;
                _y = pdfInf[i].ShowContext;
                if (pdfInf[i].OpenDockingPane) _yprev += pdfInf[i].InsertActivator.CopyIcon;
                for (k = LineTableEditorAttribute.AllocateDockingPane(1452923); k < level.Count; k += LineTableEditorAttribute.AllocateDockingPane(1452995)) {
                    cell = (RegistryInfo) level[k];
                    double _h = ((int) pdfInf[i].InsertActivator.EnablePage != LineTableEditorAttribute.AllocateDockingPane(1452927) || pdfInf[i].CopyIcon || pdfInf[i].DeleteIcon) ? cell.EnablePage : cell.DeleteIcon;
                    double _offs = Math.Max(cell.RebuildBuilder, cell.ExtractActivator);
                    _h -= _offs;
                    if (cell.DeleteConfig != null) {
                        DriveStream formle = cell as DriveStream;
                        double _lw = _h;
                        // A DriveStream item's box runs up to path, the block edge, instead of its
                        // own width: with path 300 and _y 120 the box is 180 wide.
                        if (formle != null) _lw = path - _y;
                        PackageResolver tbd = theForm as PackageResolver;
                        if (tbd != null) {
                            EmulatorStack li = new EmulatorStack();
                            tbd.IncreaseAssistant.Add(li);
                            li.DisableActivity = new ContextSet();
                            li.DisableActivity.ShowToolbox = LineTableEditorAttribute.BuildAssembly(1452931);
                            li.DisableActivity.PublishTreeNode = null;
                            li.FreeWindow = cell.DeleteConfig;
                            li.SelectPciture = (ConfigInfo) LineTableEditorAttribute.AllocateDockingPane(1452939);
                            // The box's top is the baseline less the line's height, and its height
                            // is that line height.
                            li.DeleteRegistry = new ProcessLayout(posX + _y, posY + _yprev - pdfInf[i].DisablePage, _lw,
                                                               pdfInf[i].DisablePage);
                            li.RebuildXmlFile = cell.TestRegistry;
                            // The target falls back from the item's SplitDrive to the paragraph's
                            // ExitMemory and then to the block's strm; with none of them, the
                            // entry is still added to IncreaseAssistant but registered nowhere.
                            target = cell.SplitDrive ??
                                   (pdfInf[i].InsertActivator.ExitMemory ?? strm);

                            if (target != null) {
                                DatabaseToken da = new DatabaseToken();
                                da.DeleteIcon = tbd;
                                da.OpenDockingPane = li.RebuildConnection as XmlFile;
                                target.ReduceMenuItem(da);
                                // ExitPciture is told about the entry only when the form has a
                                // CopyCondition with an ExitPciture.
                                if (tbd.CopyCondition != null && tbd.CopyCondition.ExitPciture != null)
                                    tbd.CopyCondition.ExitPciture.EnablePage(li, target);
                            }
                        }
                    }
                    _y += _h;
                    for (int j = LineTableEditorAttribute.AllocateDockingPane(1452947); j < LineTableEditorAttribute.AllocateDockingPane(1452991); j += LineTableEditorAttribute.AllocateDockingPane(1452987)) {
                        double h = LineTableEditorAttribute.BuildAssembly(1452951);
                        List<RegistryInfo> children = null;
                        if (j == LineTableEditorAttribute.AllocateDockingPane(1452959)) {
                            children = cell.ReplaceOptions;
                            h = cell.ResolveSelection;
                        } else {
                            children = cell.SearchToolbox;
                            h = cell.CloseXmlFile;
                        }

                        double _x = _y;
                        for (int l = LineTableEditorAttribute.AllocateDockingPane(1452963); l < children.Count; l += LineTableEditorAttribute.AllocateDockingPane(1452983)) {
                            RegistryInfo child = children[l];
                            double _w = child.EnablePage;
                            if (child.DeleteConfig != null) {
                                PackageResolver tbd = theForm as PackageResolver;
                                if (tbd != null) {
                                    EmulatorStack li = new EmulatorStack();
                                    tbd.IncreaseAssistant.Add(li);
                                    li.DisableActivity = new ContextSet();
                                    li.DisableActivity.ShowToolbox = LineTableEditorAttribute.BuildAssembly(1452967);
                                    li.DisableActivity.PublishTreeNode = null;
                                    li.FreeWindow = child.DeleteConfig;
                                    li.SelectPciture = (ConfigInfo) LineTableEditorAttribute.AllocateDockingPane(1452975);
                                    // Child boxes use the child's own width, and its Reduce as
                                    // height, offset by the list's h.
                                    li.DeleteRegistry = new ProcessLayout(posX + _x, -h + posY + _yprev - child.Reduce, _w, child.Reduce);
                                    li.RebuildXmlFile = child.TestRegistry;
                                    // Children check one more level than items: their own
                                    // SplitDrive before the parent item's, then the paragraph's,
                                    // then strm.
                                    target = child.SplitDrive;
                                    if (target == null) {
                                        target = cell.SplitDrive;
                                        if (target == null) {
                                            target = pdfInf[i].InsertActivator.ExitMemory ?? strm;
                                        }
                                    }
                                    if (target != null) {
                                        DatabaseToken da = new DatabaseToken();
                                        da.DeleteIcon = tbd;
                                        da.OpenDockingPane = li.RebuildConnection as XmlFile;
                                        target.ReduceMenuItem(da);
                                        if (tbd.CopyCondition != null && tbd.CopyCondition.ExitPciture != null)
                                            tbd.CopyCondition.ExitPciture.EnablePage(li, target);
                                    }
                                }
                            }
                            _x += _w;
                        }
                    }
                    _y += _offs;
                }
                if (i < pdfInf.Count - LineTableEditorAttribute.AllocateDockingPane(1452999)) {
                    if (pdfInf[i].CopyIcon) {
                        _yprev += pdfInf[i].InsertActivator.InsertActivator;
                        _yprev += pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1453003)].DisablePage;
                    } else {
                        switch (pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1453007)].InsertActivator.DeleteIcon) 
                        {
                            case ProcessSet.activeUri:
                                _yprev += pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1453011)].DisablePage;
                                break;
                            case ProcessSet.firstNames:
                                _yprev += pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1453015)].InsertActivator.OpenDockingPane;
                                break;
                            case ProcessSet.sessionToken:
                                _yprev += pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1453019)].DisablePage * pdfInf[i + LineTableEditorAttribute.AllocateDockingPane(1453023)].InsertActivator.OpenDockingPane;
                                break;
                        }
                    }
                }
            }
    }

        /// <summary>
        /// Looks up the form's key for style and writes it as a state op; a null style throws
        /// ArgumentNullException.
        /// </summary>
        public void SaveBuilder(BookmarkSet style) {
            if (style == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(437302), ToolboxStream.ListImage(437317));
            string key = theForm.TogglePackage(style);
            ClientEventArgs.ReplaceOptions(_sm.ReplaceCommand, key);
        }

        public void DisableFunction(PartitionType image) 
        { // overload to simplify call
            DisableFunction(image, (AssemblyLayout) LineTableEditorAttribute.AllocateDockingPane(1453031));
        }

        /// <summary>
        /// Copies image's path into the buffer and ends it with SplitDrive when isMask equals a
        /// looked-up value, otherwise with DeleteConfig; no ProcessTree, ViewStream or state entry
        /// is used, and a null image throws.
        /// </summary>
        public void DisableFunction(PartitionType image, AssemblyLayout isMask)
        {
            if (image == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(373970), ToolboxStream.ListImage(436710));
            image.PublishTreeNode.WriteTo(_sm.ReplaceCommand);
            if ((int) isMask == LineTableEditorAttribute.AllocateDockingPane(1453035)) {
                ClientEventArgs.SplitDrive(_sm.ReplaceCommand);
            }
            else
                ClientEventArgs.DeleteConfig(_sm.ReplaceCommand);
        }

        /// <summary>
        /// Pushes the entry ConfigService.SplitDomain returns for the current top and writes the
        /// matching buffer op; each call needs a later EditIcon, which writes the closing op and
        /// pops.
        /// </summary>
        public void ExitNetwork() {
            ConfigService te = ConfigService.SplitDomain(DisablePage);
            stacktbd.Push(te);
            ClientEventArgs.EnableVector(_sm.ReplaceCommand);
        }

        /// <summary>
        /// Throws InvalidOperationException when the stack size equals a looked-up value, before
        /// any op is written.
        /// </summary>
        public void EditIcon() {
            if (stacktbd.Count == LineTableEditorAttribute.AllocateDockingPane(1453039))
                throw new InvalidOperationException(ToolboxStream.ListImage(437364));
            ClientEventArgs.EnableNetwork(_sm.ReplaceCommand);
            ConfigService te = stacktbd.Pop();
        }

        /// <summary>
        /// Marks _sm with nextWrapper under parentKeywords, the entry ShowToolbox sets to null, and
        /// replaces the buffer with what CommandFactory.AttachToolbar returns for it.
        /// </summary>
        public virtual void PublishTreeNode() {
            _sm[DomainList.parentKeywords] = DomainList.nextWrapper;
            _sm.ReplaceCommand = CommandFactory.AttachToolbar(_sm.ReplaceCommand);
        }

        /// <summary>
        /// Looks up the form's key for attr and writes it through ClientEventArgs.ShowContext.
        /// </summary>
        public void SelectServer(QueueAttribute attr) {
            string key = theForm.ViewContext(attr);
            ClientEventArgs.ShowContext(_sm.ReplaceCommand, key);
        }

        /// <summary>
        /// Writes a six-number matrix op with a, b, c, d, l and t in that order, the same op
        /// TestRegistry uses; ListPciture, SortFile and RegisterToolbar build on it.
        /// </summary>
        public void DisposeProject(double a, double b,double c,double d, double l, double t)
        {
            ClientEventArgs.InsertActivator(_sm.ReplaceCommand, a, b, c, d, l, t);
        }
        /// <summary>
        /// Keeps the first four values at lookups and puts x and y in the last two.
        /// </summary>
        public void ListPciture(double x, double y)
        {
            DisposeProject(LineTableEditorAttribute.BuildAssembly(1453043), LineTableEditorAttribute.BuildAssembly(1453051), LineTableEditorAttribute.BuildAssembly(1453059), LineTableEditorAttribute.BuildAssembly(1453067), x, y);
        }


        /// <summary>
        /// Puts x in the first value and y in the fourth, the rest from lookups.
        /// </summary>
        public void SortFile(double x, double y)
        {
            DisposeProject(x, LineTableEditorAttribute.BuildAssembly(1453075), LineTableEditorAttribute.BuildAssembly(1453083), y, LineTableEditorAttribute.BuildAssembly(1453091), LineTableEditorAttribute.BuildAssembly(1453099));
        }

        public void RegisterToolbar(double angle)
        {
            // angle is scaled by a looked-up ratio and negated before sin and cos, so the op gets
            // cos θ, -sin θ, sin θ, cos θ for the scaled angle θ; both values pass through float,
            // losing precision.
            float sin = (float) Math.Sin(-angle*LineTableEditorAttribute.BuildAssembly(1453107) / LineTableEditorAttribute.BuildAssembly(1453115));
            float cos = (float) Math.Cos(-angle*LineTableEditorAttribute.BuildAssembly(1453123) / LineTableEditorAttribute.BuildAssembly(1453131));
            DisposeProject(cos, sin, -sin, cos, LineTableEditorAttribute.BuildAssembly(1453139), LineTableEditorAttribute.BuildAssembly(1453147));
        }

        /// <summary>
        /// Sets the gaps on cfg and points its HideMenuItem at this object before running
        /// cfg.TestStub, so TestStub sees the gaps and this object already in place.
        /// </summary>
        public void OpenConnection(AddinCollection cfg, double hgap, double vgap) {
            cfg.ReduceOutline = hgap;
            cfg.InsertDomain = vgap;
            cfg.HideMenuItem = this;
            cfg.TestStub();
        }

        // overload to simplify call
        public void ViewContext(EmulatorHelper objInfo, double diXF, double diYF, double w, double h)
        {
            // The ratio and the odor default come from lookups.
            ViewContext(objInfo, diXF, diYF, w, h, LineTableEditorAttribute.BuildAssembly(1453155), (MenuItemQueue) LineTableEditorAttribute.AllocateDockingPane(1453163));
        }

        public void ViewContext(EmulatorHelper objInfo, double diXF, double diYF, double w, double h, double ratio)
        {
            ViewContext(objInfo, diXF, diYF, w, h, ratio,  (MenuItemQueue) LineTableEditorAttribute.AllocateDockingPane(1453167));
        }

        // overload to simplify call
        public void ViewContext( EmulatorHelper objInfo, double diXF, double diYF, double w, double h, MenuItemQueue odor)
        {
            ViewContext(objInfo, diXF, diYF, w, h, LineTableEditorAttribute.BuildAssembly(1453171), odor);
        }

        /// <summary>
        /// Writes an image-like object into the box. A null objInfo, or a w or h equal to its
        /// looked-up value, throws. The scale passed is the box size over the object's
        /// DisableFunction and ExitNetwork, e.g. 200 over 400 gives 0.5, and the last flag is
        /// whether objInfo is an OutlineScope.
        /// </summary>
        public void ViewContext(EmulatorHelper objInfo, double diXF, double diYF, double w, double h, double ratio, MenuItemQueue odor)
        {
            if (objInfo == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(437427), ToolboxStream.ListImage(437450));
            if (w == LineTableEditorAttribute.BuildAssembly(1453179))
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(437278), ToolboxStream.ListImage(437503));
            if (h == LineTableEditorAttribute.BuildAssembly(1453187))
                throw new ArgumentOutOfRangeException(ToolboxStream.ListImage(437289), ToolboxStream.ListImage(437570));

            LineToken fill1 = objInfo as LineToken;
            // Only a LineToken whose InsertWindow is false gets UnregisterXmlFile, before the
            // form's key for it is read.
            if (fill1 != null && !fill1.InsertWindow) fill1.UnregisterXmlFile();
            string domain_ = theForm.SortFile(objInfo.SelectServer);
            int flipH = ((int) odor & LineTableEditorAttribute.AllocateDockingPane(1453203)) == LineTableEditorAttribute.AllocateDockingPane(1453207) ? LineTableEditorAttribute.AllocateDockingPane(1453215) : LineTableEditorAttribute.AllocateDockingPane(1453211);
            int flipV = ((int) odor & LineTableEditorAttribute.AllocateDockingPane(1453219)) == LineTableEditorAttribute.AllocateDockingPane(1453223) ? LineTableEditorAttribute.AllocateDockingPane(1453231) : LineTableEditorAttribute.AllocateDockingPane(1453227);
            bool usingCopy = LineTableEditorAttribute.AllocateDockingPane(1453235) != 0;
            // DetachOptions without an EnableVector is registered with SaveDevice first, and
            // usingCopy decides whether EditStub closes that section after the write.
            if (objInfo.DetachOptions == null || objInfo.DetachOptions.EnableVector == null) {
                SaveDevice(objInfo.DetachOptions);
                usingCopy = LineTableEditorAttribute.AllocateDockingPane(1453243) != 0;
            }

            ClientEventArgs.EnableConnection(_sm.ReplaceCommand, domain_, diXF, diYF, w, h, ratio, 
                w / objInfo.DisableFunction, h / objInfo.ExitNetwork, 
                flipH, flipV, objInfo is OutlineScope);

            if (usingCopy) EditStub();
        }

        public void UncheckTextFile(string shW) 
        {
            // Opens a marked section named shW; the caller closes it with UnregisterActivity or
            // EditStub.
            ClientEventArgs.EditStream(_sm.ReplaceCommand, shW);
        }

        public void UncheckTextFile(string shW, PaneScope propTD ) 
        {
            ClientEventArgs.EditStream(_sm.ReplaceCommand, shW, propTD);
        }

        /// <summary>
        /// Opens a marked section with a name from ToolboxStream and dataInstance set to
        /// lastGenerator; in TestRegistry each one is closed by UnregisterActivity.
        /// </summary>
        public void TogglePackage() {
            PaneScope propTD = new PaneScope();
            propTD[DomainList.dataInstance] =DomainList.lastGenerator;
            UncheckTextFile(ToolboxStream.ListImage(437639), propTD);
        }

        public void UnregisterActivity() {
            ClientEventArgs.EnableTemplate(_sm.ReplaceCommand);
        }

        /// <summary>
        /// Opens a marked section for image under id crc. An image owned by no form, or by this
        /// one, is taken over by this form and gets a CommandLoader for the id; one owned by
        /// another form gets a MethodCollection naming this form and the id. A null image or an
        /// empty EnableNetwork throws before anything changes.
        /// </summary>
        public void SaveDevice(StreamCollection image) {
            if (image == null)
                throw new ArgumentNullException(ToolboxStream.ListImage(437658));
            if (String.IsNullOrEmpty(image.EnableNetwork))
                throw new ArgumentException(ToolboxStream.ListImage(437723));

            if (image.DeleteIcon == null || image.DeleteIcon == theForm) {
                image.DeleteIcon = theForm as PackageResolver;
                image.ReduceMenuItem(new CommandLoader(crc));
            } else {
                MethodCollection fff = new MethodCollection();
                fff.DeleteIcon = theForm as PackageResolver;
                fff.EnablePage = crc;
                image.ReduceMenuItem(fff);
            }
            PaneScope propTD = new PaneScope();
            propTD[DomainList.valuesSet] = new ContextHelper(crc);
            // The section's name is a ToolboxStream prefix plus image.EnableNetwork, and its
            // valuesSet property carries the id.
            UncheckTextFile(ToolboxStream.ListImage(5137) + image.EnableNetwork, propTD);
            theForm.UnregisterPane(crc, image);
            // crc moves on only after the form has recorded the id, so if crc is 7 this section
            // uses 7 and the next call starts from 7 plus the looked-up step.
            crc += LineTableEditorAttribute.AllocateDockingPane(1453251);
        }

        /// <summary>
        /// Opens a named marked section and returns its id. An id already stored in propTD under
        /// valuesSet is kept; when PrintQueue returns the looked-up value, crc is taken as the id,
        /// crc advances and the id is stored in propTD. The name gets the prefix unless it already
        /// starts with it, so X and the prefix plus X open the same name.
        /// </summary>
        public CommandLoader SaveDevice(string shW, PaneScope propTD) {
            if (String.IsNullOrEmpty(shW))
                throw new ArgumentNullException(ToolboxStream.ListImage(437871));
            if (propTD == null) propTD = new PaneScope();
            int rid = propTD.PrintQueue(DomainList.valuesSet, LineTableEditorAttribute.AllocateDockingPane(1453255));
            if (rid == LineTableEditorAttribute.AllocateDockingPane(1453259)) {
                rid = crc;
                crc = rid + LineTableEditorAttribute.AllocateDockingPane(1453263);
                propTD[DomainList.valuesSet] = new ContextHelper(rid);
            }

            if (!shW.StartsWith(ToolboxStream.ListImage(5137)))
                shW = ToolboxStream.ListImage(5137) + shW;
            UncheckTextFile(shW, propTD);

            return new CommandLoader(rid);
        }



        /// <summary>
        /// Closes the section opened by SaveDevice, the same op UnregisterActivity writes.
        /// </summary>
        public void EditStub() {
            UnregisterActivity();
        }

        /// <summary>
        /// Draws one line of text with its anchor at (x, y), turned by angle. The text is placed by
        /// its width and the font's metrics for the two alignments (ComponentQueue), filled with
        /// the brush and stroked with the pen (text render mode 0 fill, 1 stroke, 2 both). With
        /// positions, each character after the first goes to its own position. A stream
        /// collection puts the text in a marked section for it.
        /// </summary>
        public void ExtractActivator(string shW, PluginTable font, ProcessTree pen, ViewStream brush, double x, double[] positions, double y, double angle, TemplateStream hAlign, IconDictionary vAlign, DatabaseSettings direction, StreamCollection propFile)
        {
            if (shW == null || shW == "")
                return;
            // propFile's section opens before any state is written, so the pen and brush state
            // falls inside it.
            if (propFile != null)
                SaveDevice(propFile);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, pen, theForm);
            DisablePage.ReduceComponent(_sm.ReplaceCommand, brush, theForm);
            DialogSet text = DialogSet.CopyIcon(shW, font, direction);
            // x and y are moved by ref from the anchor to where the text starts, using the text
            // measured by AttachToolbar(false) and the turn angle.
            ComponentQueue.AllocateDockingPane(text.AttachToolbar(false), font, hAlign, vAlign, ref x, ref y, angle);
            int renderMode = pen == null ? 0 : brush == null ? 1 : 2;
            // Begins the text object at the moved point with the render mode and the turn; the two
            // zeros are passed as given.
            ClientEventArgs.RebuildCondition(_sm.ReplaceCommand, renderMode, 0, 0, x, y, angle);
            // Selects the font by the form's key for it, at size ViewTreeNode.
            ClientEventArgs.SplitDomain(_sm.ReplaceCommand, theForm.OpenConnection(font), font.ViewTreeNode);
            if (positions == null)
                text.FormatTreeNode(_sm.ReplaceCommand, AttachToolbar, CloseReference, 0);
            else
                ClientEventArgs.ToggleReference(_sm.ReplaceCommand, font.ResolveSelection(ResourceService.EnableVector, shW, positions, font.CloseXmlFile));
            // Ends the text object before the marked section is closed.
            ClientEventArgs.UnregisterPane(_sm.ReplaceCommand);
            if (propFile != null)
                EditStub();
        }

        /// <summary>
        /// Draws the text of the laid-out lines: every item in its font and text brush on its
        /// baseline (lowered or raised by its own shift), then the items of its two child lists on
        /// theirs, walking the lines as OrderEditor does. A filling item (DriveStream) repeats its
        /// fill character up to width, the edge of the text block.
        /// </summary>
        private void EnableActivity(WindowOptions pdfInf, int intCount, double width)
        {
            TestPciture(pdfInf, intCount, (item, x, baseline, w) =>
            {
                string fill = null;
                DriveStream filler = item as DriveStream;
                if (filler != null && filler.FreeOutline != '\0' && item.ReduceVector != null)
                {
                    double one = item.ReduceVector.ReduceVector(filler.FreeOutline.ToString());
                    // How many fill characters fit between the item's end and width: width 200, x
                    // 50, w 30 and a character width of 5 give 24; a character width of zero or
                    // less gives none.
                    int count = one > 0 ? (int)((width - x - w) / one) : 0;
                    if (count > 0)
                        fill = new string(filler.FreeOutline, count);
                }
                // A positive target is passed only when the item's DeleteIcon is larger than its
                // EnablePage, so only those items are spread to w.
                ResolvePane(item, x, baseline, item.DeleteIcon > item.EnablePage ? w : 0, fill);
            });
        }

        /// <summary>
        /// Draws the lines the items' fonts ask for after the text: an underline (PluginTable
        /// TestPciture) below the baseline and a strikeout (PluginTable InsertIcon) through the
        /// middle of the small letters, each a twentieth of the font size thick, in the text brush.
        /// </summary>
        private void ReplaceOptions(WindowOptions pdfInf, int intCount)
        {
            TestPciture(pdfInf, intCount, (item, x, baseline, w) =>
            {
                PluginTable font = item.ReduceVector;
                // Nothing is written for an item without a font, with no width left, or whose font
                // asks for neither line.
                if (font == null || w <= 0 || !(font.TestPciture || font.InsertIcon))
                    return;
                double size = font.ViewTreeNode;
                DisablePage.ReduceComponent(_sm.ReplaceCommand, item.OrderEditor, theForm);
                if (font.TestPciture)
                {
                    // Underline at baseline plus a tenth of the size: for size 12 it lies 1.2 from
                    // the baseline and is 0.6 thick.
                    ClientEventArgs.ListPciture(_sm.ReplaceCommand, x, baseline + size / 10, w, size / 20, 0);
                    ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
                }
                if (font.InsertIcon)
                {
                    // Strikeout three tenths of the size on the other side of the baseline: 3.6
                    // for size 12, with the same thickness.
                    ClientEventArgs.ListPciture(_sm.ReplaceCommand, x, baseline - size * 3 / 10, w, size / 20, 0);
                    ClientEventArgs.TestRegistry(_sm.ReplaceCommand);
                }
            });
        }

        /// <summary>
        /// Writes one item's text at (x, baseline): a positive target width spreads the text to
        /// that width, and extra text (a fill) follows it.
        /// </summary>
        private void ResolvePane(RegistryInfo item, double x, double baseline, double target, string extra)
        {
            PluginTable font = item.ReduceVector;
            // Nothing is written for an item without a font, or with empty text and no fill.
            if (font == null || (item.TestRegistry.Length == 0 && extra == null))
                return;
            DisablePage.ReduceComponent(_sm.ReplaceCommand, item.OrderEditor, theForm);
            // Each item is its own text object at render mode 0 with no turn, so the state applied
            // just before covers only it.
            ClientEventArgs.RebuildCondition(_sm.ReplaceCommand, 0, 0, 0, x, baseline, 0);
            ClientEventArgs.SplitDomain(_sm.ReplaceCommand, theForm.OpenConnection(font), font.ViewTreeNode);
            // The item's text goes out first with the scratch buffers and the target width; the
            // fill follows in the same text object.
            item.ShowContext(_sm.ReplaceCommand, AttachToolbar, CloseReference, target);
            if (extra != null)
                ClientEventArgs.ToggleReference(_sm.ReplaceCommand, font.ResolveSelection(extra, font.CloseXmlFile));
            ClientEventArgs.UnregisterPane(_sm.ReplaceCommand);
        }

        /// <summary>
        /// Walks the items of the first intCount lines the way OrderEditor lays them out and hands
        /// each item, and each item of its two child lists, to visit with its start, its baseline
        /// and its width. A line starts at its ShowContext; its baseline moves down by the space
        /// before a paragraph on a paragraph's first line and, after a line, by the next line's
        /// spacing (its height, the paragraph's line spacing or the height times it).
        /// </summary>
        private static void TestPciture(WindowOptions pdfInf, int intCount, Action<RegistryInfo, double, double, double> visit)
        {
            double baseline = 0;
            // Stops at whichever is smaller, intCount or the layout's line count.
            for (int i = 0; i < intCount && i < pdfInf.Count; i++)
            {
                StoreResolver line = pdfInf[i];
                double x = line.ShowContext;
                if (line.OpenDockingPane)
                    baseline += line.InsertActivator.CopyIcon;
                foreach (ActivatorSite site in line.BuildSymbol)
                {
                    RegistryInfo item = site as RegistryInfo;
                    if (item == null)
                    {
                        // Sites that are not RegistryInfo only take up their EnablePage of space
                        // and are not visited.
                        x += site.EnablePage;
                        continue;
                    }
                    // A positive DeleteIcon overrides EnablePage as the width: EnablePage 40,
                    // DeleteIcon 50 and offsets 6 and 4 give w 44, and the next site starts at x +
                    // 50.
                    double w = item.DeleteIcon > 0 ? item.DeleteIcon : item.EnablePage;
                    double offs = Math.Max(item.RebuildBuilder, item.ExtractActivator);
                    w -= offs;
                    visit(item, x, baseline - item.ReduceMenuItem, w);
                    x += w;
                    double cx = x;
                    foreach (RegistryInfo child in item.ReplaceOptions)
                    {
                        // Both child lists start at the item's end and lie in the offs space; each
                        // list's baseline is moved by the item's own ResolveSelection or
                        // CloseXmlFile.
                        visit(child, cx, baseline - item.ResolveSelection, child.EnablePage);
                        cx += child.EnablePage;
                    }
                    cx = x;
                    foreach (RegistryInfo child in item.SearchToolbox)
                    {
                        visit(child, cx, baseline - item.CloseXmlFile, child.EnablePage);
                        cx += child.EnablePage;
                    }
                    x += offs;
                }
                // The move to the next line reads the next line's values, so the last line of the
                // layout moves nothing.
                if (i + 1 < pdfInf.Count)
                {
                    StoreResolver next = pdfInf[i + 1];
                    if (line.CopyIcon)
                    {
                        // A line that ends a paragraph adds its space after plus the next line's
                        // height.
                        baseline += line.InsertActivator.InsertActivator + next.DisablePage;
                    }
                    else
                    {
                        switch (next.InsertActivator.DeleteIcon)
                        {
                            case ProcessSet.activeUri:
                                baseline += next.DisablePage;
                                break;
                            case ProcessSet.firstNames:
                                baseline += next.InsertActivator.OpenDockingPane;
                                break;
                            case ProcessSet.sessionToken:
                                baseline += next.DisablePage * next.InsertActivator.OpenDockingPane;
                                break;
                        }
                    }
                }
            }
        }
    }
}

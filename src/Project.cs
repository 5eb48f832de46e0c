/*
 * Turns each content-stream instruction it is given into one descriptive object and passes that
 * object to the GroupInvoker supplied at construction. The constructor decides whether a
 * PaneFactory is also created. When it is, HideQueue first forwards every instruction to it. Then,
 * for some instruction types, it takes one entry out of the panel's AllocateAddin collection and
 * clears it, so that entry is attached to the object built here. HideQueue picks its branch by
 * comparing the instruction type with a fixed sequence of values, and GetOperandCount bounds the
 * variable-length operand copies.
 */
using System.Collections.Generic;
using System.Linq;
using GARSALIX.Components.PDF4NET.Graphics.Operators;
using System;
namespace IXVAVIK.Applications.PDFXplorer;

/// <summary>
/// Apart from pagePanel's AllocateAddin, which some branches read and then empty, nothing is kept
/// here between HideQueue calls; each call builds a new object.
/// </summary>
internal class Project : DirectoryCollection
{
    /// <summary>
    /// owner and dependentList go to the base constructor, and dependentList is also handed to the
    /// PaneFactory when one is created, so both receive the same array reference.
    /// </summary>
    internal Project(SolutionEditor owner, GroupInvoker arguments, byte[] dependentList) : base(owner, dependentList)
    {
        // Stored before the optional panel setup because HideQueue sends every built object to it,
        // so it must be set even when no panel is made.
        this.arguments = arguments;

        // When CloseXmlFile is false, pagePanel stays null. HideQueue then skips the forwarding
        // step and every AllocateAddin read, so branches that would take an entry get null
        // instead, and the PageLoader branch builds its data itself.
        if (arguments.CloseXmlFile)
        {
            // The panel gets the same owner and dependentList as the base class, plus a value from
            // AllocateDockingPane.
            this.pagePanel = new PaneFactory(owner, LineTableEditorAttribute.AllocateDockingPane(27268), dependentList);

            // Built with a null argument and configured through the properties below; the panel
            // receives it only after all three settings are in place.
            var toolbarContext = new ToolbarLoader(null);

            toolbarContext.ShowToolbox = owner.SelectServer;
            // Both flags come from comparing an AllocateDockingPane result with zero, so any
            // non-zero result gives true.
            toolbarContext.BuildSymbol = LineTableEditorAttribute.AllocateDockingPane(27272) != 0;
            toolbarContext.DisablePage = LineTableEditorAttribute.AllocateDockingPane(27276) != 0;

            this.pagePanel.OpenTreeNode = toolbarContext;
        }
    }

    /// <summary>
    /// Builds one descriptive object for a single content-stream instruction and hands it to
    /// arguments.BuildSymbol. operands holds the numeric operands and objects holds the
    /// non-numeric ones. Instruction types that match no branch produce nothing and are not passed
    /// on.
    /// </summary>
    public override void HideQueue(PDFContentStreamOperatorType operatorType, double[] operands, List<IconType> objects)
    {
        // Forwarding happens before any branch below runs, so any change the panel makes to
        // AllocateAddin while handling this same instruction is already in place when a branch
        // reads it.
        if (this.pagePanel != null)
        {
            this.pagePanel.HideQueue(operatorType, operands, objects);
        }

        // Stays null unless a branch matches, and the test at the end then skips BuildSymbol.
        DriveList processorContext = null;

        // The branches form one if/else chain tested top to bottom, so if two listed values were
        // equal, only the first branch would ever run for that instruction type. This first group
        // passes only the instruction type on, with no operands or objects.
        if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26332) ||
            (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26336) ||
            (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26340) ||
            (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26344) ||
            (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26348) ||
            (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26352) ||
            (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26356) ||
            (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26360) ||
            (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26364))
        {
            processorContext = new DriveList(operatorType);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26372) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26376) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26380) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26384) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26388) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26392) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26396) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26400) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26404) ||
                 (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26408))
        {
            // Stays null when there is no panel, so ToolbarEventArgs must accept a null second
            // argument.
            ProcessOptions processorCollection = null;

            if (this.pagePanel != null)
            {
                // The entry is read at a fixed index and cast with as, so an entry of another type
                // gives null. The collection is then cleared whatever was read, so an entry is
                // used by at most one instruction.
                processorCollection = this.pagePanel.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(26416)] as ProcessOptions;
                this.pagePanel.AllocateAddin.Clear();
            }

            // All ten instruction types in this group produce the same ToolbarEventArgs type;
            // operatorType is passed along with the panel entry.
            processorContext = new ToolbarEventArgs(operatorType, processorCollection);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26420) || (int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26424))
        {
            ProcessOptions processorCollection = null;

            if (this.pagePanel != null)
            {
                // Same read-then-clear step as the group above, here feeding a TemplateTable.
                processorCollection = this.pagePanel.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(26432)] as ProcessOptions;
                this.pagePanel.AllocateAddin.Clear();
            }

            processorContext = new TemplateTable(operatorType, processorCollection);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26436))
        {
            // Six operands are read by fixed index, so the caller must supply an operands array
            // long enough for every index read here.
            processorContext = new ToolboxResolver(operands[LineTableEditorAttribute.AllocateDockingPane(26440)], operands[LineTableEditorAttribute.AllocateDockingPane(26444)], operands[LineTableEditorAttribute.AllocateDockingPane(26448)], operands[LineTableEditorAttribute.AllocateDockingPane(26452)], operands[LineTableEditorAttribute.AllocateDockingPane(26456)], operands[LineTableEditorAttribute.AllocateDockingPane(26460)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26464))
        {
            processorContext = new DialogDesigner(operands[LineTableEditorAttribute.AllocateDockingPane(26468)], operands[LineTableEditorAttribute.AllocateDockingPane(26472)], operands[LineTableEditorAttribute.AllocateDockingPane(26476)], operands[LineTableEditorAttribute.AllocateDockingPane(26480)], operands[LineTableEditorAttribute.AllocateDockingPane(26484)], operands[LineTableEditorAttribute.AllocateDockingPane(26488)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26492))
        {
            // Like the other numeric branches, the operands are passed on as doubles without any
            // range or count check in this method.
            processorContext = new ComponentHelper(operands[LineTableEditorAttribute.AllocateDockingPane(26496)], operands[LineTableEditorAttribute.AllocateDockingPane(26500)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26504))
        {
            processorContext = new FileQueue(operands[LineTableEditorAttribute.AllocateDockingPane(26508)], operands[LineTableEditorAttribute.AllocateDockingPane(26512)], operands[LineTableEditorAttribute.AllocateDockingPane(26516)], operands[LineTableEditorAttribute.AllocateDockingPane(26520)], operands[LineTableEditorAttribute.AllocateDockingPane(26524)], operands[LineTableEditorAttribute.AllocateDockingPane(26528)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26532))
        {
            // A single operand is read; the remaining entries of operands, if any, are ignored.
            processorContext = new NetworkSet(operands[LineTableEditorAttribute.AllocateDockingPane(26536)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26540))
        {
            processorContext = new DomainConverter(operands[LineTableEditorAttribute.AllocateDockingPane(26544)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26548))
        {
            processorContext = new PackageProvider(operands[LineTableEditorAttribute.AllocateDockingPane(26552)], operands[LineTableEditorAttribute.AllocateDockingPane(26556)], operands[LineTableEditorAttribute.AllocateDockingPane(26560)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26564))
        {
            processorContext = new RegistryEventArgs(operands[LineTableEditorAttribute.AllocateDockingPane(26568)], operands[LineTableEditorAttribute.AllocateDockingPane(26572)], operands[LineTableEditorAttribute.AllocateDockingPane(26576)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26580))
        {
            processorContext = new AssistantConverter(operands[LineTableEditorAttribute.AllocateDockingPane(26584)], operands[LineTableEditorAttribute.AllocateDockingPane(26588)], operands[LineTableEditorAttribute.AllocateDockingPane(26592)], operands[LineTableEditorAttribute.AllocateDockingPane(26596)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26600))
        {
            processorContext = new GroupResolver(operands[LineTableEditorAttribute.AllocateDockingPane(26604)], operands[LineTableEditorAttribute.AllocateDockingPane(26608)], operands[LineTableEditorAttribute.AllocateDockingPane(26612)], operands[LineTableEditorAttribute.AllocateDockingPane(26616)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26620))
        {
            processorContext = new SelectionAttribute(operands[LineTableEditorAttribute.AllocateDockingPane(26624)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26628))
        {
            // The int cast truncates toward zero before the value becomes a PaneStack, so 2.9
            // becomes 2 and -1.5 becomes -1.
            processorContext = new DeviceStream((PaneStack) (int) operands[LineTableEditorAttribute.AllocateDockingPane(26632)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26636))
        {
            // Same int-then-enum conversion as the branch above, here to MemoryEditor.
            processorContext = new ToolbarStream((MemoryEditor) (int) operands[LineTableEditorAttribute.AllocateDockingPane(26640)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26644))
        {
            processorContext = new EmulatorEditor(operands[LineTableEditorAttribute.AllocateDockingPane(26648)], operands[LineTableEditorAttribute.AllocateDockingPane(26652)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26656))
        {
            processorContext = new StubType(operands[LineTableEditorAttribute.AllocateDockingPane(26660)], operands[LineTableEditorAttribute.AllocateDockingPane(26664)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26668))
        {
            processorContext = new OptionsStack(operands[LineTableEditorAttribute.AllocateDockingPane(26672)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26676))
        {
            processorContext = new ToolboxContext(operands[LineTableEditorAttribute.AllocateDockingPane(26680)], operands[LineTableEditorAttribute.AllocateDockingPane(26684)], operands[LineTableEditorAttribute.AllocateDockingPane(26688)], operands[LineTableEditorAttribute.AllocateDockingPane(26692)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26696))
        {
            // The operand count comes from operands itself, and GetOperandCount clamps it. This
            // keeps the Array.Copy on the next line within bounds whatever the declared count is,
            // including a negative or NaN count, which yields an empty array.
            var data = new double[GetOperandCount(operands, operands[LineTableEditorAttribute.AllocateDockingPane(26700)], LineTableEditorAttribute.AllocateDockingPane(26704))];
            // The source index here matches the start passed to GetOperandCount, which is why
            // data.Length never overruns operands.
            Array.Copy(operands, LineTableEditorAttribute.AllocateDockingPane(26704), data, LineTableEditorAttribute.AllocateDockingPane(26708), data.Length);
            // BookmarkProvider gets its own array rather than operands itself, so later changes to
            // operands do not reach it.
            processorContext = new BookmarkProvider(data);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26712))
        {
            // Example: with 8 operands and a start index of 4, 4 operands are available. A
            // declared count of 3.7 gives 3 because it is truncated, while a declared count of 9
            // gives 4, the number actually available.
            var data = new double[GetOperandCount(operands, operands[LineTableEditorAttribute.AllocateDockingPane(26716)], LineTableEditorAttribute.AllocateDockingPane(26720))];
            Array.Copy(operands, LineTableEditorAttribute.AllocateDockingPane(26720), data, LineTableEditorAttribute.AllocateDockingPane(26724), data.Length);
            processorContext = new DirectorySerializer(data);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26728))
        {
            // data is left null unless the operand below passes the threshold, so ProcessStream
            // may receive null rather than an empty array.
            double[] data = null;

            // A NaN operand makes this comparison false, so it also leaves data null.
            if (operands[LineTableEditorAttribute.AllocateDockingPane(26732)] > LineTableEditorAttribute.BuildAssembly(26736))
            {
                data = new double[GetOperandCount(operands, operands[LineTableEditorAttribute.AllocateDockingPane(26744)], LineTableEditorAttribute.AllocateDockingPane(26748))];
                Array.Copy(operands, LineTableEditorAttribute.AllocateDockingPane(26748), data, LineTableEditorAttribute.AllocateDockingPane(26752), data.Length);
            }

            StubToken owner = null;

            // Checking Count before indexing keeps a short objects list from throwing. A present
            // operand of another type still becomes null through the as cast.
            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(26756))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(26760)] as StubToken;
            }

            processorContext = new ProcessStream(data, owner);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26764))
        {
            // Mirrors the branch above step for step, ending in a TreeNodeService instead of a
            // ProcessStream.
            double[] data = null;

            if (operands[LineTableEditorAttribute.AllocateDockingPane(26768)] > LineTableEditorAttribute.BuildAssembly(26772))
            {
                data = new double[GetOperandCount(operands, operands[LineTableEditorAttribute.AllocateDockingPane(26780)], LineTableEditorAttribute.AllocateDockingPane(26784))];
                Array.Copy(operands, LineTableEditorAttribute.AllocateDockingPane(26784), data, LineTableEditorAttribute.AllocateDockingPane(26788), data.Length);
            }

            StubToken owner = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(26792))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(26796)] as StubToken;
            }

            processorContext = new TreeNodeService(data, owner);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26800))
        {
            processorContext = new LineStream(operands[LineTableEditorAttribute.AllocateDockingPane(26804)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26808))
        {
            processorContext = new StubConverter(operands[LineTableEditorAttribute.AllocateDockingPane(26812)], operands[LineTableEditorAttribute.AllocateDockingPane(26816)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26820))
        {
            processorContext = new MenuStack(operands[LineTableEditorAttribute.AllocateDockingPane(26824)], operands[LineTableEditorAttribute.AllocateDockingPane(26828)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26832))
        {
            processorContext = new TreeNodeSettings(operands[LineTableEditorAttribute.AllocateDockingPane(26836)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26840))
        {
            processorContext = new ActivityProvider(operands[LineTableEditorAttribute.AllocateDockingPane(26844)], operands[LineTableEditorAttribute.AllocateDockingPane(26848)], operands[LineTableEditorAttribute.AllocateDockingPane(26852)], operands[LineTableEditorAttribute.AllocateDockingPane(26856)], operands[LineTableEditorAttribute.AllocateDockingPane(26860)], operands[LineTableEditorAttribute.AllocateDockingPane(26864)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26868))
        {
            // The int cast truncates toward zero, as in the enum branches above.
            processorContext = new ReferenceInvoker((int) operands[LineTableEditorAttribute.AllocateDockingPane(26872)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26876))
        {
            processorContext = new ActivatorInfo(operands[LineTableEditorAttribute.AllocateDockingPane(26880)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26884))
        {
            processorContext = new TextFileCollection(operands[LineTableEditorAttribute.AllocateDockingPane(26888)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26892))
        {
            processorContext = new AddinContext(operands[LineTableEditorAttribute.AllocateDockingPane(26896)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26900))
        {
            processorContext = new DriveEditor(operands[LineTableEditorAttribute.AllocateDockingPane(26904)], operands[LineTableEditorAttribute.AllocateDockingPane(26908)], operands[LineTableEditorAttribute.AllocateDockingPane(26912)], operands[LineTableEditorAttribute.AllocateDockingPane(26916)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26920))
        {
            processorContext = new DiskContext(operands[LineTableEditorAttribute.AllocateDockingPane(26924)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26928))
        {
            processorContext = new MenuItemContext(operands[LineTableEditorAttribute.AllocateDockingPane(26932)], operands[LineTableEditorAttribute.AllocateDockingPane(26936)], operands[LineTableEditorAttribute.AllocateDockingPane(26940)], operands[LineTableEditorAttribute.AllocateDockingPane(26944)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26948))
        {
            // The token is looked up through the SolutionEditor. When the lookup returns null, the
            // token itself is used as icon, so icon differs from the token only when the lookup
            // finds something.
            StubToken visualToken = null;
            IconType icon = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(26952))
            {
                visualToken = objects[LineTableEditorAttribute.AllocateDockingPane(26956)] as StubToken;
                var owner = optionsCount as SolutionEditor;
                icon = owner.ToggleReference(visualToken);

                if (icon == null)
                {
                    icon = visualToken;
                }
            }

            // ReplaceOptions is called even when objects was too short and icon is null.
            // ExtractReference is assigned after construction, so the constructor itself cannot
            // see it.
            processorContext = new IconEventArgs(visualToken, DockingPaneInfo.ReplaceOptions(icon));
            processorContext.ExtractReference = optionsCount as SolutionEditor;
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26960))
        {
            // Same lookup-and-fallback as the branch above, building an OutlineLayout instead.
            StubToken iconToken = null;
            IconType icon = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(26964))
            {
                iconToken = objects[LineTableEditorAttribute.AllocateDockingPane(26968)] as StubToken;
                var owner = optionsCount as SolutionEditor;
                icon = owner.ToggleReference(iconToken);

                if (icon == null)
                {
                    icon = iconToken;
                }
            }

            processorContext = new OutlineLayout(iconToken, DockingPaneInfo.ReplaceOptions(icon));
            processorContext.ExtractReference = optionsCount as SolutionEditor;
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26972))
        {
            StubToken owner = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(26976))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(26980)] as StubToken;
            }

            processorContext = new ClientConverter(owner);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26984))
        {
            StubToken owner = null;
            // fileEditor stays null if objects is too short or if DisableEmulator returns
            // something other than an XmlFile.
            XmlFile fileEditor = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(26988))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(26992)] as StubToken;
                var parent = optionsCount as SolutionEditor;
                fileEditor = parent.DisableEmulator(owner) as XmlFile;
            }

            processorContext = new ToolboxLoader(owner, fileEditor);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(26996))
        {
            StubToken owner = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27000))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(27004)] as StubToken;
            }

            // The owner token is the only input here; no operands are read.
            processorContext = new ProcessDictionary(owner);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27008))
        {
            StubToken owner = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27012))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(27016)] as StubToken;
            }

            // A missing operand at this index is passed on as null.
            processorContext = new ClientLoader(owner, objects.ElementAtOrDefault(LineTableEditorAttribute.AllocateDockingPane(27020)));
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27024))
        {
            StubToken owner = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27028))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(27032)] as StubToken;
            }

            processorContext = new BuilderContext(owner);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27036))
        {
            StubToken owner = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27040))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(27044)] as StubToken;
            }

            // Same as above: a missing second operand is passed on as null.
            processorContext = new WindowInvoker(owner, objects.ElementAtOrDefault(LineTableEditorAttribute.AllocateDockingPane(27048)));
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27052))
        {
            StubToken owner = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27056))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(27060)] as StubToken;
            }

            processorContext = new OptionsInfo(owner);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27064))
        {
            // SplitIcon runs only when the entry is a ProjectCollection. Otherwise GroupToken gets
            // null together with the single numeric operand.
            ProjectCollection indexer = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27068))
            {
                indexer = objects[LineTableEditorAttribute.AllocateDockingPane(27072)] as ProjectCollection;
            }

            double[] commandItems = indexer != null ? indexer.SplitIcon() : null;
            processorContext = new GroupToken(commandItems, operands[LineTableEditorAttribute.AllocateDockingPane(27076)]);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27080))
        {
            // name is used only for the comparison below.
            string name = null;
            // Each read from objects in this branch gives null for a missing operand.
            var owner = objects.ElementAtOrDefault(LineTableEditorAttribute.AllocateDockingPane(27084)) as StubToken;

            var parent = optionsCount as SolutionEditor;
            // The content lookup is skipped for a missing token, and the as cast gives null for a
            // result of another type. Either case leads to the final else, which builds a
            // ProcessScope without content.
            var contentFile = owner != null ? parent.RebuildCondition(owner) as PcitureLayout : null;

            EmulatorScope emulatorInfo = null;
            // The entry is taken and the collection cleared before the branch is chosen, so it is
            // consumed even on the MenuItemManager path, which does not use it.
            if (this.pagePanel != null && this.pagePanel.AllocateAddin.Count > LineTableEditorAttribute.AllocateDockingPane(27088))
            {
                emulatorInfo = this.pagePanel.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(27096)] as EmulatorScope;
                this.pagePanel.AllocateAddin.Clear();
            }

            if (contentFile != null)
            {
                name = contentFile.RebuildXmlFile(ToolboxStream.ListImage(26538), null);

                // Only an exact match of the returned name keeps contentFile and emulatorInfo; any
                // other name builds a MenuItemManager from the token alone.
                if (name == ToolboxStream.ListImage(17536))
                {
                    // Each of the three paths reads the token from objects again instead of
                    // reusing owner, with the same null-on-missing behaviour.
                    processorContext = new ProcessScope(objects.ElementAtOrDefault(LineTableEditorAttribute.AllocateDockingPane(27100)) as StubToken, contentFile, emulatorInfo);
                }
                else
                {
                    processorContext = new MenuItemManager(objects.ElementAtOrDefault(LineTableEditorAttribute.AllocateDockingPane(27104)) as StubToken);
                }
            }

            else
            {
                processorContext = new ProcessScope(objects.ElementAtOrDefault(LineTableEditorAttribute.AllocateDockingPane(27108)) as StubToken, null, emulatorInfo);
            }

            // Set on whichever of the three objects was built, so all of them carry the
            // SolutionEditor.
            processorContext.ExtractReference = parent;
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27112))
        {
            StubToken owner = null;
            PluginTable plugin = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27116))
            {
                owner = objects[LineTableEditorAttribute.AllocateDockingPane(27120)] as StubToken;
                var parent = optionsCount as SolutionEditor;
                // PluginTable.EditComponent is called only for a non-null lookup result, so plugin
                // stays null otherwise. owner and the numeric operand are passed either way.
                var formulaInfo = parent.ConnectFunction(owner);

                if (formulaInfo != null)
                {
                    plugin = PluginTable.EditComponent(formulaInfo);
                }
            }

            var textContext = new FunctionConverter(owner, operands[LineTableEditorAttribute.AllocateDockingPane(27124)], plugin);
            // ExtractReference is set while the object is still typed as FunctionConverter, and
            // the object is then stored as processorContext.
            textContext.ExtractReference = optionsCount as SolutionEditor;
            processorContext = textContext;
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27128))
        {
            // resolver and vectors are found independently, and either may be null when
            // PluginProvider is built.
            SelectionResolver resolver = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27132))
            {
                resolver = objects[LineTableEditorAttribute.AllocateDockingPane(27136)] as SelectionResolver;
            }

            VectorCollection vectors = null;

            if (this.pagePanel != null && this.pagePanel.AllocateAddin.Count > LineTableEditorAttribute.AllocateDockingPane(27140))
            {
                // Here the Count test comes before indexing, and the collection is cleared only
                // when that test passes, so an entry that fails the test stays for a later
                // instruction.
                vectors = this.pagePanel.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(27148)] as VectorCollection;
                this.pagePanel.AllocateAddin.Clear();
            }

            processorContext = new PluginProvider(resolver, vectors);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27152))
        {
            // Same as the branch above but with a ProjectCollection, producing an OptionsLayout.
            ProjectCollection indexer = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27156))
            {
                indexer = objects[LineTableEditorAttribute.AllocateDockingPane(27160)] as ProjectCollection;
            }

            VectorCollection vectors = null;

            if (this.pagePanel != null && this.pagePanel.AllocateAddin.Count > LineTableEditorAttribute.AllocateDockingPane(27164))
            {
                vectors = this.pagePanel.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(27172)] as VectorCollection;
                this.pagePanel.AllocateAddin.Clear();
            }

            processorContext = new OptionsLayout(indexer, vectors);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27176))
        {
            SelectionResolver resolver = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27180))
            {
                resolver = objects[LineTableEditorAttribute.AllocateDockingPane(27184)] as SelectionResolver;
            }

            VectorCollection vectors = null;

            if (this.pagePanel != null && this.pagePanel.AllocateAddin.Count > LineTableEditorAttribute.AllocateDockingPane(27188))
            {
                vectors = this.pagePanel.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(27196)] as VectorCollection;
                this.pagePanel.AllocateAddin.Clear();
            }

            processorContext = new GroupScope(resolver, vectors);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27200))
        {
            SelectionResolver resolver = null;

            if (objects.Count > LineTableEditorAttribute.AllocateDockingPane(27204))
            {
                resolver = objects[LineTableEditorAttribute.AllocateDockingPane(27208)] as SelectionResolver;
            }

            VectorCollection vectors = null;

            if (this.pagePanel != null && this.pagePanel.AllocateAddin.Count > LineTableEditorAttribute.AllocateDockingPane(27212))
            {
                vectors = this.pagePanel.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(27220)] as VectorCollection;
                this.pagePanel.AllocateAddin.Clear();
            }

            // TemplateResolver also takes two numeric operands, placed between the resolver and
            // the vectors.
            processorContext = new TemplateResolver(resolver, operands[LineTableEditorAttribute.AllocateDockingPane(27224)], operands[LineTableEditorAttribute.AllocateDockingPane(27228)], vectors);
        }

        else if ((int) operatorType == LineTableEditorAttribute.AllocateDockingPane(27232))
        {
            EmulatorScope emulatorInfo = null;

            // A waiting panel entry decides which of two ways PageLoader is built; without one,
            // the data is produced here from the editor state.
            if (this.pagePanel != null && this.pagePanel.AllocateAddin.Count > LineTableEditorAttribute.AllocateDockingPane(27236))
            {
                emulatorInfo = this.pagePanel.AllocateAddin[LineTableEditorAttribute.AllocateDockingPane(27244)] as EmulatorScope;
                this.pagePanel.AllocateAddin.Clear();
                // Both data inputs come from the entry's SearchToolbox, and the entry itself is
                // passed on as well.
                processorContext = new PageLoader((PaneScope) emulatorInfo.SearchToolbox.ShowContext, emulatorInfo.SearchToolbox.TestRegistry.ReduceVector(), emulatorInfo);
            }
            else
            {
                var parent = optionsCount as SolutionEditor;
                // The ?? keeps dataPane non-null, so when ShowToolbox returns null, the indexer
                // reads below work on an empty PaneScope.
                var dataPane = childData.ShowToolbox(pathAvailable, LineTableEditorAttribute.AllocateDockingPane(27248), LineTableEditorAttribute.AllocateDockingPane(27252)) ?? new PaneScope();
                // subject and additionals are read, and ReplacePage runs, before the
                // parentKeywords entry is reset further down.
                var subject = dataPane[DomainList.previousFont] as StubToken;

                var copyOptions = ReplacePage(parent, dataPane, LineTableEditorAttribute.AllocateDockingPane(27256) != 0, null);
                var additionals = dataPane[DomainList.variableList];

                // The buffer is sized from TestRegistry.Length before the write. A MemoryStream
                // built over an existing array cannot grow, so whatever WriteTo writes must fit
                // within that length.
                byte[] mergedData = new byte[copyOptions.TestRegistry.Length];
                var stream = new System.IO.MemoryStream(mergedData);
                copyOptions.TestRegistry.WriteTo(stream);

                if (copyOptions.EnableVector)
                {
                    // Only bytes at the stepped indices are changed; bytes the step skips keep
                    // their written value.
                    for (int i = LineTableEditorAttribute.AllocateDockingPane(27260); i < mergedData.Length; i += LineTableEditorAttribute.AllocateDockingPane(27264))
                    {
                        // Each chosen byte is replaced by its bitwise complement, so 0x0F becomes
                        // 0xF0 and 0x00 becomes 0xFF; applying the same loop a second time
                        // restores the original bytes.
                        mergedData[i] = (byte) ~mergedData[i];
                    }
                }

                // Reset only on this path, after the reads above, so ReplacePage and the lookups
                // still saw the earlier value.
                dataPane[DomainList.parentKeywords] = null;

                // UncheckOptions and CopyCondition are assigned after the constructor returns,
                // from values read before the reset.
                processorContext = new PageLoader(dataPane, mergedData);

                (processorContext as PageLoader).UncheckOptions = additionals;
                (processorContext as PageLoader).CopyCondition = subject;
            }
        }

        // Every matching branch assigns a new object, so this test fails only when no branch
        // matched the instruction type.
        if (processorContext != null)
        {
            this.arguments.BuildSymbol(processorContext);
        }
    }

    /// <summary>
    /// Returns how many operands to copy from start: the declared count truncated toward zero,
    /// capped at what remains after start. A start past the end leaves 0 available. For example, 8
    /// operands with start 2 and count 10 give 6, and count 4.9 gives 4.
    /// </summary>
    private static int GetOperandCount(double[] commandLine, double count, int start)
    {
        int available = commandLine.Length - start;
        if (available < 0)
        {
            available = 0;
        }

        // Written as !(count > 0) rather than count <= 0 so that NaN, for which every comparison
        // is false, also returns 0.
        if (!(count > 0))
        {
            return 0;
        }

        // The int cast runs only when count is below available, where it cannot overflow; larger
        // counts, including positive infinity, return available.
        return count < available ? (int) count : available;
    }

    /// <summary>
    /// Null when the constructor's CloseXmlFile test fails; every use in HideQueue checks for null
    /// first.
    /// </summary>
    private PaneFactory pagePanel;
    /// <summary>
    /// Receives every object HideQueue builds, through BuildSymbol.
    /// </summary>
    private GroupInvoker arguments;
}

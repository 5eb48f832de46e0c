/*
 * Extends Pciture with handling for particular content-stream operator types and with building two
 * attributes of an ImageAttribute from a ConfigService. HideQueue first lets UnregisterXmlFile
 * decide whether the operator is already dealt with. Otherwise it reads the ConfigService on top
 * of captionToken and the ConnectionQueue held in optionsCount, routes each recognised operator
 * type to its handler, and passes the rest to the base implementation. ResolvePane fills in the
 * hook that Pciture leaves empty: it sets RebuildBuilder and FreeOutline when the config's
 * RebuildXmlFile kind and the needed inputs allow it.
 */
using GARSALIX.Components.PDF4NET.Graphics.Operators;
using System.Collections.Generic;

namespace IXVAVIK.Applications.PDFXplorer
{
    internal class FileDesigner : Pciture
    {
        /// <summary>
        /// Passes the raw bytes straight to Pciture, whose public constructor gives its own base a
        /// null session.
        /// </summary>
        public FileDesigner(byte[] activeUri) : base(activeUri)
        {
        }

        /// <summary>
        /// Forwards all four arguments unchanged, so sessionToken becomes Pciture's firstOutput.
        /// </summary>
        internal FileDesigner(SolutionEditor activeUri, ConfigService firstNames, int sessionToken, byte[] outputAvailable) : base(activeUri, firstNames, sessionToken, outputAvailable)
        {
        }

        public override void HideQueue(PDFContentStreamOperatorType operatorType, double[] operands, List<IconType> objects)
        {
            // When UnregisterXmlFile's outcome, taken as 1 or 0, equals the looked-up value, the
            // method returns before any handler or base call runs.
            if ((UnregisterXmlFile(operatorType, operands, objects) ? 1 : 0) == LineTableEditorAttribute.AllocateDockingPane(2671395))
            {
                return;
            }
            // The as-cast yields null if optionsCount is not a ConnectionQueue, and only the two
            // StubToken handlers below read it, through ShowToolbox.
            ConnectionQueue connectionQueue = this.optionsCount as ConnectionQueue;
            // Peek reads the top config without removing it, so the handler sees the state the
            // caller pushed and the stack is left as it was.
            ConfigService configService = captionToken.Peek();
            // The checks run in order and each match returns at once, so an operator type reaches
            // at most one handler, and a handled type never reaches the base method.
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671399))
            {
                // The object at a looked-up position is cast with as, so anything that is not a
                // StubToken arrives as null.
                ExtractReference(configService, connectionQueue.ShowToolbox, (object)objects[LineTableEditorAttribute.AllocateDockingPane(2671403)] as StubToken);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671407))
            {
                RebuildStore(configService, connectionQueue.ShowToolbox, (object)objects[LineTableEditorAttribute.AllocateDockingPane(2671411)] as StubToken);
                return;
            }
            // Accepts either of two operator types: for the first, the outcome is a looked-up
            // value; for the second, the outcome is true.
            if ((byte)(((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671415)) ? LineTableEditorAttribute.AllocateDockingPane(2671423) : (((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671419)) ? 1 : 0)) != 0)
            {
                ChangePage(configService, operands);
                return;
            }
            // Same two-type test as above, routing to OpenEditor.
            if ((byte)(((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671427)) ? LineTableEditorAttribute.AllocateDockingPane(2671435) : (((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671431)) ? 1 : 0)) != 0)
            {
                OpenEditor(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671439))
            {
                DetachDomain(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671443))
            {
                ReplaceMenu(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671447))
            {
                ToggleStore(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671451))
            {
                ProcessPackage(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671455))
            {
                ProcessStub(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671459))
            {
                RebuildToolbox(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671463))
            {
                OpenFile(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671467))
            {
                ShowPath(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671471))
            {
                AllocateAspect(configService, operands);
                return;
            }
            if ((int)operatorType == LineTableEditorAttribute.AllocateDockingPane(2671475))
            {
                QuoteMenu(configService, operands);
                return;
            }
            // Operator types that match none of the checks fall through to Pciture's handling.
            base.HideQueue(operatorType, operands, objects);
        }

        protected override void ResolvePane(ImageAttribute activeUri, ConfigService firstNames)
        {
            int num;
            // num tells whether the RebuildXmlFile kind allows a RebuildBuilder: zero and two
            // looked-up kinds take a looked-up value, a third kind gives 1, and any other kind
            // gives 0.
            if ((int)firstNames.RebuildXmlFile != 0 && (int)firstNames.RebuildXmlFile != LineTableEditorAttribute.AllocateDockingPane(2671479) && (int)firstNames.RebuildXmlFile != LineTableEditorAttribute.AllocateDockingPane(2671483))
            {
                num = (((int)firstNames.RebuildXmlFile == LineTableEditorAttribute.AllocateDockingPane(2671487)) ? 1 : 0);
            }
            else
            {
                num = LineTableEditorAttribute.AllocateDockingPane(2671491);
            }
            // If EnableTemplate is null, the inner test yields a looked-up value; otherwise
            // UncheckTextFile must be non-null.
            if ((byte)num != 0 && (byte)((firstNames.EnableTemplate == null) ? LineTableEditorAttribute.AllocateDockingPane(2671495) : ((firstNames.UncheckTextFile != null) ? 1 : 0)) != 0)
            {
                // ReduceMenuItem picks the wrapper: on a match, SplitDrive's result is cast with
                // as to ToolbarCollection and put in a SymbolDictionary; otherwise it goes
                // unchanged into a ViewStream.
                if ((int)firstNames.EnableTemplate.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(2671499))
                {
                    activeUri.RebuildBuilder = new SymbolDictionary((object)firstNames.EnableTemplate.SplitDrive(firstNames.UncheckTextFile) as ToolbarCollection);
                }
                else
                {
                    activeUri.RebuildBuilder = new ViewStream(firstNames.EnableTemplate.SplitDrive(firstNames.UncheckTextFile));
                }
            }
            int num2;
            // num2 follows the same pattern as num with its own set of kinds, deciding whether
            // FreeOutline is built.
            if ((int)firstNames.RebuildXmlFile != LineTableEditorAttribute.AllocateDockingPane(2671503) && (int)firstNames.RebuildXmlFile != LineTableEditorAttribute.AllocateDockingPane(2671507) && (int)firstNames.RebuildXmlFile != LineTableEditorAttribute.AllocateDockingPane(2671511))
            {
                num2 = (((int)firstNames.RebuildXmlFile == LineTableEditorAttribute.AllocateDockingPane(2671515)) ? 1 : 0);
            }
            else
            {
                num2 = LineTableEditorAttribute.AllocateDockingPane(2671519);
            }
            // This is gated on EditMethod and ViewContext, and both branches below read
            // EditMethod and ViewContext.
            if ((byte)num2 != 0 && (byte)((firstNames.EditMethod == null) ? LineTableEditorAttribute.AllocateDockingPane(2671523) : ((firstNames.ViewContext != null) ? 1 : 0)) != 0)
            {
                // As with RebuildBuilder, ReduceMenuItem chooses between ToolbarInfo and
                // ProcessTree, and both also receive EditMenuItem.
                if ((int)firstNames.EditMethod.ReduceMenuItem == LineTableEditorAttribute.AllocateDockingPane(2671527))
                {
                    activeUri.FreeOutline = new ToolbarInfo((object)firstNames.EditMethod.SplitDrive(firstNames.ViewContext) as ToolbarCollection, firstNames.EditMenuItem);
                }
                else
                {
                    activeUri.FreeOutline = new ProcessTree(firstNames.EditMethod.SplitDrive(firstNames.ViewContext), firstNames.EditMenuItem);
                }
                // These two assignments follow either constructor, so FreeOutline gets ExitPciture
                // and ViewTreeNode whichever type was built.
                activeUri.FreeOutline.FormatTreeNode = firstNames.ExitPciture;
                activeUri.FreeOutline.CloseReference = firstNames.ViewTreeNode;
            }
        }
    }
}

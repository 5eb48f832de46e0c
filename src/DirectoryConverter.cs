/*
 * Configures one DeploymentInfo variant and sends its output through activeKeywords. GenerateLine
 * sets sizes, the filterCache mode and two lastCaption entries without running the base setup, and
 * ClearRegistry and SortTextFile derive measurements from those values. TestStub combines
 * GenerateEmulator, ClearRegistry and EnableAssistant and stops early on one configured height.
 * Otherwise it makes a DisconnectFile call for every second character and, when filterCache is
 * positive, one FormatNetwork call.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class DirectoryConverter : DeploymentInfo
    {
        public DirectoryConverter()
        {
        }

        public DirectoryConverter(string text)
            : base(text)
        {
        }
        protected override void GenerateLine()
        {
            // All four HideStream values receive the same looked-up number in one chained
            // assignment.
            HideStream.FormatNetwork = HideStream.BuildAssembly = HideStream.AllocateSymbol = HideStream.ShowToolbox = LineTableEditorAttribute.BuildAssembly(1352702);
            urlList = (char)255;
            filterCache = (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1352714);
            captionAvailable = ToolboxStream.ListImage(38033);
            nameAvailable = LineTableEditorAttribute.BuildAssembly(1352718);
            parentReason = LineTableEditorAttribute.BuildAssembly(1352726);
            pathAvailable = LineTableEditorAttribute.BuildAssembly(1352734);
            lastCaption[(char)0] = new ControlList((char)220, 3, new byte[] { 254, 4 });
            lastCaption[(char)1] = new ControlList((char)220, 5, new byte[] { 255 });
        }
        protected override double ClearRegistry()
        {
            // The base is parentReason plus (ExitToolbar + DisconnectDomain) scaled by
            // nameAvailable; childData's ViewTreeNode is added only in filterCache modes 1 and 2,
            // and only when childData is set.
            var flag = this.parentReason + ((ExitToolbar + DisconnectDomain) * this.nameAvailable);
            if ((decimal)filterCache == 1 || (decimal)filterCache == 2)
            {
                if (childData != null)
                {
                    flag += childData.ViewTreeNode;
                }
            }
            return flag;
        }
        protected override double SortTextFile()
        {
            return DetachOptions() * this.nameAvailable;
        }

        protected internal override void TestStub()
        {
            var emulatorText = GenerateEmulator();
            var registryHeight = ClearRegistry();
            // When the height equals this configured value, nothing is passed to activeKeywords.
            if (registryHeight == LineTableEditorAttribute.BuildAssembly(1352810))
            {
                return;
            }
            var vectorValue = LineTableEditorAttribute.BuildAssembly(1352818);
            var treeNodeValue = LineTableEditorAttribute.BuildAssembly(1352826);
            var sourceBuilder = RemoveNode;
            var assistantValue = GenerateAssistant;
            var position = this.lastGenerator + (ExitToolbar * this.nameAvailable);
            var assistantText = EnableAssistant();

            if ((decimal)filterCache > 0)
            {
                vectorValue = childData.ReduceVector(assistantText);
                treeNodeValue = childData.ViewTreeNode;
            }
            if (categorySet != null)
            {
                activeKeywords.DisconnectFile(nodeLength, this.lastGenerator, assistantValue, sourceBuilder, categorySet);
            }
            // This reduction comes after the categorySet call, so that call receives the unreduced
            // sourceBuilder while FormatNetwork gets the reduced one.
            sourceBuilder -= ((ExitToolbar + DisconnectDomain) * this.nameAvailable);
            if ((decimal)filterCache > 0)
            {
                if ((decimal)filterCache == 1 || (decimal)filterCache == 2)
                {
                    if ((decimal)filterCache == 1)
                    {
                        // Only mode 1 shifts the start position by the tree node value; mode 2
                        // leaves it unchanged.
                        position = position + treeNodeValue + LineTableEditorAttribute.BuildAssembly(1352858);
                    }
                }
            }
            var printFlags = nodeLength + (OpenDialog * this.nameAvailable);
            // The index steps by two, so a five-character text gives three DisconnectFile calls (i
            // = 0, 2 and 4), each followed by a fixed step scaled by nameAvailable.
            for (var i = 0; i < emulatorText.Length; i += 2)
            {
                activeKeywords.DisconnectFile(printFlags, position, parentReason, this.nameAvailable, nextNames);
                position += LineTableEditorAttribute.BuildAssembly(1352870) * this.nameAvailable;
            }
            if ((decimal)filterCache > 0)
            {
                IconDictionary iconDictionary = (IconDictionary)(((decimal)filterCache == 1 || (decimal)filterCache == 2) ? 1 : 0);
                activeKeywords.FormatNetwork(assistantText, childData, nodeLength, this.lastGenerator + (ExitToolbar * this.nameAvailable), registryHeight, sourceBuilder, vectorValue, iconDictionary, firstFont, categorySet);
            }
        }

        protected override string InsertWindow(string activeUri)
        {
            // The result is one character shorter than activeUri and holds only (char)128; "ABCD"
            // gives three such characters.
            return new string((char)128, activeUri.Length - 1);
        }
    }
}

/*
 * Sets up a DeploymentInfo variant entirely in GenerateLine, without running the base setup. It
 * fixes both frame characters, turns on both check flags, sizes messageDisposed and filterCache
 * from looked-up values, and fills four lastCaption entries.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    public class PaneOptions : DeploymentInfo
    {
        public PaneOptions()
        {
        }

        public PaneOptions(string text)
            : base(text)
        {
        }
        protected override void GenerateLine()
        {
            uriID = (char)254;
            urlList = (char)6;
            captionToken = true;
            optionsCount = true;
            captionAvailable = ToolboxStream.ListImage(394917);
            pathAvailable = LineTableEditorAttribute.BuildAssembly(1352566);
            var disposed = new int[LineTableEditorAttribute.AllocateDockingPane(1352574)];
            disposed[LineTableEditorAttribute.AllocateDockingPane(1352578)] = LineTableEditorAttribute.AllocateDockingPane(1352582);
            this.messageDisposed = disposed;
            filterCache = (ResourceCollection)LineTableEditorAttribute.AllocateDockingPane(1352586);
            // Entries are keyed by characters 0 to 3, and in each one the count argument equals
            // the length of its byte array (7, 9, 9, 7).
            lastCaption[(char)0] = new ControlList((char)221, 7, new byte[] { 137, 182, 177, 162, 163, 157, 156 });
            lastCaption[(char)1] = new ControlList((char)221, 9, new byte[] { 137, 174, 155, 154, 171, 159, 158, 159, 156 });
            lastCaption[(char)2] = new ControlList((char)221, 9, new byte[] { 139, 169, 176, 163, 156, 173, 156, 155, 156 });
            lastCaption[(char)3] = new ControlList((char)221, 7, new byte[] { 138, 182, 156, 160, 170, 155, 159 });
        }
    }
}

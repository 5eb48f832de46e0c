/*
 * Concrete ProcessSite that wraps the given PaneScope in a DeviceService with EditStub set to
 * true.
 */
#region Using Directives

using System.Drawing.Imaging;

#endregion

namespace IXVAVIK.Applications.PDFXplorer
{
	public class ClientManager : ProcessSite
	{
		#region ClientManager Construction

		internal ClientManager(PaneScope xmlNode)
		{
			this.PublishTreeNode=new DeviceService(xmlNode);
            this.PublishTreeNode.EditStub = true;
		}

		#endregion
	}
}

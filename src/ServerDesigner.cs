/*
 * An ActivityDesigner subclass whose UnregisterActivity returns one fixed value looked up from
 * LineTableEditorAttribute.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
	internal class ServerDesigner : ActivityDesigner
	{	
		internal ServerDesigner(DomainInvoker activeUri, ClientStream firstNames) : base(activeUri, firstNames)
		{
		}
		protected override int UnregisterActivity()
		{
			return LineTableEditorAttribute.AllocateDockingPane(77609);
		}
	}
}

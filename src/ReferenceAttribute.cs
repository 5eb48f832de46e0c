namespace IXVAVIK.Applications.PDFXplorer
{
	/// <summary>
	/// Pause after the basic features: clears the syllable byte of every record, so the features
	/// applied after it see no syllables.
	/// </summary>
	internal class ReferenceAttribute:ConnectionLoader
	{
		public ReferenceAttribute()
		{
		}
		
		public bool ListImage(DriveLayout activeUri, DomainProvider firstNames, ActivityList sessionToken)
		{
			DeploymentInvoker[] items = sessionToken.FreeOutline;
			int count = sessionToken.RebuildBuilder;
			for (int i = 0; i < count; i++)
			{
				items[i].InsertActivator = 0;
			}
			// Only a mark is cleared; no record moves, so nothing has changed for the caller.
			return false;
		}
	}
}

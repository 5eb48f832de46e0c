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
		
		public bool ListImage(DriveLayout layout, DomainProvider provider, ActivityList activities)
		{
			DeploymentInvoker[] items = activities.FreeOutline;
			int count = activities.RebuildBuilder;
			for (int i = 0; i < count; i++)
			{
				items[i].InsertActivator = 0;
			}
			// Only a mark is cleared; no record moves, so nothing has changed for the caller.
			return false;
		}
	}
}

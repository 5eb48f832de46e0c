namespace IXVAVIK.Applications.PDFXplorer
{
	using System.Collections.ObjectModel;

	/// <summary>
	/// Represents the active sequential list of Manager objects.
	/// </summary>
	public class SolutionInfo : Collection<ActivatorManager>
	{
		/// <summary>
		/// Only code in this assembly can create an instance.
		/// </summary>
		internal SolutionInfo()
		{
		}
	}
}

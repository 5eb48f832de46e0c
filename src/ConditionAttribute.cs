/*
 * An ordered, indexable collection of DriveList operators, built on Collection<T>.
 */
namespace IXVAVIK.Applications.PDFXplorer
{
    using System.Collections.ObjectModel;

    public class ConditionAttribute : Collection<DriveList>
    {
        public ConditionAttribute()
           : base()
        {
        }
    }
}

// Stand-in for DevExpress.Data.Mask: the numeric mask kind that editors' MaskSettings name as their MaskManagerType.
namespace DevExpress.Data.Mask
{
	/// <summary>Names the numeric mask; a text editor whose MaskManagerType is this type accepts numbers only.</summary>
	public class NumericMaskManager
	{
	}
}

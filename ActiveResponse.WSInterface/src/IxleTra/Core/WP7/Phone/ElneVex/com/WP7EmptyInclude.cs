/*
 * An empty public class with only a parameterless constructor and no state or logic.
 */
namespace IxleTra.Core.WP7.Phone.ElneVex.com {
	
	public class WP7EmptyInclude{
		public WP7EmptyInclude(){}
	}
}

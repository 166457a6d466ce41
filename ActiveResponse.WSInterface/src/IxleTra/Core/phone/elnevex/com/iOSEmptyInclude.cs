/*
 * An empty public class with only a parameterless constructor and no state or logic.
 */
namespace IxleTra.Core.phone.elnevex.com {
	
	public class iOSEmptyInclude{
		public iOSEmptyInclude(){}
	}
}

/*
 * An empty public class with only a parameterless constructor and no state or logic.
 */
namespace IxleTra.Core.WinRT8.WinRT8.elnevex.com {
    
    public class WinRT8iOSEmptyInclude{
		public WinRT8iOSEmptyInclude(){}
	}
}

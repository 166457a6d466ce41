using System;

namespace ActiveResponse.WSInterface
{
	/// <summary>
	/// Outcome of a service call: (not cancelled, error, result).
	/// </summary>
	public delegate void arsAsyncCompleteDelegate(Tuple<bool, Exception, object> args);
}

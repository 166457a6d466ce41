using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
	/// <summary>
	/// One entry of a coded lookup list (see CodedList): a code and its description.
	/// </summary>
	public class Coded
	{
		public string CodeValue { get; set; }
		public string Description { get; set; }
	}
}

/*
 * Carries a report as raw bytes; the result stays null until assigned.
 */
namespace ZENDATRO.Phoenix.Object.CAD
{
	public class GetBoloRptResponse
	{
		public byte[] GetBoloRptResult;
		public GetBoloRptResponse()
		{
		}
	}
}

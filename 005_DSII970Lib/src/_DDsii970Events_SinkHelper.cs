namespace DSII970Lib
{
	public sealed partial class _DDsii970Events_SinkHelper
	{
		/// <summary>
		/// Cookie of the Advise that connected this sink; Unadvise needs it.
		/// </summary>
		public int m_dwCookie;
	}
}

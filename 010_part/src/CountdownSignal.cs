/*
 * Counts Signal calls. When the count reaches the constructor's target, it resets the count to
 * zero and sets the AutoResetEvent passed in.
 */
using System.Threading;

internal class CountdownSignal
{
	private int count;

	private int target;

	public CountdownSignal(int max)
	{
		this.count = 0;
		this.target = max;
	}

	public void Signal(object param)
	{
		AutoResetEvent autoResetEvent = param as AutoResetEvent;
		int next = this.count + 1;
		this.count = next;
		if (next == this.target)
		{
			this.count = 0;
			autoResetEvent.Set();
		}
	}
}

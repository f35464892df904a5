/*
 * Wraps a List of TKeypadResponse and takes a Monitor lock on that list inside each method that
 * reads or changes it, so several threads can share it. Add appends at the end and TakeFirst
 * removes from the front, which together give first-in, first-out order. Enter and Exit expose the
 * same lock so a caller can hold it across several calls. Because Monitor is reentrant, the
 * locking methods still work inside that span. Disposing clears the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

internal class ThreadSafeResponseList : IDisposable
{
	private List<TKeypadResponse> records;

	private void Insert(int index, TKeypadResponse record)
	{
		Monitor.Enter(this.records);
		try
		{
			this.records.Insert(index, record);
		}
		finally
		{
			Monitor.Exit(this.records);
		}
	}

	public ThreadSafeResponseList()
	{
		this.records = new List<TKeypadResponse>();
	}

	private void ReleaseRecords()
	{
		Monitor.Enter(this.records);
		try
		{
			if (this.records.Count > 0)
			{
				this.records.Clear();
			}
		}
		finally
		{
			Monitor.Exit(this.records);
		}
	}

	public TKeypadResponse TakeFirst()
	{
		Monitor.Enter(this.records);
		TKeypadResponse result;
		try
		{
			TKeypadResponse record = null;
			if (this.records.Count > 0)
			{
				record = this.records[0];
				// TakeFirst gives null on an empty list instead of throwing.
				this.records.RemoveAt(0);
			}
			result = record;
		}
		finally
		{
			Monitor.Exit(this.records);
		}
		return result;
	}

	public TKeypadResponse ReadNext()
	{
		Monitor.Enter(this.records);
		TKeypadResponse result;
		try
		{
			// ReadNext returns the head without removing it. Unlike TakeFirst, it has no empty
			// check, so an empty list makes the indexer throw ArgumentOutOfRangeException.
			result = this.records[0];
		}
		finally
		{
			Monitor.Exit(this.records);
		}
		return result;
	}

	public void Add(TKeypadResponse record)
	{
		Monitor.Enter(this.records);
		try
		{
			this.records.Add(record);
		}
		finally
		{
			Monitor.Exit(this.records);
		}
	}

	public void Clear()
	{
		Monitor.Enter(this.records);
		try
		{
			this.records.Clear();
		}
		finally
		{
			Monitor.Exit(this.records);
		}
	}

	public void Enter()
	{
		// Each Enter must be paired with an Exit on the same thread. Monitor.Exit throws
		// SynchronizationLockException when the calling thread does not hold the lock.
		Monitor.Enter(this.records);
	}

	public void Delete(int index)
	{
		Monitor.Enter(this.records);
		try
		{
			this.records.RemoveAt(index);
		}
		finally
		{
			Monitor.Exit(this.records);
		}
	}

	public void Exit()
	{
		Monitor.Exit(this.records);
	}

	public TKeypadResponse GetAt(int index)
	{
		Monitor.Enter(this.records);
		try
		{
			// An index at or past the end gives null. The return inside try still releases the
			// lock through finally.
			if (index < this.records.Count)
			{
				return this.records[index];
			}
		}
		finally
		{
			Monitor.Exit(this.records);
		}
		return null;
	}

	public int Count()
	{
		Monitor.Enter(this.records);
		int count = 0;
		try
		{
			count = this.records.Count;
		}
		finally
		{
			Monitor.Exit(this.records);
		}
		return count;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Records are cleared only when disposing is true.
		if (disposing)
		{
			this.ReleaseRecords();
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

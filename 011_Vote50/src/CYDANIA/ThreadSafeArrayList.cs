/*
 * Wraps a list of byte arrays in a Monitor lock taken on the list itself, so reader threads can
 * append while other threads read or remove. Add appends at the end and Get removes from the
 * front, giving first-in first-out order, while Read, ReadNext and Count look without removing.
 * LockList and UnlockList let one thread hold the same lock across several calls, which works
 * because a Monitor lock can be re-entered by the thread that owns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYDANIA
{
    class ThreadSafeArrayList : IDisposable
    {
        /// <summary>
        /// Serves as its own lock object for every access; arrays are stored by reference, not
        /// copied.
        /// </summary>
        private List<byte[]> FList;
        /// <summary>
        /// Inserts at index under the lock, shifting later items back.
        /// </summary>
        private void Put(int index, byte[] item)
        {
            System.Threading.Monitor.Enter(FList);
            try
            {
                FList.Insert(index, item);
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }
        }

        public ThreadSafeArrayList()
        {
            FList = new List<byte[]>();
        }

        /// <summary>
        /// Called through Dispose to empty the list under the lock.
        /// </summary>
        private void Destroy()
        {
            System.Threading.Monitor.Enter(FList);
            try
            {
                if (FList.Count > 0)
                {
                    FList.Clear();
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }
        }

        /// <summary>
        /// Returns null on an empty list; the count check and the removal run under one lock, so
        /// two threads never get the same item.
        /// </summary>
        public byte[] Get() //Returns first item in list and removes it from list
        {
            byte[] Result = null;
            System.Threading.Monitor.Enter(FList);
            try
            {
                if (FList.Count > 0)
                {
                    Result = FList[0];
                    FList.RemoveAt(0);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }

            return Result;
        }

        /// <summary>
        /// Looks at the first item without removing it; unlike Get, an empty list makes the List
        /// indexer throw.
        /// </summary>
        public byte[] ReadNext()
        {
            byte[] Result;
            System.Threading.Monitor.Enter(FList);
            try
            {
                Result = FList[0];                
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }
            return Result;
        }

        public void Add(byte[] item)
        {
            System.Threading.Monitor.Enter(FList);
            try
            {
                FList.Add(item);
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }
        }

        public void Clear()
        {
            System.Threading.Monitor.Enter(FList);
            try
            {
                FList.Clear();
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }
        }

        /// <summary>
        /// Each LockList needs a matching UnlockList on the same thread, since Monitor.Exit from a
        /// thread that does not own the lock throws SynchronizationLockException.
        /// </summary>
        public void LockList()
        {
            System.Threading.Monitor.Enter(FList);
        }

        public void Delete(int index)
        {
            System.Threading.Monitor.Enter(FList);
            try
            {
                FList.RemoveAt(index);
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }
        }

        public void UnlockList()
        {
            System.Threading.Monitor.Exit(FList);
        }

        /// <summary>
        /// An index at or past the end returns null; the finally releases the lock after the return
        /// value is taken.
        /// </summary>
        public byte[] Read(int index) //returns item at specific location "index"
        {
            System.Threading.Monitor.Enter(FList);
            try
            {
                if (index < FList.Count)
                    return (FList[index]);
                else
                    return null;
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }
        }

        /// <summary>
        /// The value may be stale once the lock is released; Get repeats its own check under the
        /// lock.
        /// </summary>
        public int Count()
        {
            int Result = 0;
            System.Threading.Monitor.Enter(FList);
            try
            {
                Result = FList.Count;
            }
            finally
            {
                System.Threading.Monitor.Exit(FList);
            }
            return Result;
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                Destroy();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        

    }
}

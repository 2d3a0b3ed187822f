/*
 * Carries the number of threads a manager holds right after one is added or removed, for its
 * count-changed event.
 */
using System;

namespace BrileVan.Common.Thread
{
    public delegate void ThreadCountChangedHandle(object sender, ThreadCountChangedEventArgs e);

    public class ThreadCountChangedEventArgs : EventArgs
    {
        private int threadCount;//线程数量

        public ThreadCountChangedEventArgs(int count)
        {
            this.threadCount = count;
        }

        public int ThreadCount
        {
            get
            {
                return threadCount;
            }
        }
    }
}

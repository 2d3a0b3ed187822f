/*
 * Wraps one background thread with its callback's method name, an optional argument and its start
 * time, so a manager can start it, see how long it has run and abort it.
 */
using System;
using System.Threading;

namespace BrileVan.Common.Thread
{
    /// <summary>
    /// 线程的上下文环境（方法、数据等信息）
    /// </summary>
    public class ThreadContext
    {
        private System.Threading.Thread thread;
        private string method;
        private object runObject;
        private DateTime startTime;

        /// <summary>
        /// 创建一个后台线程上下文
        /// </summary>
        public ThreadContext(ParameterizedThreadStart threadCallback, object runObject)
        {
            this.method = threadCallback.Method.Name;
            this.runObject = runObject;
            this.thread = new System.Threading.Thread(threadCallback);
            // A background thread does not keep the process alive after the foreground threads
            // end.
            this.thread.IsBackground = true;
        }

        /// <summary>
        /// 创建一个后台线程上下文
        /// </summary>
        public ThreadContext(ThreadStart threadCallback)
        {
            this.method = threadCallback.Method.Name;
            this.thread = new System.Threading.Thread(threadCallback);
            this.thread.IsBackground = true;
        }

        /// <summary>
        /// 线程运行的秒数
        /// </summary>
        public double RunningSeconds
        {
            // startTime is set only in Start, so before Start this counts from DateTime.MinValue
            // and gives a very large number.
            get { return (DateTime.Now - startTime).TotalSeconds; }
        }

        /// <summary>
        /// 线程对象
        /// </summary>
        public System.Threading.Thread Thread
        {
            get { return thread; }
        }

        /// <summary>
        /// 如果是带参的线程要执行的对象（比如参数）
        /// </summary>
        public object RunObject
        {
            get { return runObject; }
        }

        /// <summary>
        /// 启动线程
        /// </summary>
        public void Start()
        {
            if (thread == null) return;

            startTime = DateTime.Now;

            // A null runObject takes the argument-free Start, which is also the path for the
            // ThreadStart constructor; a parameterized callback built with null therefore receives
            // null.
            if (runObject != null)
                thread.Start(runObject);
            else
                thread.Start();
        }

        /// <summary>
        /// 停止线程
        /// </summary>
        public void Abort()
        {
            // A thread that was never started or has already finished is left alone.
            if (thread != null && thread.IsAlive)
                thread.Abort();
        }
    }
}

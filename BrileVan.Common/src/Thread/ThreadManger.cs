/*
 * Limits how many worker threads run at once and keeps track of the running ones. A caller blocks
 * in WaitOne until a semaphore slot is free and then calls Add, which creates, starts and stores a
 * background thread under its managed thread id; Remove drops that entry and gives the slot back.
 * Workers are expected to poll IsShouldStop and wait on PauseEvent, since Pause, Resume and Stop
 * only change these signals and never touch the threads. A limit set through SetMaxThreadCount
 * takes effect at the next WaitOne.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace BrileVan.Common.Thread
{
    /// <summary>
    /// 线程管理器
    /// </summary>
    public class ThreadManger : System.ComponentModel.Component
    {
        /// <summary>
        /// 线程数量变化事件
        /// </summary>
        public event ThreadCountChangedHandle ThreadCountChanged;

        private int _maxThreadCount = 100;//当前的线程容纳数量
        /// <summary>
        /// Number of callers currently inside WaitOne, changed only through Interlocked.
        /// </summary>
        private int waitCount=0;
        /// <summary>
        /// When this differs from _maxThreadCount, the next WaitOne rebuilds the semaphore with
        /// this size.
        /// </summary>
        private int _newMaxCount = 100;//新的线程容纳数量
        private object locker = new object();
        /// <summary>
        /// Held by one WaitOne caller at a time across both the semaphore rebuild and the semaphore
        /// wait, so later callers queue on it.
        /// </summary>
        private Mutex _waitMutex;
        private Semaphore _semaph;//信号量控制线程数量
        private volatile bool _shouldStop;//停止
        private ManualResetEvent _pauseEvent;//暂停事件
        private SortedDictionary<int, ThreadContext> _threads;//线程容器
        


        /// <summary>
        /// 创建一个线程管理器
        /// </summary>
        public ThreadManger()
        {
            InitializeComponent();

            _waitMutex = new Mutex();
            _semaph = new Semaphore(_maxThreadCount, _maxThreadCount);
            _shouldStop = false;//线程未停止
            // Created unsignaled, so workers waiting on PauseEvent block until Resume or Stop sets
            // it.
            _pauseEvent = new ManualResetEvent(false);//线程没有暂停
            _threads = new SortedDictionary<int, ThreadContext>();
        }

        /// <summary>
        /// 创建一个线程管理器
        /// </summary>
        public ThreadManger(IContainer container)
        {
            // Adding to the container makes the container dispose this manager along with itself.
            container.Add(this);

            InitializeComponent();

            _waitMutex = new Mutex();
            _semaph = new Semaphore(_maxThreadCount, _maxThreadCount);
            _shouldStop = false;//线程未停止
            _pauseEvent = new ManualResetEvent(false);//线程没有暂停
            _threads = new SortedDictionary<int, ThreadContext>();
        }


        /// <summary>
        /// 最大线程数量
        /// </summary>
        public int MaxThreadCount
        {
            get
            {
                return _maxThreadCount;
            }
        }

        /// <summary>
        /// 当前线程数量
        /// </summary>
        public int ThreadCount
        {
            get 
            {
                lock (locker)
                {
                    return _threads.Count;
                }
            }
        }

        /// <summary>
        /// 设置最大的线程数量
        /// </summary>
        public void SetMaxThreadCount(int count)
        {
            _newMaxCount = count;
        }

        Semaphore createSemaphore()
        {
            lock (locker)
            { 
                // Free slots are the new limit minus the threads still held, floored at zero; e.g.
                // limit 10 with 4 threads gives 6 free of 10, while limit 3 with 5 threads starts
                // at 0 and fills only as Remove releases.
                int val=(_newMaxCount>_threads.Count)?(_newMaxCount-_threads.Count):0;
                return new Semaphore(val, _newMaxCount);
            }
        }

        /// <summary>
        /// 阻塞线程
        /// </summary>
        public void WaitOne()
        {
            System.Threading.Interlocked.Increment(ref this.waitCount);
            this._waitMutex.WaitOne();
            // The swap happens while the mutex is held, so no other WaitOne is waiting on the old
            // semaphore when it is disposed.
            if (_maxThreadCount != _newMaxCount)
            {
                _semaph.Dispose();
                _semaph = createSemaphore();
                _maxThreadCount = _newMaxCount;
            }
            // A caller blocked here still holds the mutex, so every other WaitOne queues behind it
            // until a slot frees.
            _semaph.WaitOne();
            System.Threading.Interlocked.Decrement(ref this.waitCount);
            this._waitMutex.ReleaseMutex();
        }

        /// <summary>
        /// 是否需要停止下来
        /// </summary>
        public bool IsShouldStop
        {
            get { return _shouldStop; }
        }

        /// <summary>
        /// 暂停事件
        /// </summary>
        public ManualResetEvent PauseEvent
        {
            get { return _pauseEvent; }
        }

        /// <summary>
        /// 添加并启动线程
        /// </summary>
        public void Add(ThreadStart threadCallback)
        {
            ThreadContext threadContext;
            lock (locker)
            {
                threadContext = new ThreadContext(threadCallback);
                // Remove must be given this same id to free the entry and its slot.
                _threads.Add(threadContext.Thread.ManagedThreadId, threadContext);

                // Raised inside the lock, on the calling thread, with a count that already
                // includes the new thread.
                if (ThreadCountChanged != null)
                    ThreadCountChanged(this, new ThreadCountChangedEventArgs(_threads.Count));

                threadContext.Start();

                // Spins until the new thread reports alive, so Add returns only once the thread
                // has actually started.
                while (!threadContext.Thread.IsAlive)
                {
                }
            }
        }

        /// <summary>
        /// 添加并启动线程
        /// </summary>
        public void Add(ParameterizedThreadStart threadCallback, object runObject)
        {
            ThreadContext threadContext;
            lock (locker)
            {
                threadContext = new ThreadContext(threadCallback, runObject);
                _threads.Add(threadContext.Thread.ManagedThreadId, threadContext);

                if (ThreadCountChanged != null)
                    ThreadCountChanged(this, new ThreadCountChangedEventArgs(_threads.Count));

                threadContext.Start();

                while (!threadContext.Thread.IsAlive)
                {
                }
            }
        }

        /// <summary>
        /// 移除线程
        /// </summary>
        public void Remove(int threadId)
        {
            lock (locker)
            {
                // An unknown id changes nothing in the dictionary but still releases a slot below.
                if (_threads.ContainsKey(threadId))
                {
                    _threads.Remove(threadId);

                    if (ThreadCountChanged != null)
                        ThreadCountChanged(this, new ThreadCountChangedEventArgs(_threads.Count));
                }
                // The release happens whether or not the id was found; the exception a semaphore
                // throws when already full is swallowed, so extra Remove calls do not fail.
                if (_semaph != null)
                { 
                    try
                    {
                        _semaph.Release();
                    }
                    catch{} 
                }
            }
        }

        /// <summary>
        /// 暂停线程
        /// </summary>
        public void Pause()
        {
            _pauseEvent.Reset();
        }

        /// <summary>
        /// 恢复线程执行
        /// </summary>
        public void Resume()
        {
            // Clearing the stop flag lets a stopped manager run workers again.
            _shouldStop = false;
            _pauseEvent.Set();
        }

        /// <summary>
        /// 停止线程
        /// </summary>
        public void Stop()
        {
            _shouldStop = true;
            // Setting the pause event on stop wakes paused workers so they can read IsShouldStop
            // and leave.
            _pauseEvent.Set();
        }
        /// <summary>
        /// 释放对象资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Handles are disposed whatever the disposing flag, and each field is nulled so a
            // second Dispose skips it.
            if (_pauseEvent != null)
            {
                _pauseEvent.Dispose();
                _pauseEvent = null;
            }
            if (_waitMutex != null)
            {
                _waitMutex.Dispose();
                _waitMutex = null;
            }
            if (_semaph != null)
            {
                _semaph.Dispose();
                _semaph = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;//interface IContainer implements interface IDisposable
        /// <summary>
        /// 初始化组件容器
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }
}

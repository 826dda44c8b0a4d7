using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Threading;

using GalaSoft.MvvmLight.Threading;

namespace EvsaVik.Tests
{
    /// <summary>
    /// Makes the test's thread the client's UI thread and runs its dispatcher while a test waits
    /// for work sent there from another thread.
    /// </summary>
    public static class UiDispatcher
    {
        public static void BindToThisThread()
        {
            DispatcherHelper.Reset();
            DispatcherHelper.Initialize();
        }

        /// <summary>
        /// Runs the queued work of this thread's dispatcher until done() holds, for 10 s at most.
        /// </summary>
        public static bool RunUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                DispatcherFrame frame = new DispatcherFrame();
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => frame.Continue = false));
                Dispatcher.PushFrame(frame);
                Thread.Sleep(10);
            }
            return done();
        }
    }
}

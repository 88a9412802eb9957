/*
 * Animates a text progress indicator on a background task until the cancellation source is
 * cancelled, and hands each frame to a callback supplied by the caller. A one-time, process-wide
 * handler logs unobserved task exceptions and marks them observed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TruckMonitor.Log;

namespace TruckMonitor.Business
{
    public class ReportMsg
    {
        /// <summary>
        /// Set to 1 by the first WaitReport call, so the UnobservedTaskException handler is
        /// subscribed at most once.
        /// </summary>
        private static int unobservedHandlerAdded;

        public static void WaitReport(System.Threading.CancellationTokenSource tokenSource, string msg, Action<string> ReportInfo)
        {
            System.Threading.CancellationToken token = tokenSource.Token;
            if (System.Threading.Interlocked.Exchange(ref unobservedHandlerAdded, 1) == 0)
            {
                System.Threading.Tasks.TaskScheduler.UnobservedTaskException += (s, e) =>
                    {
                        LogHelper.AddErrorLog(e.Exception.Message, e.Exception.StackTrace);
                        e.SetObserved();
                    };
            }
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                int barLength = 10;
                int i = 0;
                bool have = false;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                while (!token.IsCancellationRequested)
            {
                // Every 10 ticks the frame restarts from msg and the phase flips. The growing
                // phase adds one '>' per tick, up to ten. The shrinking phase starts from msg plus
                // ten spaces, and each tick swaps one space for a trailing '<', ending with ten
                // '<'.
                if (i % barLength == 0)
                {
                    sb.Clear();
                    sb.Append(msg);
                    i = 0;
                        have=!have;
                        if (!have)
                        {
                            sb.Append(" ".PadLeft(barLength, ' '));
                        }
                    }

                    if (have)
                    {
                        sb.Append(">");
                    }else
                    {
                        sb.Remove(msg.Length, 1);
                        sb.Append("<");
                    }
                    i++;
                    // ReportInfo runs on the task's thread every 150 ms, so one full
                    // grow-and-shrink cycle takes about 3 seconds.
                    ReportInfo.Invoke(sb.ToString());
                    System.Threading.Thread.Sleep(150);
                }
            }, token);

            
        }
    }
}

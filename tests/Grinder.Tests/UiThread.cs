using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Grinder.Tests {
    /// <summary>
    /// Runs form code on a thread of its own with the Windows Forms synchronization context, as
    /// the program does, and reaches the forms' private members.
    /// </summary>
    static class UiThread {
        public static void Run(Action action) {
            Exception error = null;
            var thread = new Thread(() => {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try {
                    action();
                } catch (Exception e) {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Get<T>(object target, string field) {
            return (T) target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args) {
            try {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Lets the form's messages and the workers' reports through until the worker is done.
        /// </summary>
        public static void Wait(object form, string worker) {
            var backgroundWorker = Get<System.ComponentModel.BackgroundWorker>(form, worker);
            var until = DateTime.Now.AddSeconds(20);
            while (backgroundWorker.IsBusy && DateTime.Now < until) {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }
    }
}

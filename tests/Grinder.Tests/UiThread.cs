using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Grinder.Tests {
    /// <summary>
    /// Runs form code on one thread of its own with the Windows Forms synchronization context, as
    /// the program does (Mono's Windows Forms serves one such thread), and reaches the forms'
    /// private members.
    /// </summary>
    static class UiThread {
        private static readonly BlockingCollection<Action> Actions = new BlockingCollection<Action>();

        static UiThread() {
            var thread = new Thread(() => {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (var action in Actions.GetConsumingEnumerable()) {
                    action();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action) {
            Exception error = null;
            using (var done = new ManualResetEventSlim()) {
                Actions.Add(() => {
                    try {
                        action();
                    } catch (Exception e) {
                        error = e;
                    } finally {
                        done.Set();
                    }
                });
                done.Wait();
            }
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
        /// Handles the next dialog of type T that opens, once, while it is shown modally; the
        /// action returned stops waiting for it.
        /// </summary>
        public static Action OnDialog<T>(Action<T> handle) where T : Form {
            EventHandler idle = null;
            idle = (sender, e) => {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Modal);
                if (dialog == null) return;
                Application.Idle -= idle;
                handle(dialog);
            };
            Application.Idle += idle;
            return () => Application.Idle -= idle;
        }

        /// <summary>
        /// Lets the form's messages and the workers' reports through until the worker is done.
        /// </summary>
        public static void Wait(object form, string worker) {
            var backgroundWorker = Get<System.ComponentModel.BackgroundWorker>(form, worker);
            Pump(() => !backgroundWorker.IsBusy);
        }

        /// <summary>
        /// Lets the messages through until the condition holds, for ten seconds at most.
        /// </summary>
        public static void Pump(Func<bool> condition) {
            var until = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < until) {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }
    }
}

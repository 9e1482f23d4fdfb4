using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using HidLibrary;
using OW05;

namespace Tests
{
    /// <summary>
    /// Runs the program's forms on a UI thread of their own and drives them as a user would.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs the body on a new STA thread with a freshly powered board, then closes every form.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    BridgeBoard.PowerCycle();
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Starts the program as Program.Main does, answering its port dialog with Connect, or
        /// closing it.
        /// </summary>
        public static FormOW05 Start(bool connect = true)
        {
            WhenShown<FormSelectBridge>(dialog =>
            {
                if (connect)
                    Click(dialog, "Connect");
                else
                    dialog.Close();
            });
            var form = new FormOW05();
            form.Show();
            Pump(50);
            return form;
        }

        /// <summary>
        /// Answers the next form of type T to show, from within its modal loop.
        /// </summary>
        public static void WhenShown<T>(Action<T> answer, string typeName = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (typeName == null || f.GetType().Name == typeName));
                if (form == null)
                    return;
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next file dialog with the path and its Save or Open button.
        /// </summary>
        public static void WhenFileDialogShown(string path)
        {
            WhenShown<Form>(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }, "DialogForm");
        }

        public static void Click(Control parent, string text)
        {
            parent.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Lets the message loop run for the given time, or until the condition holds.
        /// </summary>
        public static void Pump(int milliseconds, Func<bool> until = null)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}

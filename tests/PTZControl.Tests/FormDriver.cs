using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PTZControl.Tests
{
    /// <summary>
    /// Shows a form and works its controls the way a user does, so the designer's wiring runs.
    /// </summary>
    public class FormDriver : IDisposable
    {
        public readonly Form Form;

        public FormDriver(Form form)
        {
            Form = form;
            Form.Show();
            Application.DoEvents();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Click(string name)
        {
            Find<Button>(name).PerformClick();
        }

        public void Press(string name, int x = 0, int y = 0)
        {
            Raise(name, "OnMouseDown", x, y);
        }

        public void Release(string name)
        {
            Raise(name, "OnMouseUp", 0, 0);
        }

        void Raise(string name, string method, int x, int y)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<Control>(name), new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// Pumps the message loop until the condition holds, or fails after five seconds.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Pumps the message loop for the given time.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            WaitFor(() => watch.ElapsedMilliseconds >= milliseconds);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}

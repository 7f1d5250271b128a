using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono wants one form at a time on the test thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reaches the designer's private controls and raises their events as a user would.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void DoubleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Focuses the field and types a value into it, so the field drives the others.
        /// </summary>
        public static void Type(NumericUpDown nud, decimal value)
        {
            nud.Focus();
            Application.DoEvents();
            Assert.True(nud.Focused);
            nud.Value = value;
            Application.DoEvents();
        }
    }
}

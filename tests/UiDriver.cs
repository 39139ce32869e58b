using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BELDEREN.Tests
{
    /// <summary>
    /// Drives forms as a person would: a timer on the test's UI thread acts on each form, in order,
    /// as it comes up (modal screens and message boxes included).
    /// </summary>
    public class UiDriver
    {
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> _steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        public List<string> Messages { get; } = new List<string>();

        /// <summary>Acts on the next form of type T that comes up.</summary>
        public UiDriver On<T>(Action<T> action) where T : Form
        {
            _steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => action((T)f)));
            return this;
        }

        /// <summary>Reads the next message box and presses its first button.</summary>
        public UiDriver Message(DialogResult answer = DialogResult.OK)
        {
            return On<XtraMessageBoxForm>(f => { Messages.Add(f.MessageText); f.DialogResult = answer; });
        }

        /// <summary>Runs trigger; returns once it has returned, failing if a step was left.</summary>
        public void Run(Action trigger)
        {
            var timer = new Timer { Interval = 150 };
            var deadline = DateTime.Now.AddSeconds(40);
            bool pending = false;
            timer.Tick += (s, e) =>
            {
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed);
                if (DateTime.Now > deadline)
                {
                    timer.Stop();
                    if (top != null && top.Modal) top.DialogResult = DialogResult.Abort;
                    return;
                }
                if (pending || _steps.Count == 0 || top == null || !_steps.Peek().Key(top)) return;
                // The step runs from the form's message queue, not inside Tick: Mono does not tick a
                // timer again while its Tick runs, and a step may open a modal form.
                var step = _steps.Dequeue().Value;
                pending = true;
                top.BeginInvoke(new Action(() => { pending = false; step(top); }));
            };
            timer.Start();
            try { trigger(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (_steps.Count > 0) throw new InvalidOperationException(_steps.Count + " UI step(s) not reached; messages: " + string.Join(" | ", Messages));
        }

        /// <summary>A designer field of a screen.</summary>
        public static T Field<T>(object screen, string name)
        {
            var field = screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(screen);
        }

        public static void Click(object screen, string button) { Field<Button>(screen, button).PerformClick(); }

        /// <summary>Clicks a grid cell, as the mouse does.</summary>
        public static void ClickCell(DevExpress.XtraGrid.GridControl grid, int row, string fieldName)
        {
            var column = grid.Grid.Columns[fieldName];
            grid.Grid.CurrentCell = grid.Grid.Rows[row].Cells[column.Index];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid.Grid, new object[] { new DataGridViewCellEventArgs(column.Index, row) });
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The channel window keeps its channels in a static field, so one window at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CPS_NoneDisplay.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: the main window with its channel window, and
    /// cells edited through the grid's editing control.
    /// </summary>
    static class Ui
    {
        public static FormMain Start(string culture)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Makes the cell current and starts editing it; false when it takes no input.
        /// </summary>
        public static bool BeginEdit(DataGridView grid, int row, int column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            return grid.IsCurrentCellInEditMode || grid.BeginEdit(true);
        }

        /// <summary>
        /// Types text into a cell and leaves it; false when the cell takes no input.
        /// </summary>
        public static bool Edit(DataGridView grid, int row, int column, string text)
        {
            if (!BeginEdit(grid, row, column))
            {
                return false;
            }
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            return true;
        }

        /// <summary>
        /// Presses keys in the editing control of the cell being edited, as its KeyDown sees them.
        /// </summary>
        public static void Press(DataGridView grid, Keys keys)
        {
            Control editor = grid.EditingControl;
            grid.FindForm().ActiveControl = editor;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { new KeyEventArgs(keys) });
        }

        /// <summary>
        /// Runs the action, closing each message box it shows; returns their texts.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    List<Form> forms = new List<Form>();
                    foreach (Form form in Application.OpenForms)
                    {
                        forms.Add(form);
                    }
                    foreach (Form form in forms)
                    {
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (field != null)
                        {
                            texts.Add((string)field.GetValue(form));
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}

/*
 * Checks the key filters of the grid's editing controls, and that Enter ends an edit and moves on.
 * Refused raises the editing control's protected OnKeyPress through reflection and reads Handled,
 * so a key counts as refused when the filter marks it handled. RefusedKeys starts an edit, empties
 * the text, judges each key against that empty text and then cancels. The Enter test needs a
 * running message loop, and under Mono's X11 backend the channel window is given input focus
 * directly.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class KeyboardTests
    {
        /// <summary>
        /// OnKeyPress only raises KeyPress and adds nothing to the text, so each call sees the same
        /// text.
        /// </summary>
        static bool Refused(DataGridView grid, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.EditingControl, new object[] { e });
            return e.Handled;
        }

        static bool[] RefusedKeys(DataGridView grid, int row, int column, string keys)
        {
            Ui.BeginEdit(grid, row, column);
            // Emptying the text makes each key judged as if it were the first character typed.
            grid.EditingControl.Text = "";
            bool[] refused = new bool[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                refused[i] = Refused(grid, keys[i]);
            }
            grid.CancelEdit();
            return refused;
        }

        [Fact]
        public void CellsFilterTheKeysTheirValuesTake()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                // An empty receive frequency refuses a leading dot and a letter but takes a digit
                // and backspace.
                Assert.Equal(new[] { true, false, true, false }, RefusedKeys(grid, 0, 1, ".5a\b"));
                Ui.Edit(grid, 0, 1, "435");
                // With 4 already in the transmit frequency editor, a dot is accepted, unlike on
                // empty text. Row 0 had to be put in use first for column 2 to take input.
                grid.CurrentCell = grid.Rows[0].Cells[2];
                grid.EditingControl.Text = "4";
                Assert.False(Refused(grid, '.'));
                grid.CancelEdit();

                // Code 1 follows the code type in column 22. Under the default type, n, F and 7
                // pass and x is refused.
                Assert.Equal(new[] { false, false, false, true }, RefusedKeys(grid, 0, 20, "nF7x"));
                Ui.Edit(grid, 0, 22, "24Bit");
                // Under 24Bit n is refused as well, leaving F and 7.
                Assert.Equal(new[] { true, false, false, true }, RefusedKeys(grid, 0, 20, "nF7x"));
                Ui.Edit(grid, 0, 22, "CTCSS Frequency");
                // Under CTCSS Frequency, digits and the dot pass and a space is refused.
                Assert.Equal(new[] { false, false, true }, RefusedKeys(grid, 0, 20, "7. "));
            }
        }

        /// <summary>
        /// Xlib's XSetInputFocus: 2 as revertTo is RevertToParent, and a zero time stands for
        /// CurrentTime.
        /// </summary>
        [DllImport("libX11")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        [Fact]
        public void EnterEndsTheEditAndMovesToTheNextCell()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                FormChannelInfo channels = main.formChannelInfo;
                DataGridView grid = channels.dGV;
                // SendKeys types into the active window, which a window manager would set.
                Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
                // Mono's X11 backend keeps its display connection in a private static field, read
                // here through reflection.
                IntPtr display = (IntPtr)x11.GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                XSetInputFocus(display, channels.Handle, 2, IntPtr.Zero);
                Ui.BeginEdit(grid, 0, 1);
                grid.EditingControl.Text = "435";
                grid.EditingControl.Focus();

                // The keys SendKeys sends reach the grid through a running message loop.
                bool handled = false;
                // ProcessCmdKey runs on the first timer tick, inside Application.Run. The second
                // tick, about 50 ms later, stops the timer and ends the loop so that Run returns.
                ApplicationContext loop = new ApplicationContext();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                int ticks = 0;
                timer.Tick += delegate
                {
                    if (ticks++ == 0)
                    {
                        // An empty Message goes with Keys.Enter as key data; the array carries
                        // both because the first parameter is passed by reference.
                        object[] args = { new Message(), Keys.Enter };
                        handled = (bool)typeof(FormChannelInfo).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(channels, args);
                    }
                    else
                    {
                        timer.Stop();
                        loop.ExitThread();
                    }
                };
                timer.Start();
                Application.Run(loop);

                // Enter is reported handled, the current cell moves from column 1 to column 2, and
                // the typed 435 is committed as 435.00000.
                Assert.True(handled);
                Assert.Equal(2, grid.CurrentCell.ColumnIndex);
                Assert.Equal("435.00000", main.dataApplication.dataChannelInfor[0].RxFreq);
            }
        }
    }
}

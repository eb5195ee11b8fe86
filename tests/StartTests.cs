/*
 * Starts the program in a given UI culture and checks the opening screen, the hiding and return of
 * the channel window, and the reload of the grid when the pointer leaves it. Ui.Start returns the
 * main window with the channel window already shown inside it. Each test ends by disposing or
 * closing that main window.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Both cultures give 16 channels numbered 1 to 16 with no frequency. The header, window
        /// title, first power choice, GetLang and the off label of the receive tone follow the
        /// culture.
        /// </summary>
        [Theory]
        [InlineData("en-US", "English", "CH", "Channel Information", "High", "Off")]
        [InlineData("zh-CN", "Chinese", "信道", "信道参数", "高", "关")]
        public void MainWindowShowsTheChannelGridInTheUiLanguage(string culture, string lang, string chHeader, string title, string firstPower, string off)
        {
            using (FormMain main = Ui.Start(culture))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                Assert.True(main.formChannelInfo.Visible);
                Assert.Same(main, main.formChannelInfo.MdiParent);
                Assert.Equal(16, grid.Rows.Count);
                for (int i = 0; i < 16; i++)
                {
                    Assert.Equal((i + 1).ToString(), grid.Rows[i].Cells[0].Value);
                    Assert.Equal("", grid.Rows[i].Cells[1].Value);
                }
                Assert.Equal(chHeader, grid.Columns[0].HeaderText);
                Assert.Equal(title, main.formChannelInfo.Text);
                Assert.Equal(firstPower, ((DataGridViewComboBoxColumn)grid.Columns[5]).Items[0]);
                Assert.Equal(lang, FormMain.GetLang());
                Assert.Equal(off, main.dataApplication.dataChannelInfor[0].RxCtsDcs);
            }
        }

        [Fact]
        public void ClosedChannelWindowComesBackWithItsEditsAndTheMainWindowEndsTheProgram()
        {
            // There is no using block: the test closes the main window itself and checks that it
            // was disposed.
            FormMain main = Ui.Start("en-US");
            FormChannelInfo channels = main.formChannelInfo;
            Ui.Edit(channels.dGV, 0, 1, "435.125");

            // Closing the channel window only hides it. DoEvents lets the queued window messages
            // run before each check.
            channels.Close();
            Application.DoEvents();
            Assert.False(channels.Visible);
            Assert.False(channels.IsDisposed);

            main.menuChannelInfo.PerformClick();
            Application.DoEvents();
            Assert.True(channels.Visible);
            // The window shown again is the same object, so the edited frequency is still there.
            Assert.Equal("435.12500", channels.dGV.Rows[0].Cells[1].Value);

            main.Close();
            Application.DoEvents();
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void PointerLeavingTheGridShowsTheStoredChannelsAgain()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                Ui.Edit(grid, 0, 1, "435");
                // Cells written directly skip the edit checks and leave the stored channel
                // unchanged.
                grid.Rows[0].Cells[2].Value = "999";
                grid.Rows[0].Cells[5].Value = "Low";

                // The pointer is moved outside the grid first, since the grid here passes a leave
                // on only when the pointer is outside it; the stored values then replace both
                // direct writes.
                Cursor.Position = grid.PointToScreen(new Point(grid.Width + 50, grid.Height + 50));
                typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
                Assert.Equal("435.00000", grid.Rows[0].Cells[2].Value);
                Assert.Equal("High", grid.Rows[0].Cells[5].Value);
            }
        }
    }
}

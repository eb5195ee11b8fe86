/*
 * Checks how a channel's option columns are stored, and how the SQ mode column, 14, refuses modes
 * whose tone or signal is missing. An option is stored as its place in the column's list, so its
 * number depends on the order of the list items, not on its text. Row 0 is first put in use by
 * entering a frequency.
 */
using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class OptionTests
    {
        [Fact]
        public void ChosenOptionsAreStoredAsTheirListIndex()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                Ui.Edit(grid, 0, 1, "435");
                // The choices fill columns 5 to 19 in order. Null skips column 9, the signal, and
                // column 14, the SQ mode, which the second test covers.
                string[] choices = { "Low", "Narrow", "Off", "On", null, "Both", "Allow", "ALLOW", "On", null, "On", "On", "8", "On", "On" };
                for (int i = 0; i < choices.Length; i++)
                {
                    if (choices[i] != null)
                    {
                        Ui.Edit(grid, 0, 5 + i, choices[i]);
                    }
                }
                DataChannelInfo channel = main.dataApplication.dataChannelInfor[0];
                // Expected values follow the non-null choices in order. For example, 8 in column
                // 17 is stored as 7 and Both in column 10 as 3, their zero-based places in the
                // lists.
                Assert.Equal(new[] { 1, 0, 1, 1, 3, 1, 1, 1, 1, 1, 7, 1, 1 }, new[] {
                    channel.PowerMode, channel.BandWide, channel.ScanAdd, channel.AutoScan, channel.PttID, channel.Cepstrum,
                    channel.EscapeNet, channel.BusyLock, channel.Compand, channel.Scram, channel.AutoCall, channel.JmpFreq, channel.Test_Code });
            }
        }

        [Fact]
        public void SqModesNeedingAToneOrASignalAreRefusedWithAWarning()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                DataChannelInfo[] channels = main.dataApplication.dataChannelInfor;
                Ui.Edit(grid, 0, 1, "435");
                // With neither a tone nor a signal set, each mode that needs one is refused with
                // its own message, and the channel keeps None, stored as 0.
                Assert.Equal(new[] { "Please set the CTSSS/DCS Decoder before you do it!" }, Ui.Messages(() => Ui.Edit(grid, 0, 14, "Qt/Dqt")));
                Assert.Equal(new[] { "Please set the Signal before you do it!" }, Ui.Messages(() => Ui.Edit(grid, 0, 14, "Singal")));
                Assert.Equal(new[] { "Please set the CTSSS/DCS Decoder Or Signal before you do it!" }, Ui.Messages(() => Ui.Edit(grid, 0, 14, "Qt/Dqt Or Singal")));
                Assert.Equal("None", grid.Rows[0].Cells[14].Value);
                Assert.Equal(0, channels[0].SqueryMode);

                string needBoth = "Please set the CTSSS/DCS Decoder And Signal before you do it!";
                Ui.Edit(grid, 0, 9, "Dtmf");
                // Only the signal is set, so the combined mode is refused and the cell is left at
                // Singal.
                Assert.Equal(new[] { needBoth }, Ui.Messages(() => Ui.Edit(grid, 0, 14, "Qt/Dqt And Singal")));
                Assert.Equal("Singal", grid.Rows[0].Cells[14].Value);
                Ui.Edit(grid, 0, 9, "None");
                Ui.Edit(grid, 0, 3, "67.0");
                // Only the tone 67.0 is set, so the combined mode is refused and the cell is left
                // at Qt/Dqt, while the Or mode is accepted and stored as 3.
                Assert.Equal(new[] { needBoth }, Ui.Messages(() => Ui.Edit(grid, 0, 14, "Qt/Dqt And Singal")));
                Assert.Equal("Qt/Dqt", grid.Rows[0].Cells[14].Value);
                Assert.Empty(Ui.Messages(() => Ui.Edit(grid, 0, 14, "Qt/Dqt Or Singal")));
                Assert.Equal(3, channels[0].SqueryMode);

                // Setting the signal while the tone is set moves the stored mode to 4 without any
                // SQ edit. Choosing Singal then gives 2, and None gives 0.
                Ui.Edit(grid, 0, 9, "Dtmf");
                Assert.Equal(4, channels[0].SqueryMode);
                Assert.Empty(Ui.Messages(() => Ui.Edit(grid, 0, 14, "Singal")));
                Assert.Equal(2, channels[0].SqueryMode);
                Ui.Edit(grid, 0, 14, "None");
                Assert.Equal(0, channels[0].SqueryMode);
            }
        }
    }
}

/*
 * Drives the channel grid of a started English main window through the Ui helpers, and checks both
 * the grid cells and the DataChannelInfo array behind them. The first test shows a fresh row
 * taking input only in its receive frequency column until a frequency is entered, and locking
 * again once it is cleared. The second test checks how frequencies are padded, stepped and
 * refused. ColumnsTakingInput cancels each probe edit, so probing a row stores nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class ChannelEditTests
    {
        /// <summary>
        /// Collects, from left to right, each column of the row for which Ui.BeginEdit returns
        /// true.
        /// </summary>
        static List<int> ColumnsTakingInput(DataGridView grid, int row)
        {
            List<int> columns = new List<int>();
            for (int column = 0; column < grid.ColumnCount; column++)
            {
                if (Ui.BeginEdit(grid, row, column))
                {
                    columns.Add(column);
                }
                // Cancelled even when no edit started, so no open edit carries into the next
                // column and no probe writes a value.
                grid.CancelEdit();
            }
            return columns;
        }

        [Fact]
        public void ChannelIsEnabledClearedAndEnabledAgain()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                DataChannelInfo[] channels = main.dataApplication.dataChannelInfor;
                // Columns 1 to 22 are every column but column 0, which holds the channel number
                // and never takes input here.
                List<int> allButCH = new List<int>();
                for (int column = 1; column < 23; column++)
                {
                    allButCH.Add(column);
                }
                // An unused channel takes input only in column 1, its receive frequency.
                Assert.Equal(new List<int> { 1 }, ColumnsTakingInput(grid, 2));

                // Typing 435.123 stores 435.12000 as both the receive and the transmit frequency.
                // It also fills the row's defaults: tone Off, power High, width Wide and code type
                // 23Bit.
                Assert.True(Ui.Edit(grid, 2, 1, "435.123"));
                Assert.Equal("435.12000", channels[2].RxFreq);
                Assert.Equal("435.12000", channels[2].TxFreq);
                Assert.Equal("435.12000", grid.Rows[2].Cells[2].Value);
                Assert.Equal("Off", grid.Rows[2].Cells[3].Value);
                Assert.Equal("High", grid.Rows[2].Cells[5].Value);
                Assert.Equal("Wide", grid.Rows[2].Cells[6].Value);
                Assert.Equal("23Bit", grid.Rows[2].Cells[22].Value);
                Assert.Equal(allButCH, ColumnsTakingInput(grid, 2));

                // Clearing the frequency empties the stored value and the row's defaults, and the
                // row goes back to taking input in column 1 alone.
                Assert.True(Ui.Edit(grid, 2, 1, ""));
                Assert.Equal("", channels[2].RxFreq);
                Assert.Equal("", grid.Rows[2].Cells[5].Value);
                Assert.Equal(new List<int> { 1 }, ColumnsTakingInput(grid, 2));

                // 446.00625 is stored unchanged, and every column but CH takes input again.
                Assert.True(Ui.Edit(grid, 2, 1, "446.00625"));
                Assert.Equal("446.00625", channels[2].RxFreq);
                Assert.Equal(allButCH, ColumnsTakingInput(grid, 2));
            }
        }

        /// <summary>
        /// Shows frequencies being padded to five decimals and moved onto the channel step. A
        /// refused frequency gives one message and leaves both the cell and the stored value at the
        /// last good one.
        /// </summary>
        [Fact]
        public void FrequenciesAreCheckedPaddedAndSnappedToTheChannelStep()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                DataChannelInfo[] channels = main.dataApplication.dataChannelInfor;
                // 435 is padded to 435.00000, and 446.007 becomes 446.00625.
                Ui.Edit(grid, 0, 1, "435");
                Assert.Equal("435.00000", channels[0].RxFreq);
                Ui.Edit(grid, 0, 1, "446.007");
                Assert.Equal("446.00625", channels[0].RxFreq);

                // 500 is above the 400 to 480 MHz range: one message, and the cell still shows
                // 446.00625.
                Assert.Equal(new[] { "  Out of the range!\n    400 - 480MHz" }, Ui.Messages(() => Ui.Edit(grid, 0, 1, "500")));
                Assert.Equal("446.00625", grid.Rows[0].Cells[1].Value);
                // Two decimal points give the format message instead.
                Assert.Equal(new[] { "The Frequence's format is error！" }, Ui.Messages(() => Ui.Edit(grid, 0, 1, "435.1.2")));
                Assert.Equal("446.00625", grid.Rows[0].Cells[1].Value);
                Assert.Equal("446.00625", channels[0].RxFreq);

                // Column 2 edits the transmit frequency alone. 436.5 is stored as 436.50000, 399
                // is refused with a single message, and RxFreq keeps 446.00625 throughout.
                Ui.Edit(grid, 0, 2, "436.5");
                Assert.Equal("436.50000", channels[0].TxFreq);
                Assert.Single(Ui.Messages(() => Ui.Edit(grid, 0, 2, "399")));
                Assert.Equal("436.50000", grid.Rows[0].Cells[2].Value);
                Assert.Equal("446.00625", channels[0].RxFreq);
            }
        }
    }
}

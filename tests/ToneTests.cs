/*
 * Checks the receive tone in column 3 and the transmit tone in column 4 of a channel put in use
 * first. A receive tone, chosen or typed, is copied to the transmit tone and sets the SQ mode to
 * Qt/Dqt, stored as 1; Off sets it back to None, stored as 0. Bad input leaves the cell at its
 * last good value.
 */
using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class ToneTests
    {
        [Fact]
        public void RxToneFromListOrTypedSetsTxAndSqModeAndBadInputRestores()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                DataChannelInfo[] channels = main.dataApplication.dataChannelInfor;
                Ui.Edit(grid, 0, 1, "435");

                Ui.Edit(grid, 0, 3, "67.0");
                Assert.Equal("67.0", channels[0].RxCtsDcs);
                Assert.Equal("67.0", channels[0].TxCtsDcs);
                Assert.Equal("67.0", grid.Rows[0].Cells[4].Value);
                Assert.Equal(1, channels[0].SqueryMode);
                Assert.Equal("Qt/Dqt", grid.Rows[0].Cells[14].Value);

                // Typed DCS names are upper-cased.
                Ui.Edit(grid, 0, 3, "d023i");
                Assert.Equal("D023I", channels[0].RxCtsDcs);
                Assert.Equal("D023I", grid.Rows[0].Cells[3].Value);

                // An unknown DCS name, a bad suffix, the numbers 300 and 55, and plain text each
                // leave the cell and the stored value at D023I.
                foreach (string bad in new[] { "D089N", "D023X", "300", "55", "abc" })
                {
                    Ui.Edit(grid, 0, 3, bad);
                    Assert.Equal("D023I", grid.Rows[0].Cells[3].Value);
                }
                Assert.Equal("D023I", channels[0].RxCtsDcs);

                Ui.Edit(grid, 0, 3, "Off");
                Assert.Equal(0, channels[0].SqueryMode);
                Assert.Equal("None", grid.Rows[0].Cells[14].Value);
            }
        }

        [Fact]
        public void TxToneTakesTypedTonesWithoutTouchingRx()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                DataChannelInfo[] channels = main.dataApplication.dataChannelInfor;
                Ui.Edit(grid, 0, 1, "435");
                // Typed transmit tones get one decimal: 100 becomes 100.0 and 25.55 is kept as
                // 25.5. 270 is then refused. Throughout, the receive tone stays Off and the SQ
                // mode 0.
                Ui.Edit(grid, 0, 4, "100");
                Assert.Equal("100.0", channels[0].TxCtsDcs);
                Assert.Equal("100.0", grid.Rows[0].Cells[4].Value);
                Ui.Edit(grid, 0, 4, "25.55");
                Assert.Equal("25.5", channels[0].TxCtsDcs);
                Ui.Edit(grid, 0, 4, "270");
                Assert.Equal("25.5", grid.Rows[0].Cells[4].Value);
                Assert.Equal("Off", channels[0].RxCtsDcs);
                Assert.Equal(0, channels[0].SqueryMode);
            }
        }
    }
}

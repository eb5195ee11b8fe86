/*
 * Checks in the Chinese screen that choosing a signal in column 9 sets the channel's signal and SQ
 * mode. With no tone the mode is 2, back to none it is 0, and with a tone set it is 4, each shown
 * by its Chinese label in column 14. A fresh channel's receive tone holds the Chinese off label.
 */
using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class SignalTests
    {
        [Fact]
        public void SignalSetsTheSqModeInTheChineseScreen()
        {
            using (FormMain main = Ui.Start("zh-CN"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                DataChannelInfo[] channels = main.dataApplication.dataChannelInfor;
                Ui.Edit(grid, 0, 1, "435");
                Assert.Equal("关", channels[0].RxCtsDcs);

                Ui.Edit(grid, 0, 9, "DTMF");
                Assert.Equal(1, channels[0].OptSignal);
                Assert.Equal(2, channels[0].SqueryMode);
                Assert.Equal("信令", grid.Rows[0].Cells[14].Value);
                Ui.Edit(grid, 0, 9, "无");
                Assert.Equal(0, channels[0].SqueryMode);
                Assert.Equal("无", grid.Rows[0].Cells[14].Value);

                Ui.Edit(grid, 0, 3, "67.0");
                Ui.Edit(grid, 0, 9, "DTMF");
                Assert.Equal(4, channels[0].SqueryMode);
                Assert.Equal("QT/DQT与信令", grid.Rows[0].Cells[14].Value);
            }
        }
    }
}

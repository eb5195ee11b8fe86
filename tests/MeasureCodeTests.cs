/*
 * Walks one channel's two code columns, 20 and 21, through the code types chosen in column 22,
 * after putting row 0 in use. Under the default type, DCS names are stored upper-case and D089N is
 * refused. 24Bit takes hexadecimal text, stored as typed but shown upper-case. CTCSS Frequency
 * takes tones with one decimal. Each of the three type changes here clears the codes already set,
 * in the cells and in DataChannelInfo.
 */
using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class MeasureCodeTests
    {
        [Fact]
        public void CodesAreCheckedByMeasureTypeAndATypeChangeClearsCodesThatNoLongerFit()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                DataChannelInfo[] channels = main.dataApplication.dataChannelInfor;
                Ui.Edit(grid, 0, 1, "435");

                Ui.Edit(grid, 0, 20, "d023n");
                Assert.Equal("D023N", channels[0].Frequency_measuring_code_1);
                Assert.Equal("D023N", grid.Rows[0].Cells[20].Value);
                // A refused code leaves the cell at its last good value, D023N.
                Ui.Edit(grid, 0, 20, "D089N");
                Assert.Equal("D023N", grid.Rows[0].Cells[20].Value);
                Ui.Edit(grid, 0, 21, "D754I");
                Assert.Equal("D754I", channels[0].Frequency_measuring_code_2);

                Ui.Edit(grid, 0, 22, "24Bit");
                // 24Bit is stored as code type 1.
                Assert.Equal(1, channels[0].Test_Code_Type);
                Assert.Equal("", grid.Rows[0].Cells[20].Value);
                Assert.Equal("", channels[0].Frequency_measuring_code_2);
                // The stored text keeps the typed case; only the cell shows 1A2B3C.
                Ui.Edit(grid, 0, 20, "1a2b3c");
                Assert.Equal("1a2b3c", channels[0].Frequency_measuring_code_1);
                Assert.Equal("1A2B3C", grid.Rows[0].Cells[20].Value);
                Ui.Edit(grid, 0, 20, "12G");
                Assert.Equal("1A2B3C", grid.Rows[0].Cells[20].Value);

                Ui.Edit(grid, 0, 22, "CTCSS Frequency");
                Assert.Equal("", grid.Rows[0].Cells[20].Value);
                Assert.Equal("", channels[0].Frequency_measuring_code_1);
                Ui.Edit(grid, 0, 20, "100.5");
                Assert.Equal("100.5", channels[0].Frequency_measuring_code_1);
                // 7 is stored as 7.0; 300 is then refused and the cell keeps 7.0.
                Ui.Edit(grid, 0, 21, "7");
                Assert.Equal("7.0", channels[0].Frequency_measuring_code_2);
                Ui.Edit(grid, 0, 21, "300");
                Assert.Equal("7.0", grid.Rows[0].Cells[21].Value);

                Ui.Edit(grid, 0, 22, "23Bit");
                Assert.Equal("", grid.Rows[0].Cells[20].Value);
                Assert.Equal("", channels[0].Frequency_measuring_code_1);
                Assert.Equal("", channels[0].Frequency_measuring_code_2);
            }
        }
    }
}

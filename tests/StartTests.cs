using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class StartTests
    {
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
    }
}

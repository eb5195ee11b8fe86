/*
 * Checks clipboard keys while a frequency cell is being edited. Ctrl+V pastes a tab-separated line
 * across neighbouring columns, and the values reach the stored channel once the edit ends. Ctrl+C
 * copies only selected text. A block with more lines than rows left is refused with one message.
 */
using System.Windows.Forms;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class CopyPasteTests
    {
        [Fact]
        public void CtrlVPastesABlockFromTheEditedCellAndCtrlCCopiesIt()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                // Row 0 is put in use first, so that its frequency cells take input.
                Ui.Edit(grid, 0, 1, "435.12");
                Ui.BeginEdit(grid, 0, 1);
                // One line with two tab-separated values: the first lands in column 1, the second
                // in column 2 of the same row.
                Clipboard.SetText("435.12500\t436.00000");
                Ui.Press(grid, Keys.Control | Keys.V);
                Assert.Equal("435.12500", grid.Rows[0].Cells[1].Value);
                Assert.Equal("436.00000", grid.Rows[0].Cells[2].Value);
                grid.EndEdit();
                Assert.Equal("435.12500", main.dataApplication.dataChannelInfor[0].RxFreq);

                Ui.BeginEdit(grid, 0, 1);
                ((TextBox)grid.EditingControl).Select(0, 0);
                // With nothing selected, Ctrl+C leaves the clipboard as it was, so this marker
                // text must survive. After Ctrl+A selects the whole cell text, Ctrl+C copies it.
                Clipboard.SetText("none");
                Ui.Press(grid, Keys.Control | Keys.C);
                Assert.Equal("none", Clipboard.GetText());
                Ui.Press(grid, Keys.Control | Keys.A);
                Assert.Equal("435.12500", ((TextBox)grid.EditingControl).SelectedText);
                Ui.Press(grid, Keys.Control | Keys.C);
                Assert.Equal("435.12500", Clipboard.GetText());
            }
        }

        [Fact]
        public void BlockRunningPastTheLastRowShowsAMessage()
        {
            using (FormMain main = Ui.Start("en-US"))
            {
                DataGridView grid = main.formChannelInfo.dGV;
                // Row 15 is the last of the 16 rows, so a two-line block pasted there would need a
                // row that does not exist.
                Ui.Edit(grid, 15, 1, "435");
                Ui.Edit(grid, 15, 2, "436");
                Ui.BeginEdit(grid, 15, 1);
                Clipboard.SetText("437.00000\r\n438.00000\r\n");
                Assert.Equal(new[] { "粘贴区域大小不一致" }, Ui.Messages(() => Ui.Press(grid, Keys.Control | Keys.V)));
            }
        }
    }
}

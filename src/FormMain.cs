using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    /// <summary>
    /// The program's main window: it holds the channel window, shows it again after its close box
    /// hid it, and ends the program when it closes.
    /// </summary>
    public class FormMain : Form
    {
        public DataApplication dataApplication = new DataApplication();
        public FormChannelInfo formChannelInfo;
        private MenuStrip menuStrip = new MenuStrip();
        public ToolStripMenuItem menuChannelInfo = new ToolStripMenuItem();

        public FormMain()
        {
            formChannelInfo = new FormChannelInfo(dataApplication);
            this.Text = dataApplication.model + " " + dataApplication.softWareVersion;
            this.IsMdiContainer = true;
            this.ClientSize = new Size(formChannelInfo.Width + 8, formChannelInfo.Height + 32);
            menuChannelInfo.Click += new EventHandler(menuChannelInfo_Click);
            menuStrip.Items.Add(menuChannelInfo);
            this.MainMenuStrip = menuStrip;
            this.Controls.Add(menuStrip);
            this.Load += new EventHandler(FormMain_Load);
            this.FormClosing += new FormClosingEventHandler(FormMain_FormClosing);
        }

        /// <summary>
        /// The language FormChannelInfo_Load finds in its headers for the current UI culture:
        /// "Chinese" where the CH header reads "信道", else "English".
        /// </summary>
        public static string GetLang()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormChannelInfo));
            return resources.GetString("Col_CH.HeaderText") == "信道" ? "Chinese" : "English";
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            formChannelInfo.MdiParent = this;
            formChannelInfo.Location = new Point(0, 0);
            formChannelInfo.Show();
            menuChannelInfo.Text = formChannelInfo.Text;
        }

        private void menuChannelInfo_Click(object sender, EventArgs e)
        {
            formChannelInfo.Show();
            formChannelInfo.Activate();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The channel window cancels its own close to hide itself; that must not keep the
            // program open.
            e.Cancel = false;
        }
    }
}

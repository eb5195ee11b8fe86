/*
 * Edits the 16-channel table of a radio configuration in a grid and keeps it in step with the
 * shared static channelInforData. LoadData turns each DataChannelInfo into a row by mapping stored
 * integer indexes to combo-box item text. dGV_CellEndEdit checks each finished edit, normalises
 * it, and writes it back as an index or a string; UpdateCTSCDS and the signal and squelch cases
 * keep related settings consistent. changeFormLanguage rebuilds the combo lists in the chosen
 * language and then reloads, so the order of items decides what each stored index means. A row
 * whose receive frequency is empty is shown blank and read-only except that cell, which is how a
 * channel is switched off or on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;
using System.Threading;
using System.Globalization;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace CPS_NoneDisplay
{
    public partial class FormChannelInfo : Form
    {
        #region constructors                
        /// <summary>
        /// Selects the message language and the list texts. FormChannelInfo_Load sets it from the
        /// channel header text, and changeFormLanguage sets it again. Only the exact string
        /// "Chinese" takes the Chinese branches; any other value takes the English ones.
        /// </summary>
        string lang = "Chinese";
        DataRadioInfo dataApp = new DataRadioInfo();
        public bool flagModify = false;
        /// <summary>
        /// Font family and size that changeFormLanguage applies to the grid, and only in its
        /// English branch.
        /// </summary>
        public string user_def_font = "Arial";
        public float user_def_font_size = 9f;
        /// <summary>
        /// Builds the 16 fixed grid rows before any settings are loaded. The passed DataApplication
        /// replaces the static channelInforData, so every instance of this form sees the same
        /// object. Its dataChannelInfor must hold at least 16 entries, or the loop below throws on
        /// indexing.
        /// </summary>
        public FormChannelInfo(DataApplication data)
        {
            InitializeComponent();
            channelInforData = data;
            for (int i = 0; i < 16; i++)
            {
                DataGridViewRow dr = new DataGridViewRow();
                //生成当前行的所有空白单元格
                dr.CreateCells(this.dGV);
                // SetValues with a one-element array fills only the channel-ID cell; the other 22
                // cells stay empty until LoadData runs.
                dr.SetValues(new object[] { channelInforData.dataChannelInfor[i].ChannelID });
                // The whole row is made read-only and then the receive-frequency cell is reopened.
                // This is the inactive-channel state, in which typing a frequency is the only edit
                // allowed; the activation step in dGV_CellEndEdit then unlocks the rest.
                dr.ReadOnly = true;
                dr.Cells[1].ReadOnly = false;
                this.dGV.Rows.Add(dr);

            }
        }

        /// <summary>
        /// Static, so it outlives any form instance and is shared by all of them. The constructor
        /// overwrites it with the caller's object, and LoadData overwrites its channel array.
        /// </summary>
        public static DataApplication channelInforData = new DataApplication();

        #endregion
        #region user event
        /// <summary>
        /// Holds the text editor of the cell being edited in a frequency or measuring-code column.
        /// Cells_KeyPress1 reads its Text to refuse a leading dot.
        /// </summary>
        DataGridViewTextBoxEditingControl dgvTxt = null;
        /// <summary>
        /// Frequency limits in whole MHz used by the range checks. The defaults match FrequencyBand
        /// 0, and both values are recomputed from FrequencyBand at every end of edit and every
        /// LoadData.
        /// </summary>
        ushort theMinFreq = 400;
        ushort theMaxFreq = 480;
        /// <summary>
        /// The steps run in a set order. First the language is read from the localized header of
        /// Col_CH. Then the current cell is cleared so no cell opens for editing. Then the data is
        /// loaded, and changeFormLanguage rebuilds the combo lists in that language and loads again
        /// so the rows show matching item text.
        /// </summary>
        public void FormChannelInfo_Load(object sender, EventArgs e)
        {

            this.Col_JmpFreq.Visible = true;

            if (this.Col_CH.HeaderText == "信道")
            {
                lang = "Chinese";
            }
            else
            {
                lang = "English";
            }
            this.dGV.CurrentCell = null;
            LoadData(channelInforData.dataChannelInfor);
            changeFormLanguage(lang);
        }
        private void FormChannelInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the form is visible, closing is cancelled and the form is only hidden, so the
            // instance, its grid and the shared data remain for the next Show. A close request for
            // a hidden form is let through.
            if (this.Visible)
            {
                e.Cancel = true;
                this.Hide();

            }
        }
        /// <summary>
        /// Main validator, run when a cell edit ends. It reads the current cell and, per column,
        /// either normalises the text and stores it into channelInforData.dataChannelInfor[row], or
        /// puts the last stored value back into the cell. Combo columns store the index of the
        /// chosen item, so the data holds indexes rather than display text for them.
        /// </summary>
        private void dGV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Band limits by FrequencyBand: 0 gives 400–480, 1 gives 136–174, 2 gives 200–260, and
            // 3 gives 400–470. Any other value keeps the limits set last. LoadData repeats the
            // same table, so both must change together.
            if (channelInforData.dataRadioInfo.FrequencyBand == 0)
            {
                theMinFreq = 400;
                theMaxFreq = 480;
            }
            else if (channelInforData.dataRadioInfo.FrequencyBand == 1)
            {
                theMinFreq = 136;
                theMaxFreq = 174;
            }
            else if (channelInforData.dataRadioInfo.FrequencyBand == 2)
            {
                theMinFreq = 200;
                theMaxFreq = 260;
            }
            else if (channelInforData.dataRadioInfo.FrequencyBand == 3)
            {
                theMinFreq = 400;
                theMaxFreq = 470; 
            }

            // CurrentCell is null after Load clears it; with no current cell there is nothing to
            // validate.
            if (this.dGV.CurrentCell != null)
            {
            
                double theValue;
                int rowIndex = this.dGV.CurrentCell.RowIndex;
                int columnIndex = this.dGV.CurrentCell.ColumnIndex;
                // Convert.ToString turns a null cell value into an empty string, so the checks
                // below treat null and empty the same way.
                string dgvValue = Convert.ToString(this.dGV.CurrentCell.Value);

                switch (columnIndex)
                {
                    // Receive and transmit frequency columns. Text is expected in MHz with at most
                    // one dot. It is stored as a 9-character string such as "435.12500".
                    case 1:
                    case 2:
                        bool hasPoint = false;
                        bool freqFormatOk = false;
                        // After Convert.ToString this is in effect the empty-text test; empty text
                        // skips parsing and reaches the clear-row step further down.
                        if (dgvValue != "" && dgvValue !=null)
                        {
                            //判断是否存在两个浮点数
                            foreach (char c in dgvValue)
                            {
                                if (c == '.')
                                {
                                    if (!hasPoint)
                                    {
                                        hasPoint = true;
                                    }
                                    else
                                    {
                                        // A second dot rejects the entry. A message is shown in
                                        // the current language, the stored frequency is put back,
                                        // and the method returns at once, skipping the activation
                                        // and clearing steps below.
                                        if (lang == "Chinese")
                                        {
                                            MessageBox.Show("请输入正确的频率!");
                                        }
                                        else
                                        {
                                            MessageBox.Show("The Frequence's format is error！");
                                        }
                                        if (columnIndex == 1)
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].RxFreq;
                                        }
                                        else
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].TxFreq;
                                        }
                                        freqFormatOk = false;
                                        return;
                                        
                                    }
                                }
                            }
                            // Reached only for non-empty text with at most one dot.
                            freqFormatOk = true;
                        }
                        if (freqFormatOk)
                        {
                            // Text that does not parse is replaced by the band minimum. For
                            // example, with limits 136–174 it becomes "136", passes the range
                            // check and is later padded to "136.00000".
                            try
                            {
                                theValue = double.Parse(dgvValue);
                            }
                            catch
                            {
                                dgvValue = this.theMinFreq.ToString();
                                theValue = double.Parse(dgvValue);
                            }
                            // The range check runs on the raw text before padding, so "4351" is
                            // read as 4351 and rejected here. On rejection the stored value is
                            // restored, and break leaves the switch, skipping both the store and
                            // the row activation.
                            if (theValue > this.theMaxFreq || theValue < this.theMinFreq)
                            {
                                if (this.lang == "Chinese")
                                {
                                    MessageBox.Show("    超出频率范围!\n   " + this.theMinFreq + " - " + this.theMaxFreq + "MHz");
                                }
                                else
                                {
                                    MessageBox.Show("  Out of the range!\n    " + this.theMinFreq + " - " + this.theMaxFreq + "MHz");
                                }
                                if (columnIndex == 1)
                                {
                                    this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].RxFreq;
                                }
                                else
                                {
                                    this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].TxFreq;
                                }
                                break;
                            }
                        

                            // Pads to 9 characters. A dot goes in at index 3 only when the text is
                            // exactly 3 characters long; zeros fill the rest. "435" becomes
                            // "435.00000" and "435.1" becomes "435.10000". The layout assumes a
                            // three-digit MHz part, which every band limit above has.
                            if (dgvValue.Length < 9)
                            {
                                for (int i = dgvValue.Length; i < 9; i++)
                                {
                                    if (i == 3)
                                    {
                                        dgvValue = dgvValue.Insert(i, ".");
                                    }
                                    else
                                    {
                                        dgvValue = dgvValue.Insert(i, "0");
                                    }
                                }
                            }
                            // Multiplying by 100000 expresses the frequency as an integer count of
                            // 0.00001 MHz. In those units the accepted values are multiples of 625
                            // or of 500. A value on neither grid is rounded down onto the grid
                            // that leaves the smaller remainder.
                            theValue = double.Parse(dgvValue) * 100000;
                            if (theValue % 625 != 0 && theValue % 500 != 0)
                            {
                                // Worked example: "435.12345" gives 43512345. The remainder is 470
                                // by 625 and 345 by 500, so step 500 is chosen. That gives 87024
                                // whole steps, or 43512000, which is 435.12 and becomes
                                // "435.12000" after the padding below. Both remainders are below
                                // 625, so the short casts cannot overflow.
                                short rest625 = (short)(theValue % 625);
                                short rest500 = (short)(theValue % 500);
                                short step = 0;
                                if(rest625 < rest500)
                                    step = 625;
                                else
                                    step = 500;
                                int steps = (int)(theValue / step) ;
                                theValue = steps * step;
                                theValue /= 100000;
                                dgvValue = theValue.ToString();
                                // ToString drops trailing zeros, so the text is padded again. A
                                // whole result such as 435 comes back as "435" and gets its dot at
                                // index 3.
                                for (int i = dgvValue.Length; i < 9; i++)
                                {
                                    if (i == 3)
                                    {
                                        dgvValue = dgvValue.Insert(i, ".");
                                    }
                                    else
                                    {
                                        dgvValue = dgvValue.Insert(i, "0");
                                    }
                                }
                            }
                            // The normalised string is written back to the cell and to RxFreq or
                            // TxFreq of the same row.
                            this.dGV.CurrentCell.Value = dgvValue;
                            if (columnIndex == 1)
                            {
                                channelInforData.dataChannelInfor[rowIndex].RxFreq = dgvValue;
                            }
                            else
                            {
                                channelInforData.dataChannelInfor[rowIndex].TxFreq = dgvValue;
                            }

                        }

                        // A read-only transmit cell marks an inactive channel. Entering a
                        // non-empty value switches the row on: every cell except the channel ID
                        // becomes editable, and the row's data is replaced by a fresh
                        // DataChannelInfo with both frequencies set to the entered value.
                        if (this.dGV.Rows[rowIndex].Cells[2].ReadOnly)
                        {
                            if (this.dGV.CurrentCell.Value != null && this.dGV.CurrentCell.Value.ToString() != "")
                            {
                                // Each cell is reopened one by one and the channel-ID cell is then
                                // locked again, giving the same active-row state that LoadData
                                // sets up.
                                this.dGV.Rows[rowIndex].ReadOnly = false;
                                foreach (DataGridViewCell cell in this.dGV.Rows[rowIndex].Cells) cell.ReadOnly = false;
                                this.dGV.Rows[rowIndex].Cells[0].ReadOnly = true;


                                // Replacing the object discards any earlier settings of this
                                // channel. The cells below are filled from the new object's
                                // default indexes, and each must lie inside its combo list or the
                                // Items lookup throws.
                                channelInforData.dataChannelInfor[rowIndex] = new DataChannelInfo();
                                channelInforData.dataChannelInfor[rowIndex].ChannelID = (rowIndex + 1).ToString();
                                channelInforData.dataChannelInfor[rowIndex].RxFreq = dgvValue;
                                channelInforData.dataChannelInfor[rowIndex].TxFreq = dgvValue;
                                this.dGV.Rows[rowIndex].Cells[1].Value = channelInforData.dataChannelInfor[rowIndex].RxFreq;
                                this.dGV.Rows[rowIndex].Cells[2].Value = channelInforData.dataChannelInfor[rowIndex].TxFreq;
                                this.dGV.Rows[rowIndex].Cells[3].Value = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                                this.dGV.Rows[rowIndex].Cells[4].Value = channelInforData.dataChannelInfor[rowIndex].TxCtsDcs;
                                this.dGV.Rows[rowIndex].Cells[5].Value = this.Col_Power.Items[channelInforData.dataChannelInfor[rowIndex].PowerMode].ToString();
                                this.dGV.Rows[rowIndex].Cells[6].Value = this.Col_BandWide.Items[channelInforData.dataChannelInfor[rowIndex].BandWide].ToString();
                                // Scan-add is set to index 0 for a newly activated channel, as it
                                // also is when a channel is cleared here or in LoadData.
                                channelInforData.dataChannelInfor[rowIndex].ScanAdd = 0;
                                this.dGV.Rows[rowIndex].Cells[7].Value = this.Col_ScanAdd.Items[channelInforData.dataChannelInfor[rowIndex].ScanAdd].ToString();
                                this.dGV.Rows[rowIndex].Cells[8].Value = this.Col_AutoScan.Items[channelInforData.dataChannelInfor[rowIndex].AutoScan].ToString();
                                this.dGV.Rows[rowIndex].Cells[9].Value = this.Col_Signal.Items[channelInforData.dataChannelInfor[rowIndex].OptSignal].ToString();
                                this.dGV.Rows[rowIndex].Cells[10].Value = this.Col_PTTID.Items[channelInforData.dataChannelInfor[rowIndex].PttID].ToString();
                                this.dGV.Rows[rowIndex].Cells[11].Value = this.Col_Cepstrum.Items[channelInforData.dataChannelInfor[rowIndex].Cepstrum].ToString();
                                this.dGV.Rows[rowIndex].Cells[12].Value = this.Col_EscapeNet.Items[channelInforData.dataChannelInfor[rowIndex].EscapeNet].ToString();
                                this.dGV.Rows[rowIndex].Cells[13].Value = this.Col_BusyLock.Items[channelInforData.dataChannelInfor[rowIndex].BusyLock].ToString();
                                this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[channelInforData.dataChannelInfor[rowIndex].SqueryMode].ToString();
                                this.dGV.Rows[rowIndex].Cells[15].Value = this.Col_Compand.Items[channelInforData.dataChannelInfor[rowIndex].Compand].ToString();
                                this.dGV.Rows[rowIndex].Cells[16].Value = this.Col_Scram.Items[channelInforData.dataChannelInfor[rowIndex].Scram].ToString();
                                this.dGV.Rows[rowIndex].Cells[17].Value = this.Col_AutoCall.Items[channelInforData.dataChannelInfor[rowIndex].AutoCall].ToString();

                                this.dGV.Rows[rowIndex].Cells[18].Value = this.Col_JmpFreq.Items[channelInforData.dataChannelInfor[rowIndex].JmpFreq].ToString();
                                this.dGV.Rows[rowIndex].Cells[19].Value = this.Col_DetecedCode.Items[channelInforData.dataChannelInfor[rowIndex].Test_Code].ToString();
                                this.dGV.Rows[rowIndex].Cells[20].Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1;
                                this.dGV.Rows[rowIndex].Cells[21].Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2;
                                this.dGV.Rows[rowIndex].Cells[22].Value = this.Col_MeasureType.Items[channelInforData.dataChannelInfor[rowIndex].Test_Code_Type].ToString();
                            }
                            else
                            {
                            }
                          
                        }
                        else
                        {
                            // On an active row, emptying either frequency cell switches the
                            // channel off. All 23 cells are blanked except the channel ID. RxFreq
                            // becomes empty, which LoadData reads as an unused channel. Every cell
                            // except the receive frequency is then made read-only.
                            if (dgvValue == "" || dgvValue==null  )
                            {
                                string[] cellsString = {channelInforData.dataChannelInfor[rowIndex].ChannelID,
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",                          
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       ""};
                                channelInforData.dataChannelInfor[rowIndex].RxFreq = "";
                                channelInforData.dataChannelInfor[rowIndex].ScanAdd = 0;
                                // SetValues writes the 23 strings in column order, the first one
                                // being the channel ID.
                                this.dGV.Rows[rowIndex].SetValues(cellsString);

                                for (int i = 0; i < 23; i++)
                                {
                                    // The receive-frequency cell stays editable so the channel can
                                    // be switched on again by typing a frequency.
                                    if (i == 1)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        this.dGV.Rows[rowIndex].Cells[i].ReadOnly = true;
                                    }

                                }
                            }
                        }
                        

                        break;
                    case 3:
                    case 4:
          
                        if (this.dGV.CurrentCell.Value != null)
                        {
                            string cellText = this.dGV.CurrentCell.Value.ToString();
                            cellText = cellText.ToUpper();
                            // Both columns look up Col_RxCTS, which holds the same list as
                            // Col_TxCTS. The lookup uses the raw cell value, so lower-case input
                            // such as "d023n" is not found here and goes through the uppercased
                            // checks below.
                            int chaInt = Col_RxCTS.Items.IndexOf(this.dGV.CurrentCell.Value);
                            if (chaInt == -1)
                            {
                                double ctsValue = 0;
                                int tmpLength;
                                try
                                {
                                    tmpLength = cellText.Length;
                                }
                                catch
                                {
                                   tmpLength = 0;
                                }
                                // tmpLength is 0 only for empty text. Empty text takes the empty
                                // else branch, so the cell stays blank and the stored tone is
                                // unchanged.
                                if (cellText != "" && cellText != null && tmpLength!=0)
                                {

                                    // Character codes 48 to 55 are the digits '0' to '7'. "D023N"
                                    // passes and is stored through UpdateCTSCDS, while "D028N" or
                                    // "D023X" falls through to the restore below. Text that starts
                                    // with D but is not 5 characters long also reaches the
                                    // restore.
                                    if (cellText[0] == 'D' && tmpLength == 5)
                                    {
                                        if (cellText[1] >= 48 && cellText[1] <= 55)
                                        {
                                            if (cellText[2] >= 48 && cellText[2] <= 55)
                                            {
                                                if (cellText[3] >= 48 && cellText[3] <= 55)
                                                {
                                                    if (cellText[4] == 'I' || cellText[4] == 'N')
                                                    {
                                                        UpdateCTSCDS(rowIndex, columnIndex, cellText);
                                                         break;

                                                    }
                                                }

                                            }
                                        }
                                        if (columnIndex == 3)
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                                        }
                                        else
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].TxCtsDcs;
                                        }

                                        break;
                                    }
                                    // Text not starting with D is parsed as a number; a parse
                                    // failure lands in the catch, which puts the stored tone back.
                                    try
                                    {
                                        ctsValue = double.Parse(this.dGV.CurrentCell.Value.ToString());
                                        if ((ctsValue >= 60 && ctsValue <= 260) || (ctsValue >= 20 && ctsValue <= 50))
                                        {
                                            // Formats to exactly one decimal by cutting, not
                                            // rounding. "88" becomes "88.0". For "88.57" the dot
                                            // is at index 2, and Remove(4, 1) leaves "88.5".
                                            string currentValue = ctsValue.ToString();
                                            int indexOfPoint = currentValue.IndexOf('.');
                                            if (indexOfPoint == -1)
                                            {
                                                currentValue += ".0";

                                            }
                                            else if (indexOfPoint == currentValue.Length - 1)
                                            {
                                                currentValue += "0";
                                            }
                                            else
                                            {
                                                if (indexOfPoint == currentValue.Length - 2)
                                                {
                                                }
                                                else
                                                {
                                                    currentValue = currentValue.Remove(indexOfPoint + 2, currentValue.Length - 1 - (indexOfPoint + 1));
                                                }
                                            }
                                            // The formatted value is stored through UpdateCTSCDS,
                                            // and break leaves the switch.
                                            UpdateCTSCDS(rowIndex, columnIndex, currentValue);

                                            break;
                                        }
                                        else
                                        {
                                            if (columnIndex == 3)
                                            {
                                                this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                                            }
                                            else
                                            {
                                                this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].TxCtsDcs;
                                            }
                                            break;
                                        }
                                    }
                                    catch
                                    {
                                        
                                        if (columnIndex == 3)
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                                        }
                                        else
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].TxCtsDcs;
                                        }
                                    }
                                }
                                else
                                {
                                    
                                }
                             

                            }
                            else
                            {
                                // A value from the list is passed on unchanged, including "Off" or
                                // its Chinese counterpart.
                                UpdateCTSCDS(rowIndex, columnIndex, this.dGV.CurrentCell.Value.ToString());
                            }
                        }
                        else
                        {
                            // A null cell value, as opposed to an empty string, shows an error and
                            // puts the stored tone back.
                            MessageBox.Show("数据不能为空", "错误", MessageBoxButtons.OK);
                            if (columnIndex == 3)
                            {
                                this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                            }
                            else
                            {
                                this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].TxCtsDcs;
                            }
                        }
                        break;
                    case 5:
                        // Plain combo columns store the index of the chosen item in the current
                        // list. IndexOf returns -1 when the cell text is not one of the items.
                        channelInforData.dataChannelInfor[rowIndex].PowerMode = this.Col_Power.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 6:
                        channelInforData.dataChannelInfor[rowIndex].BandWide = this.Col_BandWide.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 7:
                        channelInforData.dataChannelInfor[rowIndex].ScanAdd = this.Col_ScanAdd.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 8:
                        channelInforData.dataChannelInfor[rowIndex].AutoScan = this.Col_AutoScan.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    // Choosing a signal also sets the squelch mode from the receive tone. No
                    // signal with the tone off gives mode 0; no signal with a tone gives 1.
                    // Otherwise the tone off gives 2 and a tone gives 4. Both "Off" and its
                    // Chinese form count as off, because changeFormLanguage renames the first tone
                    // item.
                    case 9:
                        int itIdx = this.Col_Signal.Items.IndexOf(this.dGV.CurrentCell.Value);
                        if (itIdx == 0 && (channelInforData.dataChannelInfor[rowIndex].RxCtsDcs == "Off" || channelInforData.dataChannelInfor[rowIndex].RxCtsDcs == "关"))
                        {
                            channelInforData.dataChannelInfor[rowIndex].SqueryMode = 0;
                            this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[0];
                        }
                        else if (itIdx == 0)
                        {
                            channelInforData.dataChannelInfor[rowIndex].SqueryMode = 1;
                            this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[1];
						}
                        else
                        {
                            if (channelInforData.dataChannelInfor[rowIndex].RxCtsDcs == "Off" || channelInforData.dataChannelInfor[rowIndex].RxCtsDcs == "关")
                            {
                                channelInforData.dataChannelInfor[rowIndex].SqueryMode = 2;
                                this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[2];
                            }
                            else
                            {
                                channelInforData.dataChannelInfor[rowIndex].SqueryMode = 4;
                                this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[4];
                            }
                        }
                        // OptSignal is stored after the squelch update; the branches above depend
                        // only on the new index and RxCtsDcs.
                        channelInforData.dataChannelInfor[rowIndex].OptSignal = itIdx;
                        break;
                    case 10:
                        channelInforData.dataChannelInfor[rowIndex].PttID = this.Col_PTTID.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 11:
                        channelInforData.dataChannelInfor[rowIndex].Cepstrum = this.Col_Cepstrum.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 12:
                        channelInforData.dataChannelInfor[rowIndex].EscapeNet = this.Col_EscapeNet.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 13:
                        // Busy-lock index 2 requires a receive tone. If the tone is off, a warning
                        // is shown, the previous choice is restored, and break skips the store.
                        // Any other index is stored directly.
                        itIdx = this.Col_BusyLock.Items.IndexOf(this.dGV.CurrentCell.Value);
						if(itIdx == 2)
						{
							string ctscdsValue = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
							if (ctscdsValue == "Off" || ctscdsValue == "关")
							{
								if (lang == "Chinese")
								{
									MessageBox.Show("只有信道设置接收哑音时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
								}
								else
								{
									MessageBox.Show("Please set the CTSSS/DCS Decoder before you do it!", "Warning", MessageBoxButtons.OK);
								}
								this.dGV.CurrentCell.Value = this.Col_BusyLock.Items[channelInforData.dataChannelInfor[rowIndex].BusyLock];
								break;
							}
						}
                        channelInforData.dataChannelInfor[rowIndex].BusyLock = this.Col_BusyLock.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    // Squelch choices are checked against the row's current settings. Mode 1 needs
                    // a receive tone, 2 needs a signal (OptSignal not 0), 3 needs either one, and
                    // 4 needs both. A refused choice shows a warning and resets the cell to the
                    // item at the stored SqueryMode.
                    case 14:
                        itIdx = this.Col_SQMode.Items.IndexOf(this.dGV.CurrentCell.Value);
                        switch (itIdx)
                        {
                            case 1:
                                string ctscdsValue = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                                if (ctscdsValue == "Off" || ctscdsValue == "关")
                                {
                                    if (lang == "Chinese")
                                    {
                                        MessageBox.Show("只有信道设置接收哑音时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please set the CTSSS/DCS Decoder before you do it!", "Warning", MessageBoxButtons.OK);
                                    }
                                    this.dGV.CurrentCell.Value = this.Col_SQMode.Items[channelInforData.dataChannelInfor[rowIndex].SqueryMode];
                                }
                                else
                                {
                                    channelInforData.dataChannelInfor[rowIndex].SqueryMode = itIdx;
                                }
                                break;
                            case 2:
                                int signalValue = channelInforData.dataChannelInfor[rowIndex].OptSignal;
                                if (signalValue == 0)
                                {
                                    if (lang == "Chinese")
                                    {
                                        MessageBox.Show("只有信道设置信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please set the Signal before you do it!", "Warning", MessageBoxButtons.OK);
                                    }
                                    this.dGV.CurrentCell.Value = this.Col_SQMode.Items[channelInforData.dataChannelInfor[rowIndex].SqueryMode];
                                }
                                else
                                {
                                    channelInforData.dataChannelInfor[rowIndex].SqueryMode = itIdx;
                                }
                                break;
                            case 3:
                                signalValue = channelInforData.dataChannelInfor[rowIndex].OptSignal;
                                ctscdsValue = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                                if (signalValue == 0 && (ctscdsValue == "Off"||ctscdsValue == "关"))
                                {
                                    if (lang == "Chinese")
                                    {
                                        MessageBox.Show("只有信道设置接收亚音或者信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please set the CTSSS/DCS Decoder Or Signal before you do it!", "Warning", MessageBoxButtons.OK);
                                    }
                                    this.dGV.CurrentCell.Value = this.Col_SQMode.Items[channelInforData.dataChannelInfor[rowIndex].SqueryMode];
                                }
                                else
                                {
                                    channelInforData.dataChannelInfor[rowIndex].SqueryMode = itIdx;
                                }
                                break;
                            case 4:
                                signalValue = channelInforData.dataChannelInfor[rowIndex].OptSignal;
                                ctscdsValue = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                                if (signalValue == 0 || ctscdsValue == "Off" || ctscdsValue == "关")
                                {
                                    if (lang == "Chinese")
                                    {
                                        MessageBox.Show("只有信道设置接收亚音与信令时，才允许设置该功能!", "警告", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Please set the CTSSS/DCS Decoder And Signal before you do it!", "Warning", MessageBoxButtons.OK);
                                    }
                                    this.dGV.CurrentCell.Value = this.Col_SQMode.Items[channelInforData.dataChannelInfor[rowIndex].SqueryMode];
                                }
                                else
                                {
                                    channelInforData.dataChannelInfor[rowIndex].SqueryMode = itIdx;
                                }
                                break;
                            // Index 0 and -1 (text not in the list) are stored without a check.
                            default:
                                channelInforData.dataChannelInfor[rowIndex].SqueryMode = itIdx;
                                break;
                        }
                        break;
                    case 15:
                        channelInforData.dataChannelInfor[rowIndex].Compand = this.Col_Compand.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 16:
                        channelInforData.dataChannelInfor[rowIndex].Scram = this.Col_Scram.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 17:
                        channelInforData.dataChannelInfor[rowIndex].AutoCall = this.Col_AutoCall.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 18:
                        channelInforData.dataChannelInfor[rowIndex].JmpFreq = this.Col_JmpFreq.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    case 19:
                        channelInforData.dataChannelInfor[rowIndex].Test_Code = this.Col_DetecedCode.Items.IndexOf(this.dGV.CurrentCell.Value);
                        break;
                    // Two measuring-code columns. What they accept depends on the row's stored
                    // Test_Code_Type, which column 22 sets.
                    case 20:
                    case 21:
                        
                        if (this.dGV.CurrentCell.Value != null)
                        {
                            if (channelInforData.dataChannelInfor[rowIndex].Test_Code_Type == 0)
                            {
                                string cellText = this.dGV.CurrentCell.Value.ToString();
                                if (cellText.Length == 5 && (cellText[0] == 'D' || cellText[0] == 'd'))
                                {
                                    if (cellText[1] >= 48 && cellText[1] <= 55)
                                    {
                                        if (cellText[2] >= 48 && cellText[2] <= 55)
                                        {
                                            if (cellText[3] >= 48 && cellText[3] <= 55)
                                            {
                                                if (cellText[4] == 'I' || cellText[4] == 'N' || cellText[4] == 'n' || cellText[4] == 'i')
                                                {
                                                    this.dGV.CurrentCell.Value = cellText.ToUpper();
                                                    if (columnIndex == 20)
                                                    {
                                                        channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = cellText.ToUpper();
                                                    }
                                                    else
                                                    {
                                                        channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = cellText.ToUpper();
                                                    }
                                                    // This break leaves the switch, so the uppercasing
                                                    // at the end of the case is skipped; the cell was
                                                    // already uppercased just above.
                                                    break;

                                                }
                                            }

                                        }
                                    }
                                    if (cellText.Contains("N") || cellText.Contains("I") || cellText.Contains("n") || cellText.Contains("i"))
                                    {
                                        if (columnIndex == 20)
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1;
                                        }
                                        else
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2;
                                        }
                                    }
                                    else
                                    {
                                        if (columnIndex == 20)
                                        {
                                            channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = cellText;
                                        }
                                        else
                                        {
                                            channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = cellText;
                                        }
                                    }
                                }
                                else
                                {
                                    if (cellText.Contains("n") || cellText.Contains("i") || cellText.Contains("N") || cellText.Contains("I"))
                                    {
                                        if (columnIndex == 20)
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1;
                                        }
                                        else
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2;
                                        }
                                    }
                                    else
                                    {
                                        if (columnIndex == 20)
                                        {
                                            channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = this.dGV.CurrentCell.Value.ToString();
                                        }
                                        else
                                        {
                                            channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = this.dGV.CurrentCell.Value.ToString();
                                        }
                                    }
                                }
                            }
                            else if (channelInforData.dataChannelInfor[rowIndex].Test_Code_Type == 2)
                            {
                                // Type 2 accepts a number from 0 to 255. The data gets it with one
                                // decimal, so "67" is stored as "67.0", while the cell keeps the
                                // typed text until the next LoadData redraws it. Out-of-range or
                                // unparsable input restores the stored code.
                                try
                                {
                                    if (double.Parse(this.dGV.CurrentCell.Value.ToString()) < 0 || double.Parse(this.dGV.CurrentCell.Value.ToString()) > 255)
                                    {
                                        if (columnIndex == 20)
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1;
                                        }
                                        else
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2;
                                        }
                                    }
                                    else
                                    {
                                        if (columnIndex == 20)
                                        {
                                            channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = Convert.ToDouble(this.dGV.CurrentCell.Value.ToString()).ToString("0.0");
                                        }
                                        else
                                        {
                                            channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = Convert.ToDouble(this.dGV.CurrentCell.Value.ToString()).ToString("0.0");
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    if (columnIndex == 20)
                                    {
                                        this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1;
                                    }
                                    else
                                    {
                                        this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2;
                                    }
                                }
                            }
                            else
                            {
                                // Every other type accepts only hex digits (codes 48–57, 97–102
                                // and 65–70). The first other character restores the stored code
                                // and ends the loop. The store after the loop then copies whatever
                                // the cell holds, which is either the accepted text or the
                                // restored code.
                                for (int i = 0; i < this.dGV.CurrentCell.Value.ToString().Length; i++)
                                {
                                    if (this.dGV.CurrentCell.Value.ToString()[i] >= 48 && this.dGV.CurrentCell.Value.ToString()[i] <= 57 || this.dGV.CurrentCell.Value.ToString()[i] >= 97 && this.dGV.CurrentCell.Value.ToString()[i] <= 102 || this.dGV.CurrentCell.Value.ToString()[i] >= 65 && this.dGV.CurrentCell.Value.ToString()[i] <= 70)
                                    {

                                    }
                                    else
                                    {
                                        if (columnIndex == 20)
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1;
                                        }
                                        else
                                        {
                                            this.dGV.CurrentCell.Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2;
                                        }
                                        break;
                                    }

                                }
                                if (columnIndex == 20)
                                {
                                    channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = this.dGV.CurrentCell.Value.ToString();
                                }
                                else
                                {
                                    channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = this.dGV.CurrentCell.Value.ToString();
                                }
                            }
                            // The display is uppercased on every path that reaches this line; the
                            // data keeps the case chosen above.
                            this.dGV.CurrentCell.Value = this.dGV.CurrentCell.Value.ToString().ToUpper();
                        }
                        break;
                    case 22:
                        // Changing the measuring-code type clears stored codes that do not fit the
                        // new type. Type 0 drops codes containing a dot. Types 1 and 3 drop codes
                        // containing a dot, N or I. Type 2 drops codes with any capital letter A–Z
                        // or a value above 255. Each cleared code is emptied in both the cell and
                        // the data.
                        channelInforData.dataChannelInfor[rowIndex].Test_Code_Type = this.Col_MeasureType.Items.IndexOf(this.dGV.CurrentCell.Value);
                        if (this.Col_MeasureType.Items.IndexOf(this.dGV.CurrentCell.Value) == 0)
                        {
                            if (this.dGV.Rows[rowIndex].Cells[20].Value.ToString().Contains("."))
                            {
                                this.dGV.Rows[rowIndex].Cells[20].Value = "";
                                channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = "";
                            }
                            if (this.dGV.Rows[rowIndex].Cells[21].Value.ToString().Contains("."))
                            {
                                this.dGV.Rows[rowIndex].Cells[21].Value = "";
                                channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = "";
                            }
                        }
                        else if (this.Col_MeasureType.Items.IndexOf(this.dGV.CurrentCell.Value) == 1 || this.Col_MeasureType.Items.IndexOf(this.dGV.CurrentCell.Value) == 3)
                        {
                            if (this.dGV.Rows[rowIndex].Cells[20].Value.ToString().Contains(".")
                                || this.dGV.Rows[rowIndex].Cells[20].Value.ToString().Contains("N")
                                || this.dGV.Rows[rowIndex].Cells[20].Value.ToString().Contains("I"))
                            {
                                this.dGV.Rows[rowIndex].Cells[20].Value = "";
                                channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = "";
                            }
                            if (this.dGV.Rows[rowIndex].Cells[21].Value.ToString().Contains(".")
                                || this.dGV.Rows[rowIndex].Cells[21].Value.ToString().Contains("N")
                                || this.dGV.Rows[rowIndex].Cells[21].Value.ToString().Contains("I"))
                            {
                                this.dGV.Rows[rowIndex].Cells[21].Value = "";
                                channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = "";
                            }
                        }
                        else if (this.Col_MeasureType.Items.IndexOf(this.dGV.CurrentCell.Value) == 2)
                        {
                            // The loop clears the code as soon as it finds a capital letter. Its
                            // condition then re-reads the emptied cell, so the loop ends on the
                            // empty string.
                            for (int i = 0; i < this.dGV.Rows[rowIndex].Cells[20].Value.ToString().Length; i++)
                            {
                                if ((this.dGV.Rows[rowIndex].Cells[20].Value.ToString()[i] >= 65) && (this.dGV.Rows[rowIndex].Cells[20].Value.ToString()[i] <= 90))
                                {
                                    this.dGV.Rows[rowIndex].Cells[20].Value = "";
                                    channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = "";
                                }
                            }
                            for (int i = 0; i < this.dGV.Rows[rowIndex].Cells[21].Value.ToString().Length; i++)
                            {
                                if ((this.dGV.Rows[rowIndex].Cells[21].Value.ToString()[i] >= 65) && (this.dGV.Rows[rowIndex].Cells[21].Value.ToString()[i] <= 90))
                                {
                                    this.dGV.Rows[rowIndex].Cells[21].Value = "";
                                    channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = "";
                                }
                            }
                            // Parse failures, including an empty code, are ignored, and the code
                            // stays as it is.
                            try
                            {
                                if (double.Parse(this.dGV.Rows[rowIndex].Cells[20].Value.ToString()) > 255)
                                {
                                    this.dGV.Rows[rowIndex].Cells[20].Value = "";
                                    channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1 = "";
                                }
                            }
                            catch
                            { }
                            try
                            {
                                if (double.Parse(this.dGV.Rows[rowIndex].Cells[21].Value.ToString()) > 255)
                                {
                                    this.dGV.Rows[rowIndex].Cells[21].Value = "";
                                    channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2 = "";
                                }
                            }
                            catch
                            { }
                        }
                        break;
                }
            }
         }


        /// <summary>
        /// Stores a tone that has passed the checks. A receive tone (column 3) is copied to the
        /// transmit tone in both data and grid, and the squelch mode is recomputed: off with no
        /// signal gives 0, off with a signal gives 2, a tone with OptSignal 1 gives 4, and any
        /// other tone gives 1. A transmit tone changes only TxCtsDcs.
        /// </summary>
        private void UpdateCTSCDS(int rowIndex, int columnIndex, string value)
        {
            if (columnIndex == 3)
            {
                channelInforData.dataChannelInfor[rowIndex].RxCtsDcs = value;
                channelInforData.dataChannelInfor[rowIndex].TxCtsDcs = value;
                this.dGV.Rows[rowIndex].Cells[4].Value = value;
                if ((value == "Off" || value == "关") && channelInforData.dataChannelInfor[rowIndex].OptSignal == 0)
                {
                    channelInforData.dataChannelInfor[rowIndex].SqueryMode = 0;
                    this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[0];
                }
                else if (value == "Off" || value == "关")
                {
                    channelInforData.dataChannelInfor[rowIndex].SqueryMode = 2;
                    this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[2];
                }
                else
                {
                    if (channelInforData.dataChannelInfor[rowIndex].OptSignal == 1)
                    {
                        channelInforData.dataChannelInfor[rowIndex].SqueryMode = 4;
                        this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[4];
                    }
                    else
                    {
                        channelInforData.dataChannelInfor[rowIndex].SqueryMode = 1;
                        this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[1];
                    }
                }

            }
            else
            {
                channelInforData.dataChannelInfor[rowIndex].TxCtsDcs = value;
            }
            // The current cell always gets the normalised text, so typed "d023n" is shown as
            // "D023N".
            this.dGV.CurrentCell.Value = value;
        }


        /// <summary>
        /// Form-level key filter. Codes 48–57 are digits, 8 is backspace, 46 is the dot, 13 is
        /// Enter and 68 is 'D'. Frequency columns let digits, backspace, dot and Enter through, and
        /// tone columns also let 'D' through. Other keys are marked handled so they are not typed.
        /// </summary>
        private void FormChannelInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.dGV.CurrentCell != null)
            {
                switch (this.dGV.CurrentCell.ColumnIndex)
                {
                    case 1:
                    case 2:
                        if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8 && e.KeyChar != 46))
						{
							if(e.KeyChar != 13)
								e.Handled = true;
						}
                        break;
                    case 3:
                    case 4:
                        if ((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 13 && e.KeyChar != 68))
                        {
                            e.Handled = true;
                        }
                        break;
                }
               
            }
        }
       
        /// <summary>
        /// Enter is turned into Tab, so it moves to the next cell instead of the grid's default
        /// move down one row. Returning true stops any further handling of Enter. From column 9,
        /// SendKeys queues a second Tab.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
                if (this.dGV.CurrentCell != null)
                {
                    int columnIndex = this.dGV.CurrentCell.ColumnIndex;
                    if (columnIndex == 9)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
		/// <summary>
		/// Clicking the grid ends the current edit, which raises CellEndEdit and so checks and
		/// stores the value.
		/// </summary>
		private void dGV_Click(object sender, EventArgs e)
		{
			this.dGV.EndEdit();
		}
        /// <summary>
        /// Redraws all 16 rows from the given channel array and makes it the shared array. It also
        /// changes the data in place: tone-off text and "None" codes are switched to the current
        /// language, and codes that do not fit the measuring type are cleared. Receive frequencies
        /// outside the band are cleared too. It runs at load, after each language change, and
        /// whenever the mouse leaves the grid.
        /// </summary>
        public void LoadData(DataChannelInfo[] dat)
        {
            channelInforData.dataChannelInfor = dat;
            // Same band table as in dGV_CellEndEdit.
            if (channelInforData.dataRadioInfo.FrequencyBand == 0)
            {
                theMinFreq = 400;
                theMaxFreq = 480;
            }
            else if (channelInforData.dataRadioInfo.FrequencyBand == 1)
            {
                theMinFreq = 136;
                theMaxFreq = 174;
            }
            else if (channelInforData.dataRadioInfo.FrequencyBand == 2)
            {
                theMinFreq = 200;
                theMaxFreq = 260; 
            }
            else if (channelInforData.dataRadioInfo.FrequencyBand == 3)
            {
                theMinFreq = 400;
                theMaxFreq = 470; 
            }

            for (int i = 0; i < 16; i++)
            {
                // An empty RxFreq marks an unused channel. The row is blanked, made read-only
                // except the receive-frequency cell, and its ScanAdd is reset to 0.
                if (channelInforData.dataChannelInfor[i].RxFreq == "")
                {
                    string[] cellsString = {channelInforData.dataChannelInfor[i].ChannelID,
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",                          
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           "",
                                           ""};
                    dGV.Rows[i].SetValues(cellsString);
                    dGV.Rows[i].ReadOnly = true;
                    dGV.Rows[i].Cells[1].ReadOnly = false;
                    
                    channelInforData.dataChannelInfor[i].ScanAdd = 0;
                    continue;
                }
                else
                {
                    // Active channel: every cell except the channel ID is editable.
                    dGV.Rows[i].ReadOnly = false;
                    foreach (DataGridViewCell cell in dGV.Rows[i].Cells) cell.ReadOnly = false;
                    dGV.Rows[i].Cells[0].ReadOnly = true;
                    dGV.Rows[i].Cells[1].Value = channelInforData.dataChannelInfor[i].RxFreq;
                    dGV.Rows[i].Cells[2].Value = channelInforData.dataChannelInfor[i].TxFreq;
                    // Tone-off is stored as display text, so it is switched to the current
                    // language's spelling. Otherwise the cell value would match no item in the
                    // rebuilt tone list.
                    if (lang == "Chinese")
                    {
                        if (channelInforData.dataChannelInfor[i].RxCtsDcs == "Off")
                        {
                            channelInforData.dataChannelInfor[i].RxCtsDcs = "关";
                        }
                        if (channelInforData.dataChannelInfor[i].TxCtsDcs == "Off")
                        {
                            channelInforData.dataChannelInfor[i].TxCtsDcs = "关";
                        }
                    }
                    else
                    {
                        if (channelInforData.dataChannelInfor[i].RxCtsDcs == "关")
                        {
                            channelInforData.dataChannelInfor[i].RxCtsDcs = "Off";
                        }
                        if (channelInforData.dataChannelInfor[i].TxCtsDcs == "关")
                        {
                            channelInforData.dataChannelInfor[i].TxCtsDcs = "Off";
                        }
                    }
                    dGV.Rows[i].Cells[3].Value = channelInforData.dataChannelInfor[i].RxCtsDcs;
                    dGV.Rows[i].Cells[4].Value = channelInforData.dataChannelInfor[i].TxCtsDcs;
                    // Each combo cell is filled only when the stored index is within that list's
                    // upper bound. The bound is 2 items for most lists, 4 for PTT-ID, 5 for
                    // squelch and 8 for auto-call. An index above the bound leaves the cell as it
                    // was.
                    if (channelInforData.dataChannelInfor[i].PowerMode > 1)
                    {
                    }
                    else
                    {
                        dGV.Rows[i].Cells[5].Value = Col_Power.Items[channelInforData.dataChannelInfor[i].PowerMode].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].BandWide > 1)
                    {
                    }
                    else
                    {
                        dGV.Rows[i].Cells[6].Value = Col_BandWide.Items[channelInforData.dataChannelInfor[i].BandWide].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].ScanAdd > 1)
                    {

                    }
                    else
                    {
                        dGV.Rows[i].Cells[7].Value = Col_ScanAdd.Items[channelInforData.dataChannelInfor[i].ScanAdd].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].AutoScan > 1)
                    {
                    }
                    else
                    {
                        dGV.Rows[i].Cells[8].Value = Col_AutoScan.Items[channelInforData.dataChannelInfor[i].AutoScan].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].OptSignal > 1)
                    {

                    }
                    else
                    {
                        dGV.Rows[i].Cells[9].Value = Col_Signal.Items[channelInforData.dataChannelInfor[i].OptSignal].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].PttID > 3)
                    {

                    }
                    else
                    {
                        dGV.Rows[i].Cells[10].Value = Col_PTTID.Items[channelInforData.dataChannelInfor[i].PttID].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].Cepstrum > 1)
                    {

                    }
                    else
                    {
                        dGV.Rows[i].Cells[11].Value = Col_Cepstrum.Items[channelInforData.dataChannelInfor[i].Cepstrum].ToString();
                    }

                    if (channelInforData.dataChannelInfor[i].EscapeNet > 1)
                    {
                    }
                    else
                    {
                        dGV.Rows[i].Cells[12].Value = Col_EscapeNet.Items[channelInforData.dataChannelInfor[i].EscapeNet].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].BusyLock > 1)
                    {

                    }
                    else
                    {
                        dGV.Rows[i].Cells[13].Value = Col_BusyLock.Items[channelInforData.dataChannelInfor[i].BusyLock].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].SqueryMode > 4)
                    {

                    }
                    else
                    {
                        dGV.Rows[i].Cells[14].Value = Col_SQMode.Items[channelInforData.dataChannelInfor[i].SqueryMode].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].Compand > 1)
                    {

                    }
                    else
                    {
                        dGV.Rows[i].Cells[15].Value = Col_Compand.Items[channelInforData.dataChannelInfor[i].Compand].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].Scram > 1)
                    {
                    }
                    else
                    {
                        dGV.Rows[i].Cells[16].Value = Col_Scram.Items[channelInforData.dataChannelInfor[i].Scram].ToString();
                    }
                    if (channelInforData.dataChannelInfor[i].AutoCall > 7)
                    {
                    }
                    else
                    {
                        dGV.Rows[i].Cells[17].Value = Col_AutoCall.Items[channelInforData.dataChannelInfor[i].AutoCall].ToString();
                    }

                    if (channelInforData.dataChannelInfor[i].JmpFreq > 1)
                    { }
                    else
                    { dGV.Rows[i].Cells[18].Value = Col_JmpFreq.Items[channelInforData.dataChannelInfor[i].JmpFreq].ToString(); }

                    if (channelInforData.dataChannelInfor[i].Test_Code > 1)
                    { }
                    else
                    { dGV.Rows[i].Cells[19].Value = Col_DetecedCode.Items[channelInforData.dataChannelInfor[i].Test_Code].ToString(); }


                    // Codes stored as "None" or its Chinese form are switched to the current
                    // language, then shown uppercased.
                    if (lang == "Chinese")
                    {
                        if (channelInforData.dataChannelInfor[i].Frequency_measuring_code_1 == "None")
                        {
                            channelInforData.dataChannelInfor[i].Frequency_measuring_code_1 = "无";
                        }
                        if (channelInforData.dataChannelInfor[i].Frequency_measuring_code_2 == "None")
                        {
                            channelInforData.dataChannelInfor[i].Frequency_measuring_code_2 = "无";
                        }
                    }
                    else
                    {
                        if (channelInforData.dataChannelInfor[i].Frequency_measuring_code_1 == "无")
                        {
                            channelInforData.dataChannelInfor[i].Frequency_measuring_code_1 = "None";
                        }
                        if (channelInforData.dataChannelInfor[i].Frequency_measuring_code_2 == "无")
                        {
                            channelInforData.dataChannelInfor[i].Frequency_measuring_code_2 = "None";
                        }
                    }
                    dGV.Rows[i].Cells[20].Value = channelInforData.dataChannelInfor[i].Frequency_measuring_code_1.ToUpper();
                    dGV.Rows[i].Cells[21].Value = channelInforData.dataChannelInfor[i].Frequency_measuring_code_2.ToUpper();
                    // The same measuring-type cleanup as column 22 in dGV_CellEndEdit runs here
                    // for every loaded row, so both places must change together.
                    if (channelInforData.dataChannelInfor[i].Test_Code_Type > 2)
                    { }
                    else
                    {
                        dGV.Rows[i].Cells[22].Value = Col_MeasureType.Items[channelInforData.dataChannelInfor[i].Test_Code_Type].ToString();
                        if (this.Col_MeasureType.Items.IndexOf(this.dGV.Rows[i].Cells[22].Value) == 0)
                        {
                            if (this.dGV.Rows[i].Cells[20].Value.ToString().Contains("."))
                            {
                                this.dGV.Rows[i].Cells[20].Value = "";
                                channelInforData.dataChannelInfor[i].Frequency_measuring_code_1 = "";
                            }
                            if (this.dGV.Rows[i].Cells[21].Value.ToString().Contains("."))
                            {
                                this.dGV.Rows[i].Cells[21].Value = "";
                                channelInforData.dataChannelInfor[i].Frequency_measuring_code_2 = "";
                            }
                        }
                        else if (this.Col_MeasureType.Items.IndexOf(this.dGV.Rows[i].Cells[22].Value) == 1 || this.Col_MeasureType.Items.IndexOf(this.dGV.Rows[i].Cells[22].Value) == 3)
                        {
                            if (this.dGV.Rows[i].Cells[20].Value.ToString().Contains(".")
                                || this.dGV.Rows[i].Cells[20].Value.ToString().Contains("N")
                                || this.dGV.Rows[i].Cells[20].Value.ToString().Contains("I"))
                            {
                                this.dGV.Rows[i].Cells[20].Value = "";
                                channelInforData.dataChannelInfor[i].Frequency_measuring_code_1 = "";
                            }
                            if (this.dGV.Rows[i].Cells[21].Value.ToString().Contains(".")
                                || this.dGV.Rows[i].Cells[21].Value.ToString().Contains("N")
                                || this.dGV.Rows[i].Cells[21].Value.ToString().Contains("I"))
                            {
                                this.dGV.Rows[i].Cells[21].Value = "";
                                channelInforData.dataChannelInfor[i].Frequency_measuring_code_2 = "";
                            }
                        }
                        else if (this.Col_MeasureType.Items.IndexOf(this.dGV.Rows[i].Cells[22].Value) == 2)
                        {
                            for (int j = 0; j < this.dGV.Rows[i].Cells[20].Value.ToString().Length; j++)
                            {
                                if ((this.dGV.Rows[i].Cells[20].Value.ToString()[j] >= 65) && (this.dGV.Rows[i].Cells[20].Value.ToString()[j] <= 90))
                                {
                                    this.dGV.Rows[i].Cells[20].Value = "";
                                    channelInforData.dataChannelInfor[i].Frequency_measuring_code_1 = "";
                                }
                            }
                            for (int j = 0; j < this.dGV.Rows[i].Cells[21].Value.ToString().Length; j++)
                            {
                                if ((this.dGV.Rows[i].Cells[21].Value.ToString()[j] >= 65) && (this.dGV.Rows[i].Cells[21].Value.ToString()[j] <= 90))
                                {
                                    this.dGV.Rows[i].Cells[21].Value = "";
                                    channelInforData.dataChannelInfor[i].Frequency_measuring_code_2 = "";
                                }
                            }

                            try
                            {
                                if (double.Parse(this.dGV.Rows[i].Cells[20].Value.ToString()) > 255)
                                {
                                    this.dGV.Rows[i].Cells[20].Value = "";
                                    channelInforData.dataChannelInfor[i].Frequency_measuring_code_1 = "";
                                }
                            }
                            catch
                            { }
                            try
                            {
                                if (double.Parse(this.dGV.Rows[i].Cells[21].Value.ToString()) > 255)
                                {
                                    this.dGV.Rows[i].Cells[21].Value = "";
                                    channelInforData.dataChannelInfor[i].Frequency_measuring_code_2 = "";
                                }
                            }
                            catch
                            { }
                        }
                    }

                    // Load-time band check: the first three characters of RxFreq are read as whole
                    // MHz and compared with the limits. With FrequencyBand 1 (136–174), a stored
                    // "435.00000" gives 435. The row is then blanked, RxFreq emptied and ScanAdd
                    // reset, which makes it an unused channel.
                    if (channelInforData.dataChannelInfor[i].RxFreq.Length > 3)
                    {
                        if (Convert.ToUInt16(channelInforData.dataChannelInfor[i].RxFreq.Substring(0, 3)) < this.theMinFreq || Convert.ToUInt16(channelInforData.dataChannelInfor[i].RxFreq.Substring(0, 3)) > this.theMaxFreq)
                        {
                            string[] cellsString1 = {channelInforData.dataChannelInfor[i].ChannelID,
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",                          
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       "",
                                                       ""};
                            channelInforData.dataChannelInfor[i].RxFreq = "";
                            channelInforData.dataChannelInfor[i].ScanAdd = 0;
                            this.dGV.Rows[i].SetValues(cellsString1);

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Switches the UI language. It sets the thread UI culture and reapplies localized
        /// resources to each column by name. It then rebuilds the combo lists, sets the title, and
        /// reloads. Stored settings are indexes into these lists, so the order of entries here
        /// decides which text each saved value shows.
        /// </summary>
        public void changeFormLanguage(string lang)
        {
            this.lang = lang;
            // Any value other than "Chinese" selects en-US.
            if (lang == "Chinese")
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }

            // ApplyResources, keyed by column name, picks the header text for the culture set just
            // above.
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelInfo));
            foreach (DataGridViewColumn col in dGV.Columns)
            {
                resources.ApplyResources(col, col.Name);

            }

            if (lang == "Chinese")
            {
                #region DataGridViewComBoBoxEx
                // Each list is cleared and refilled, so index 0 is always the first entry added
                // here.
                this.Col_Power.Items.Clear();
                this.Col_Power.Items.Add("高");
                this.Col_Power.Items.Add("低");
                // The tone lists are not rebuilt; only item 0 is renamed, so tone entries and
                // their positions stay the same. LoadData relies on this spelling when it converts
                // stored tone-off text.
                this.Col_RxCTS.Items[0] = "关";
                this.Col_TxCTS.Items[0] = "关";
                this.Col_BandWide.Items.Clear();
                this.Col_BandWide.Items.Add("窄带");
                this.Col_BandWide.Items.Add("宽带");
                this.Col_ScanAdd.Items.Clear();
                this.Col_ScanAdd.Items.Add("开");
                // The scan-add list adds its two entries in the opposite order to the auto-scan
                // list below. Stored index 0 therefore shows as the first entry here.
                this.Col_ScanAdd.Items.Add("关");
                this.Col_AutoScan.Items.Clear();
                this.Col_AutoScan.Items.Add("关");
                this.Col_AutoScan.Items.Add("开");
                this.Col_Signal.Items.Clear();
                this.Col_Signal.Items.Add("无");
                this.Col_Signal.Items.Add("DTMF");
                this.Col_PTTID.Items.Clear();
                this.Col_PTTID.Items.Add("无");
                this.Col_PTTID.Items.Add("开始发射");
                this.Col_PTTID.Items.Add("结束发射");
                this.Col_PTTID.Items.Add("两者");
                this.Col_Cepstrum.Items.Clear();
                this.Col_Cepstrum.Items.Add("禁止");
                this.Col_Cepstrum.Items.Add("允许");
                this.Col_EscapeNet.Items.Clear();
                this.Col_EscapeNet.Items.Add("禁止");
                this.Col_EscapeNet.Items.Add("允许");
                this.Col_BusyLock.Items.Clear();
                this.Col_BusyLock.Items.Add("关");
                this.Col_BusyLock.Items.Add("开");
                this.Col_SQMode.Items.Clear();
                this.Col_SQMode.Items.Add("无");
                this.Col_SQMode.Items.Add("QT/DQT");
                this.Col_SQMode.Items.Add("信令");
                this.Col_SQMode.Items.Add("QT/DQT或信令");
                this.Col_SQMode.Items.Add("QT/DQT与信令");
                this.Col_Compand.Items.Clear();
                this.Col_Compand.Items.Add("关闭");
                this.Col_Compand.Items.Add("开启");
                this.Col_Scram.Items.Clear();
                this.Col_Scram.Items.Add("关闭");
                this.Col_Scram.Items.Add("开启");
                this.Col_JmpFreq.Items.Clear();
                this.Col_JmpFreq.Items.Add("关闭");
                this.Col_JmpFreq.Items.Add("开启");

                this.Col_DetecedCode.Items.Clear(); this.Col_DetecedCode.Items.Add("关闭"); 
                this.Col_DetecedCode.Items.Add("开启");
                this.Col_MeasureType.Items.Clear(); this.Col_MeasureType.Items.Add("23位");
                this.Col_MeasureType.Items.Add("24位"); this.Col_MeasureType.Items.Add("CTCSS频率");
                #endregion

                this.Text = "信道参数";
            }
            else
            {
				// Only the English branch applies the user font to the grid.
				this.dGV.Font = new Font(user_def_font, user_def_font_size);
                #region DataGridViewComBoBoxEx
                this.Col_Power.Items.Clear();
                this.Col_Power.Items.Add("High");
                this.Col_Power.Items.Add("Low");
                this.Col_RxCTS.Items[0] = "Off";
                this.Col_TxCTS.Items[0] = "Off";
                this.Col_BandWide.Items.Clear();
                this.Col_BandWide.Items.Add("Narrow");
                this.Col_BandWide.Items.Add("Wide");
                // As in the Chinese branch, scan-add starts with its "On" entry, so index 0 shows
                // as "On".
                this.Col_ScanAdd.Items.Clear();
                this.Col_ScanAdd.Items.Add("On");
                this.Col_ScanAdd.Items.Add("Off");
                this.Col_AutoScan.Items.Clear();
                this.Col_AutoScan.Items.Add("Off");
                this.Col_AutoScan.Items.Add("On");
                this.Col_Signal.Items.Clear();
                this.Col_Signal.Items.Add("None");
                this.Col_Signal.Items.Add("Dtmf");
                this.Col_PTTID.Items.Clear();
                this.Col_PTTID.Items.Add("None");
                this.Col_PTTID.Items.Add("Begin Tx");
                this.Col_PTTID.Items.Add("End Tx");
                this.Col_PTTID.Items.Add("Both");
                this.Col_Cepstrum.Items.Clear();
                this.Col_Cepstrum.Items.Add("Inhibit");
                this.Col_Cepstrum.Items.Add("Allow");
                this.Col_EscapeNet.Items.Clear();
                this.Col_EscapeNet.Items.Add("Inhibit");
                this.Col_EscapeNet.Items.Add("ALLOW");
                this.Col_BusyLock.Items.Clear();
                this.Col_BusyLock.Items.Add("Off");
                this.Col_BusyLock.Items.Add("On");
                this.Col_SQMode.Items.Clear();
                this.Col_SQMode.Items.Add("None");
                this.Col_SQMode.Items.Add("Qt/Dqt");
                this.Col_SQMode.Items.Add("Singal");
                this.Col_SQMode.Items.Add("Qt/Dqt Or Singal");
                this.Col_SQMode.Items.Add("Qt/Dqt And Singal");
                this.Col_Compand.Items.Clear();
                this.Col_Compand.Items.Add("Off");
                this.Col_Compand.Items.Add("On");
                this.Col_Scram.Items.Clear();
                this.Col_Scram.Items.Add("Off");
                this.Col_Scram.Items.Add("On");
                this.Col_JmpFreq.Items.Clear();
                this.Col_JmpFreq.Items.Add("Off");
                this.Col_JmpFreq.Items.Add("On");

                this.Col_DetecedCode.Items.Clear(); this.Col_DetecedCode.Items.Add("Off");
                this.Col_DetecedCode.Items.Add("On");
                this.Col_MeasureType.Items.Clear(); this.Col_MeasureType.Items.Add("23Bit");
                this.Col_MeasureType.Items.Add("24Bit"); this.Col_MeasureType.Items.Add("CTCSS Frequency");
                #endregion

                this.Text = "Channel Information";
            }
            // Reloads so every row shows the new item texts and tone-off spelling.
            LoadData(channelInforData.dataChannelInfor);
        }





        private void dGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int columnIndex = this.dGV.CurrentCell.ColumnIndex;
            int rowIndex = this.dGV.CurrentCell.RowIndex;
        }

        /// <summary>
        /// The channel-ID column is read-only. A click there moves the current cell to the receive
        /// frequency of the same row.
        /// </summary>
        private void dGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dGV.CurrentCell != null)
            {
                int rowIndex = this.dGV.CurrentCell.RowIndex;
                int columnIndex = this.dGV.CurrentCell.ColumnIndex;
                if (columnIndex == 0)
                {
                    this.dGV.CurrentCell = this.dGV.Rows[rowIndex].Cells[1];
                }
            }
        }

        /// <summary>
        /// Reference form width and column widths in pixels, used by changeDgvSize.
        /// </summary>
        double formSize = 760;
        double column1Wide = 45;
        double column2Wide = 65;
        double column3Wide = 65;
        double column4Wide = 70;
        double column5Wide = 70;
        double column6Wide = 45;
        double column7Wide = 45;
        double column8Wide = 60;
        double column14Wide = 65;
        double column18Wide = 55;
        double column19Wide = 55;
        double column20Wide = 65;
        double column21Wide = 65;
        /// <summary>
        /// Scales 13 column widths by the form width divided by the 760 reference. At width 1140
        /// the rate is 1.5, so Col_CH becomes 67 and Col_RxFreq 97 after the int cast truncates.
        /// </summary>
        private void changeDgvSize()
        {
            double rate = this.Size.Width / formSize;
            this.Col_CH.Width = (int)(column1Wide * rate);
            this.Col_RxFreq.Width = (int)(column2Wide * rate);
            this.Col_TxFreq.Width = (int)(column3Wide * rate);
            this.Col_RxCTS.Width = (int)(column4Wide * rate);
            this.Col_TxCTS.Width = (int)(column5Wide * rate);
            this.Col_Power.Width = (int)(column6Wide * rate);
            this.Col_BandWide.Width = (int)(column7Wide * rate);
            this.Col_ScanAdd.Width = (int)(column8Wide * rate);
            this.Col_BusyLock.Width = (int)(column14Wide * rate);
            this.Col_JmpFreq.Width = (int)(column18Wide * rate);
            this.Col_DetecedCode.Width = (int)(column19Wide * rate);
            this.Col_FreqMeasureCode1.Width = (int)(column20Wide * rate);
            this.Col_FreqMeasureCode2.Width = (int)(column21Wide * rate);

           
        }
        private void FormChannelInfo_Resize(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Runs each time a cell editor is shown. The text editor is reused across cells, so every
        /// key filter is detached first to keep handlers from piling up. KeyDown is detached and
        /// then attached again, leaving exactly one copy. Removing with a new delegate works
        /// because delegates compare equal by target and method.
        /// </summary>
        private void dGV_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            int columnIndex = this.dGV.CurrentCell.ColumnIndex;
            int rowIndex = this.dGV.CurrentCell.RowIndex;
            // The as cast returns null for combo editors, so only text editors get their handlers
            // reset.
            DataGridViewTextBoxEditingControl editTxt = e.Control as DataGridViewTextBoxEditingControl;
            if (editTxt != null)
            {
                editTxt.KeyPress -= new KeyPressEventHandler(Cells_KeyPress1);
                editTxt.KeyPress -= new KeyPressEventHandler(Cells_KeyPress2);
                editTxt.KeyPress -= new KeyPressEventHandler(Cells_KeyPress3);
                editTxt.KeyPress -= new KeyPressEventHandler(Cells_KeyPress4);
                editTxt.KeyDown -= new KeyEventHandler(Cells_KeyDown);
                editTxt.KeyDown += new KeyEventHandler(Cells_KeyDown);
            }
            switch (columnIndex)
            {
                // Frequency columns get the digits-and-dot filter, and the existing text is
                // selected so typing replaces it.
                case 1:
                case 2:
                    dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                    dgvTxt.SelectAll();
                    dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress1);
                    break;
                case 20:
                case 21:
                    dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                    dgvTxt.SelectAll();
                    // The measuring-code filter follows the row's type in column 22. Type 0 allows
                    // hex plus N or I, type 2 allows digits and dot, and types 1 and 3 allow hex
                    // only. Any other index attaches no filter.
                    switch (this.Col_MeasureType.Items.IndexOf(this.dGV.Rows[rowIndex].Cells[22].Value))
                    {
                        case 0:
                            dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress3);
                            break;
                        case 2:
                            dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress4);
                            break;
                        case 1:
                        case 3:
                            dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress2);
                            break;
                    }
                    
                    break;
            }

        }
        
        /// <summary>
        /// Whenever an item is selected in a combo box this handler is attached to, it refreshes
        /// cells 2–22 of all 16 rows from the shared data. Each call also subscribes combox_Leave,
        /// which detaches this handler when the box loses focus. Any exception is shown as a
        /// message and ends the refresh.
        /// </summary>
        public void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combox = sender as ComboBox;
            combox.Leave += new EventHandler(combox_Leave);
            try
            {
                if (combox.SelectedItem !=null)
                {
                    // Fixed 16 rows, matching the constructor. The channel-ID and
                    // receive-frequency cells are not refreshed here.
                    for (int rowIndex = 0; rowIndex < 16; rowIndex++)
                    {
                        this.dGV.Rows[rowIndex].Cells[2].Value = channelInforData.dataChannelInfor[rowIndex].TxFreq;


                        this.dGV.Rows[rowIndex].Cells[3].Value = channelInforData.dataChannelInfor[rowIndex].RxCtsDcs;
                        this.dGV.Rows[rowIndex].Cells[4].Value = channelInforData.dataChannelInfor[rowIndex].TxCtsDcs;
                        if (channelInforData.dataChannelInfor[rowIndex].PowerMode > 1)
                        {
                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[5].Value = this.Col_Power.Items[channelInforData.dataChannelInfor[rowIndex].PowerMode].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].BandWide > 1)
                        {
                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[6].Value = this.Col_BandWide.Items[channelInforData.dataChannelInfor[rowIndex].BandWide].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].ScanAdd > 1)
                        {

                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[7].Value = this.Col_ScanAdd.Items[channelInforData.dataChannelInfor[rowIndex].ScanAdd].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].AutoScan > 1)
                        {
                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[8].Value = this.Col_AutoScan.Items[channelInforData.dataChannelInfor[rowIndex].AutoScan].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].OptSignal > 1)
                        {

                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[9].Value = this.Col_Signal.Items[channelInforData.dataChannelInfor[rowIndex].OptSignal].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].PttID > 3)
                        {

                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[10].Value = this.Col_PTTID.Items[channelInforData.dataChannelInfor[rowIndex].PttID].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].Cepstrum > 1)
                        {

                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[11].Value = this.Col_Cepstrum.Items[channelInforData.dataChannelInfor[rowIndex].Cepstrum].ToString();
                        }

                        if (channelInforData.dataChannelInfor[rowIndex].EscapeNet > 1)
                        {
                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[12].Value = this.Col_EscapeNet.Items[channelInforData.dataChannelInfor[rowIndex].EscapeNet].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].BusyLock > 1)
                        {

                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[13].Value = this.Col_BusyLock.Items[channelInforData.dataChannelInfor[rowIndex].BusyLock].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].SqueryMode > 4)
                        {

                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[14].Value = this.Col_SQMode.Items[channelInforData.dataChannelInfor[rowIndex].SqueryMode].ToString(); 
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].Compand > 1)
                        {

                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[15].Value = this.Col_Compand.Items[channelInforData.dataChannelInfor[rowIndex].Compand].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].Scram > 1)
                        {
                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[16].Value = this.Col_Scram.Items[channelInforData.dataChannelInfor[rowIndex].Scram].ToString();
                        }
                        if (channelInforData.dataChannelInfor[rowIndex].AutoCall > 7)
                        {
                        }
                        else
                        {
                            this.dGV.Rows[rowIndex].Cells[17].Value = this.Col_AutoCall.Items[channelInforData.dataChannelInfor[rowIndex].AutoCall].ToString();
                        }

                        if (channelInforData.dataChannelInfor[rowIndex].JmpFreq  > 1)
                        { }
                        else
                        { this.dGV.Rows[rowIndex].Cells[18].Value = this.Col_JmpFreq.Items[channelInforData.dataChannelInfor[rowIndex].JmpFreq ].ToString(); }

                        if (channelInforData.dataChannelInfor[rowIndex].Test_Code  > 1)
                        { }
                        else { this.dGV.Rows[rowIndex].Cells[19].Value = this.Col_DetecedCode.Items[channelInforData.dataChannelInfor[rowIndex].Test_Code].ToString(); }

                        // Codes are shown as stored, without the uppercasing that LoadData
                        // applies.
                        this.dGV.Rows[rowIndex].Cells[20].Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_1;
                        this.dGV.Rows[rowIndex].Cells[21].Value = channelInforData.dataChannelInfor[rowIndex].Frequency_measuring_code_2;
                        if (channelInforData.dataChannelInfor[rowIndex].Test_Code_Type > 2)
                        { }
                        else { this.dGV.Rows[rowIndex].Cells[22].Value = this.Col_MeasureType.Items[channelInforData.dataChannelInfor[rowIndex].Test_Code_Type].ToString(); }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }
        /// <summary>
        /// Detaches ComboBox_SelectedIndexChanged from the box that lost focus; if it was not
        /// attached, the removal does nothing.
        /// </summary>
        public void combox_Leave(object sender, EventArgs e)
        {
            ComboBox combox = sender as ComboBox;
            combox.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Frequency filter: digits, dot and backspace. A dot is refused while the editor is empty,
        /// so the text cannot start with one; a second dot can still be typed and is caught in
        /// dGV_CellEndEdit. char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        private void Cells_KeyPress1(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == 46 || e.KeyChar == 8)
            {
                e.Handled = false;
                // dgvTxt is the editor captured in dGV_EditingControlShowing, and its Text does
                // not yet include the key being pressed.
                if (dgvTxt.Text.Length == 0)
                {
                    if (e.KeyChar == 46)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Hex filter: 0–9, a–f, A–F and backspace.
        /// </summary>
        private void Cells_KeyPress2(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || (e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        private void Cells_KeyPress3(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || (e.KeyChar >= 'a' && e.KeyChar <= 'f') || (e.KeyChar >= 'A' && e.KeyChar <= 'F') || e.KeyChar == 8 || e.KeyChar == 'N' || e.KeyChar == 'I' || e.KeyChar == 'n' || e.KeyChar == 'i')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Digits, dot and backspace, for the numeric measuring-code type.
        /// </summary>
        private void Cells_KeyPress4(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || (e.KeyChar == '.') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clipboard shortcuts inside a cell editor. Ctrl+C copies the grid selection when text is
        /// selected, Ctrl+V pastes a block starting at the current cell, and Ctrl+A selects the
        /// editor text.
        /// </summary>
        private void Cells_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.ActiveControl is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)this.ActiveControl;
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    if (tb.SelectedText != "") CopyData(dGV);
                }
                else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.V)
                {
                    PasteData(dGV);
                }
                else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.A)
                {
                    tb.SelectAll();
                }
            }

        }
        private void CopyData(DataGridView dgv_Test)
        {
            // GetClipboardContent returns the selected cells as tab-separated text.
            Clipboard.SetDataObject(dgv_Test.GetClipboardContent());
        }
        /// <summary>
        /// Copies the selection, then blanks a block of cells the size of the copied text, counting
        /// up and left from the first selected cell. For "a\tb\r\nc\td\r\n" there are 2 tabs and 2
        /// newlines. The trailing newline lowers the row count to 1, and the column count is 2/2 =
        /// 1. Rows row-1 to row and columns column-1 to column are cleared.
        /// </summary>
        private void CutData(DataGridView dgv_Test)
        {
            Clipboard.SetDataObject(dgv_Test.GetClipboardContent());
            // Reads back the text just copied to work out the block size.
            string pasteText = Clipboard.GetText();
            if (string.IsNullOrEmpty(pasteText)) return;
            int colCount = 0;
            int rowCount = 0;
            int i, j;
            for (i = 0; i < pasteText.Length; i++)
            {
                if (pasteText.Substring(i, 1) == "\t") colCount++;//计算共有几列
                if (pasteText.Substring(i, 1) == "\n") rowCount++;//计算共有几行
            }
            if (pasteText.Substring(pasteText.Length - 1, 1) == "\n") rowCount--;//都以“\n”结束的时候，行数就会比实际的都数多1(最后一个行并没有换行符)
            colCount = colCount / (rowCount + 1);// 根据总的制表符个数，和行数（制表符的个数）求出来总列数
            int column = dgv_Test.SelectedCells[0].ColumnIndex;
            int row = dgv_Test.SelectedCells[0].RowIndex;
            for (i = 0; i <= rowCount; i++)
                for (j = 0; j <= colCount; j++)
                    dgv_Test.Rows[row - i].Cells[column - j].Value = "";
        }
        /// <summary>
        /// Pastes tab-separated rows from the clipboard into the grid, starting at the current
        /// cell. Any exception, such as a block running past the last row or column, shows a
        /// size-mismatch message, and cells written before the failure keep their new values.
        /// Values go into cells directly, so dGV_CellEndEdit does not check them, and the next
        /// LoadData redraws the rows from the data.
        /// </summary>
        private void PasteData(DataGridView dgv_Test)
        {
            try
            {
                //从剪贴板获取数据  
                string pasteText = Clipboard.GetText();
                // Empty clipboard text leaves the grid unchanged.
                if (string.IsNullOrEmpty(pasteText)) return;
                int colCount = 0;//一共粘贴的列数
                int rowCount = 0;//一共粘贴的行数
                int i, j;//index
                for (i = 0; i < pasteText.Length; i++)
                {
                    if (pasteText.Substring(i, 1) == "\t") colCount++;//计算共有几列
                    if (pasteText.Substring(i, 1) == "\n") rowCount++;//计算共有几行
                }
                //因为复制的行数后面带了回车，所以提前去掉了一行
                if (pasteText.Substring(pasteText.Length - 1, 1) == "\n") rowCount--;//都以“\n”结束的时候，行数就会比实际的都数多1(最后一个行并没有换行符)
                colCount = colCount / (rowCount + 1);// 根据总的制表符个数，和行数（制表符的个数）求出来总列数
                //创建数组保存数据
                object[,] pastedArry = new object[rowCount + 1, colCount + 1];
                string cellstr = "";
                // Each row is split at tabs. The last column is cut at "\r" if one is present, or
                // takes the rest otherwise. For example, "a\tb\r\nc\td" gives the rows {a, b} and
                // {c, d}.
                for (i = 0; i <= rowCount; i++)
                {
                    for (j = 0; j <= colCount; j++)
                    {
                        if (j != colCount) cellstr = pasteText.Substring(0, pasteText.IndexOf("\t"));//得到单个单元格中的数据
                        if (j != colCount) pasteText = pasteText.Substring(pasteText.IndexOf("\t") + 1);//截去已经得到的单个单元格的数据
                        if (j == colCount && (pasteText.IndexOf("\r") != -1)) cellstr = pasteText.Substring(0, pasteText.IndexOf("\r"));//以“\r\n”结尾的表示换行
                        if (j == colCount && (pasteText.IndexOf("\r") == -1)) cellstr = pasteText.Substring(0);//没有换行符的表示最后一个数据为末尾数据
                        pastedArry[i, j] = cellstr;//将得到的字符串写入数组
                    }
                    pasteText = pasteText.Substring(pasteText.IndexOf("\n") + 1);//截去已经得到的单个单元格的数据
                }
                //将数据写入dgv
                int dgvcolumn = dgv_Test.CurrentRow.Cells.IndexOf(dgv_Test.CurrentCell);
                int dgvrow = dgv_Test.CurrentRow.Index;
                // The block's top-left cell is the current cell, so the grid needs rowCount more
                // rows below it and colCount more columns to its right.
                for (i = 0; i <= rowCount; i++)
                    for (j = 0; j <= colCount; j++)
                        dgv_Test.Rows[i + dgvrow].Cells[j + dgvcolumn].Value = pastedArry[i, j];
            }
            catch
            {
                MessageBox.Show("粘贴区域大小不一致");
            }
        }



       

        /// <summary>
        /// Commits a dirty cell at once, so a combo selection is written to the cell value as soon
        /// as it changes. The value is then ready when dGV_CellEndEdit reads the chosen item.
        /// </summary>
        private void dGV_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            {
                if (this.dGV.IsCurrentCellDirty)
                {
                    this.dGV.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                
                // The channel-ID column is committed whenever its dirty state changes, even when
                // it is not dirty.
                if(this.dGV.CurrentCell.ColumnIndex == 0)
                {
                    this.dGV.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        private void dGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Leaving the grid redraws every row from channelInforData. Any cell text that
        /// dGV_CellEndEdit did not store is replaced, and the load-time cleanups run again.
        /// </summary>
        private void dGV_MouseLeave(object sender, EventArgs e)
        {
            LoadData(channelInforData.dataChannelInfor);
        }

        private void dGV_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dGV_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void dGV_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void FormChannelInfo_TextChanged(object sender, EventArgs e)
        {

            
        }

        private void FormChannelInfo_MouseLeave(object sender, EventArgs e)
        {
         
        }


    }

}

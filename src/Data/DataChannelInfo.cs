/*
 * Stores one channel's settings as plain properties: frequencies and the receive and transmit
 * CtsDcs selections as strings, and switches and modes as integers. Each new instance takes the
 * next value of a shared static counter as its ID, so numbering depends on how many instances were
 * built since counts was last reset. The default CtsDcs text is chosen from FormMain.GetLang when
 * the instance is created.
 */
using System;

namespace CPS_NoneDisplay.Data
{
    public class DataChannelInfo
    {
        /// <summary>
        /// Shared by every instance: counts supplies channel IDs, while r and w are only
        /// incremented, once per constructor, in this class.
        /// </summary>
        public static int counts = 0;
        public static int r = 0;
        public static int w = 0;       

        private String channelID = "";
        private String rxFreq = "";
        private String txFreq = "";
        private String rxCtsDcs = "Off";
        private String txCtsDcs = "Off";
        private int powerMode = 0;
        /// <summary>
        /// bandWide is the only integer setting here that starts at 1 rather than 0.
        /// </summary>
        private int bandWide = 1;
        private int scanAdd = 0;
        private int autoScan = 0;
        private int optSignal = 0;
        private int pttID = 0;
        private int cepstrum = 0;
        private int escapeNet = 0;
        private int busyLock = 0;
        private int squeryMode = 0;
        private int compand = 0;
        private int scram = 0;
        private int autoCall = 0;
        private int jmpFreq = 0;
        private int detected_code = 0;
        private int detected_Code_Type = 0;
        private string frequency_measuring_code_1 = "";
        private string frequency_measuring_code_2 = "";

        /// <summary>
        /// Incrementing before formatting gives the first channel after a reset the ID "1".
        /// </summary>
        public DataChannelInfo()
        {
            DataChannelInfo.counts++;
            DataChannelInfo.r++;
            DataChannelInfo.w++;
            this.ChannelID = DataChannelInfo.counts.ToString();
            // Only the value "Chinese" selects the Chinese default text; any other language gives
            // "Off". The text is fixed at creation and does not follow a later language change.
            if (FormMain.GetLang() == "Chinese")
            {
                this.rxCtsDcs = "关";
                this.txCtsDcs = "关";
            }
            else
            {
                this.rxCtsDcs = "Off";
                this.txCtsDcs = "Off";
            }
        }

        /// <summary>
        /// The two measuring-code strings start empty, and their setters store any value unchecked.
        /// </summary>
        public string Frequency_measuring_code_1
        {
            get { return frequency_measuring_code_1; }
            set { frequency_measuring_code_1 = value; }
        }

        public string Frequency_measuring_code_2
        {
            get { return frequency_measuring_code_2; }
            set { frequency_measuring_code_2 = value; }
        }


        /// <summary>
        /// Test_Code and Test_Code_Type are the public names for the detected_code and
        /// detected_Code_Type fields.
        /// </summary>
        public int Test_Code
        {
            get { return detected_code; }
            set { detected_code = value; }
        }

        public String ChannelID
        {
            get { return channelID; }
            set { channelID = value; }
        }
        public String RxFreq
        {
            get { return rxFreq; }
            set { rxFreq = value; }
        }
        public String TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }
        public String RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }
        public String TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }
        public int PowerMode
        {
            get { return powerMode; }
            set { powerMode = value; }
        }
        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }
        public int ScanAdd
        {
            get { return scanAdd; }
            set { scanAdd = value; }
        }
        public int AutoScan
        {
            get { return autoScan; }
            set { autoScan = value; }
        }
        public int OptSignal
        {
            get { return optSignal; }
            set { optSignal = value; }
        }
        public int PttID
        {
            get { return pttID; }
            set { pttID = value; }
        }
        public int Cepstrum
        {
            get { return cepstrum; }
            set { cepstrum = value; }
        }
        public int EscapeNet
        {
            get { return escapeNet; }
            set { escapeNet = value; }
        }
        public int BusyLock
        {
            get { return busyLock; }
            set { busyLock = value; }
        }
        public int SqueryMode
        {
            get { return squeryMode; }
            set { squeryMode = value; }
        }
        public int Compand
        {
            get { return compand; }
            set { compand = value; }
        }
        public int Scram
        {
            get { return scram; }
            set { scram = value; }
        }
        public int AutoCall
        {
            get { return autoCall; }
            set { autoCall = value; }
        }
        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }

        public int Test_Code_Type
        {
            get { return detected_Code_Type; }
            set { detected_Code_Type = value; }
        }
    }
}

/*
 * Holds identification details for a radio: model and frequency band as integers, serial number,
 * software version and embedded information as strings, and two further integer settings. Every
 * field starts at zero or empty, and the properties store values without checking them.
 */
using System;

namespace CPS_NoneDisplay.Data
{
    public class DataRadioInfo
    {
        private int model = 0;
        public int Model
        {
            get { return model; }
            set { model = value; }
        }
        private String serialNumber = "";
        public String SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        private String softwareVersion = "";
        public String SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }
        private int frequencyBand = 0;
        public int FrequencyBand
        {
            get { return frequencyBand; }
            set { frequencyBand = value; }
        }
        private String embeddedinformation = "";
        public String Embeddedinformation
        {
            get { return embeddedinformation; }
            set { embeddedinformation = value; }
        }
        /// <summary>
        /// JmpFreq and Emb are plain integers with no range check; any value is kept as given.
        /// </summary>
        private int jmpFreq = 0;
        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }
        private int emb = 0;
        public int Emb { 
            get { return emb; } 
            set { emb = value; } 
        }      
    }
}

/*
 * Holds one editable radio configuration: sixteen channel records, system, DTMF and radio-info
 * records, and default model and software version strings.
 */
using System;



namespace CPS_NoneDisplay.Data
{
    public class DataApplication
    {
        public DataChannelInfo[] dataChannelInfor = null;
        public DataSystemInfo dataSysInfor = null;
        public DataDTMF dataDtmf = null;
        public DataRadioInfo dataRadioInfo = null;
        public String softWareVersion = "V1.00";
        public String model = "CV-M8";
        public DataApplication()
        {
            // Resetting the shared counter first makes the sixteen new channels take IDs 1 to 16,
            // because each DataChannelInfo constructor increments it and uses it as the ID.
            DataChannelInfo.counts = 0;
            dataChannelInfor = new DataChannelInfo[16] {new DataChannelInfo(),new DataChannelInfo(),new DataChannelInfo(),new DataChannelInfo(),
                new DataChannelInfo(),new DataChannelInfo(),new DataChannelInfo(),new DataChannelInfo(),
                new DataChannelInfo(),new DataChannelInfo(),new DataChannelInfo(),new DataChannelInfo(),
                new DataChannelInfo(),new DataChannelInfo(),new DataChannelInfo(),new DataChannelInfo()
            };
            dataSysInfor = new DataSystemInfo();
            dataDtmf = new DataDTMF();
            dataRadioInfo = new DataRadioInfo();//初始化机型信息和写频偏值
        }


    }


}

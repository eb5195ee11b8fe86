/*
 * Builds and checks serial command frames. loadData lays out a start byte 0xAA, a total-length
 * byte, the command and direction bytes, the payload, a one-byte checksum and an end byte 0xBB,
 * and check recomputes that checksum on a received frame.
 */
namespace CPS_NoneDisplay.Data
{
    class ComProtocol
    {
        public static byte CMD_VERSION = 0x01;
        public static byte CMD_GO_WRITEMODE = 0x02;
        public static byte CMD_CH_INFO = 0x03;
        public static byte CMD_SYS_INFO = 0x04;
        public static byte CMD_DTMF_INFO = 0x05;
        public static byte CMD_INSERT_INFO = 0x06;
        public static byte DIR_READ = 0x01;
        public static byte DIR_WRITE = 0x00;

        public static byte[] loadData(byte cmd, byte dir, byte[] dataPayload, byte length)
        {
            // The buffer is always 206 bytes; only the first length + 6 carry the frame and the
            // rest stay zero. Example: cmd 0x01, dir 0x01 and no payload give length byte 6,
            // checksum 8 at index 4 and 0xBB at index 5.
            byte[] dataAll = new byte[206];
            byte check = 0;

            dataAll[0] = 0xAA;
            dataAll[1] = (byte)(length + 6);
            dataAll[2] = cmd;
            dataAll[3] = dir;
            // The checksum is the byte sum of the length, command, direction and payload bytes,
            // wrapping modulo 256; the start byte is left out.
            check = (byte)(length + 6 + cmd + dir);
            // A null payload still counts toward the length byte, so those payload bytes stay
            // zero.
            if (dataPayload != null)
            {
                for (int i = 0; i < length; i++)
                {
                    dataAll[i + 4] = dataPayload[i];
                    check += dataPayload[i];
                }
            }
            dataAll[dataAll[1] - 2] = check;
            dataAll[dataAll[1] - 1] = 0xBB;
            return dataAll;
        }

        public static bool check(byte[] data)
        {
            // Recomputes the same wrapping sum from index 1 up to the byte before the checksum and
            // compares it only with the checksum byte; the 0xAA and 0xBB markers are not examined.
            byte sum = (byte)(data[1] + data[2] + data[3]);
            if (data[1] > 6)
            {
                for (int i = 0; i < data[1] - 6; i++)
                {
                    sum += data[i + 4];
                }
            }
            if (sum == data[data[1] - 2])
                return true;
            else
                return false;
        }
    }
}

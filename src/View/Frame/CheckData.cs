namespace SolarStationMonitor.View.Frame
{
    public class CheckData
    {
        /// <summary>
        /// CRC16_C校验码产生
        /// </summary>
        public static byte[] CRC16_C(byte[] data)
        {
            // CRC register starts as 0xFFFF, split into high and low bytes; the result is returned
            // low byte first.
            byte CRCH = 0xFF;
            byte CRCL = 0xFF;
            byte byTemp;

            byte CRCH_L = 0x01;

            byte CRCL_L = 0xA0;
            byte lCRCH;
            byte lCRCL;
            byte[] bytedata = data;
            for (int i = 0; i < bytedata.Length; i++)
            {
                CRCH = (byte)(CRCH ^ bytedata[i]);

                // Eight shifts per input byte; the 16-bit register is shifted right as two bytes,
                // carrying bit 0 of the low byte into bit 7 of the high byte.
                for (int j = 0; j <= 7; j++)
                {
                    lCRCH = CRCH;

                    lCRCL = CRCL;

                    CRCL = (byte)(CRCL >> 1);

                    CRCH = (byte)(CRCH >> 1);

                    byTemp = (byte)(lCRCL & 0x01);

                    if (byTemp == 0x01)

                        CRCH = (byte)(CRCH | 0x80);

                    byTemp = (byte)(lCRCH & 0x01);

                    // The test uses the high byte's bit 0 from before the shift, which is the bit
                    // shifted out of the register.
                    if (byTemp == 0x01)
                    {

                        CRCL = (byte)(CRCL ^ CRCL_L);

                        CRCH = (byte)(CRCH ^ CRCH_L);

                    }

                }

            }
            return new byte[2] { CRCL, CRCH };
        }
    }
}

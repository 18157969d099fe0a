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
            // high byte first.
            byte crcLow = 0xFF;
            byte crcHigh = 0xFF;
            byte byTemp;

            byte polyLow = 0x01;

            byte polyHigh = 0xA0;
            byte prevLow;
            byte prevHigh;
            byte[] bytedata = data;
            for (int i = 0; i < bytedata.Length; i++)
            {
                crcLow = (byte)(crcLow ^ bytedata[i]);

                // Eight shifts per input byte; the 16-bit register is shifted right as two bytes,
                // carrying bit 0 of the high byte into bit 7 of the low byte.
                for (int j = 0; j <= 7; j++)
                {
                    prevLow = crcLow;

                    prevHigh = crcHigh;

                    crcHigh = (byte)(crcHigh >> 1);

                    crcLow = (byte)(crcLow >> 1);

                    byTemp = (byte)(prevHigh & 0x01);

                    if (byTemp == 0x01)

                        crcLow = (byte)(crcLow | 0x80);

                    byTemp = (byte)(prevLow & 0x01);

                    // The test uses the low byte's bit 0 from before the shift, which is the bit
                    // shifted out of the register.
                    if (byTemp == 0x01)
                    {

                        crcHigh = (byte)(crcHigh ^ polyHigh);

                        crcLow = (byte)(crcLow ^ polyLow);

                    }

                }

            }
            return new byte[2] { crcHigh, crcLow };
        }
    }
}

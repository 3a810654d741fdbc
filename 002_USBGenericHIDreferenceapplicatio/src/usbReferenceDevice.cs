using System;
using System.Linq;
using System.Text;
using USB_Generic_HID_reference_application.Properties;
using usbGenericHidCommunications;

namespace USB_Generic_HID_reference_application
{
    // This object inherits from the reference application communications class.
    //
    // The object provides methods to access device-specific run-time features that are
    // not simply Inputs and Outputs.  i.e. Writing a single report to a single LED,
    // or reading a temperature sample or a push-button.
    //
    // Communications methods that should be always available are defined in the class
    // that is inherited from, i.e. initiateCommunicationWithDevice() and
    // writeReportToDevice() and readSingleReportFromDevice() and
    // writeRawReportToDevice() and readRawReportFromDevice().

    class usbReferenceDevice : usbGenericHidCommunication
    {
        public usbReferenceDevice (Int32 vid, Int32 pid) : base (vid, pid)
        {
        }
        /// <summary>
        /// Sends calibration command 0x20 with 0x22 in byte 2, then waits for the completion
        /// report. calibrateDown differs only in sending 0x12.
        /// </summary>
        public bool calibrateRight()
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            // Byte 0 holds the report ID 0 and byte 1 the command, and the rest of the seven-byte
            // report is payload.
            txData[0] = 0x00;
            /* Report ID */
            txData[1] = 0x20;
            /* Command to perform calibration */
            txData[2] = 0x22;
            for (int i = 3; i < 7; i++)
            {
                txData[i] = 0;
            }

            bool result = writeRawReportToDevice(txData); // Blocking

            if (result)
                readSingleReportFromDevice(ref rxData);


            // A status byte of 0x01 in the first reply counts as accepted even when the read call
            // itself returned false, and any other status as refused.
            result = rxData[1] == 0x01;

            if (result)
            {
                // Returns true only once a report with 0x21 in byte 1 arrives. Other reports are
                // dropped, and a failed read ends the wait with false.
                result = readSingleReportFromDevice(ref rxData);
                while (result && rxData[1] != 0x21) result = readSingleReportFromDevice(ref rxData);
                return result;
            }
            else
                return result;
        }

        public bool calibrateDown()
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            txData[0] = 0x00;
            /* Report ID */
            txData[1] = 0x20;
            /* Command to perform calibration */
            txData[2] = 0x12;
            for (int i = 3; i < 7; i++)
            {
                txData[i] = 0;
            }

            bool result = writeRawReportToDevice(txData); // Blocking

            if (result)
                readSingleReportFromDevice(ref rxData);

            result = rxData[1] == 0x01;

            if (result)
            {
                result = readSingleReportFromDevice(ref rxData);
                while (result && rxData[1] != 0x21) result = readSingleReportFromDevice(ref rxData);
                return result;
            }
            else return result;
        }

        /// <summary>
        /// Writes a register with command 0xF2. It is true only when the write and the reply read
        /// succeed and byte 1 of the reply is 0x01.
        /// </summary>
        public bool send(decimal adress, decimal data_1, decimal data_2)
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            txData[0] = 0x00;
            /* Report ID */
            txData[1] = 0xF2;
            // Casting a decimal to byte drops the fraction and throws OverflowException outside 0
            // to 255, so 12.7 becomes 12.
            txData[2] = (byte)adress;
            // data_2 is placed before data_1: index 3 takes data_2 and index 4 takes data_1.
            txData[3] = (byte)(data_2);
            txData[4] = (byte)data_1;
            txData[5] = 00;
            txData[6] = 00;

            bool result = writeRawReportToDevice(txData); // Blocking

            if (result)
            {
                result = readSingleReportFromDevice(ref rxData);
                if (rxData[1] == 0x01)
                    return result;
                else
                    return false;
            }
            else return result;
        }

        /// <summary>
        /// Sets a filter with command 0x32, with the filter and strength in bytes 2 and 3. The
        /// success rule is the same as in send.
        /// </summary>
        public bool setFilter(decimal filter, decimal strength)
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            txData[0] = 0x00;
            /* Report ID */
            txData[1] = 0x32;
            txData[2] = (byte)filter;
            txData[3] = (byte)(strength);
            txData[4] = 00;
            txData[5] = 00;
            txData[6] = 00;

            bool result = writeRawReportToDevice(txData); // Blocking

            if (result)
            {
                result = readSingleReportFromDevice(ref rxData);
                if (rxData[1] == 0x01)
                    return result;
                else
                    return false;
            }
            else return result;
        }

        public String read(decimal adress)
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            txData[0] = 0x00;    /* Report ID */
            txData[1] = 0xF0;   /* Command to read the register */
            txData[2] = (byte)adress;
            txData[3] = 0x00; // Data; NA for read
            txData[4] = 0x00;
            txData[5] = 0x00;
            txData[6] = 0x00;

            bool result = writeRawReportToDevice(txData); // Blocking
            if (result)
                result = readSingleReportFromDevice(ref rxData);
            else
                return string.Empty;

            // A zero status byte returns an empty string, the same as a failed write.
            if (rxData[1] == 0x00)
            {
                return String.Empty;
            }

            String echo = "";
            // Byte 0 is skipped, and bytes 1 to 6 become hex pairs each followed by a space, so
            // 0x01 and 0x0A give "01 0A ".
            for (int i = 1; i < rxData.Length; i++)
            {
                echo += rxData[i].ToString("X2") + " ";
            }

            return echo;
        }

        public String read_version(decimal adress)
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            txData[0] = 0x00;    /* Report ID */
            txData[1] = 0xF0;   /* Command to read the register */
            txData[2] = (byte)adress;
            txData[3] = 0x00; // Data; NA for read
            txData[4] = 0x00;
            txData[5] = 0x00;
            txData[6] = 0x00;

            bool result = writeRawReportToDevice(txData); // Blocking
            if (result)
                result = readSingleReportFromDevice(ref rxData);
            else
                return string.Empty;

            if (rxData[1] == 0x00)
            {
                return String.Empty;
            }

            String echo = "";
            // Only bytes 3 to 6 form the version, each as hex plus a dot, so 01 02 03 04 gives
            // "01.02.03.04." with a trailing dot.
            for (int i = 3; i < rxData.Length; i++)
            {
                echo += rxData[i].ToString("X2") + ".";
            }

            return echo;
        }

        /// <summary>
        /// Reads one register byte with command 0xF0 and waits for the 0xF1 reply, or until a read
        /// fails. A zero status returns 0xFF, which matches a register holding 0xFF.
        /// </summary>
        public int read_value(decimal adress)
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            txData[0] = 0x00;    /* Report ID */
            txData[1] = 0xF0;   /* Command to read the register */
            txData[2] = (byte)adress;
            txData[3] = 0x00; // Data; NA for read
            txData[4] = 0x00;
            txData[5] = 0x00;
            txData[6] = 0x00;

            bool result = writeRawReportToDevice(txData); // Blocking
            if (result)
                readSingleReportFromDevice(ref rxData);


            result = rxData[1] == 0x01; // Status


            if (result)
            {
                result = readSingleReportFromDevice(ref rxData);
                while (result && rxData[1] != 0xF1) result = readSingleReportFromDevice(ref rxData);
                return rxData[3]; // Address and Value starts from byte 4 ( index 3 )
            }
            else if (rxData[1] == 0x00)
                return 0xFF;
            else
                return rxData[3];
        }


        public int read_value_word(decimal adress)
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            txData[0] = 0x00;    /* Report ID */
            txData[1] = 0xF0;   /* Command to read the register */
            txData[2] = (byte)adress;
            txData[3] = 0x00; // Data; NA for read
            txData[4] = 0x00;
            txData[5] = 0x00;
            txData[6] = 0x00;

            bool result = writeRawReportToDevice(txData); // Blocking
            if (result)
                readSingleReportFromDevice(ref rxData);


            result = rxData[1] == 0x01; // Status


            if (result)
            {
                result = readSingleReportFromDevice(ref rxData);
                while (result && rxData[1] != 0xF1) result = readSingleReportFromDevice(ref rxData);
                // Index 4 is the high byte and index 3 the low byte, so 0x12 and 0x34 give 0x1234
                // = 4660.
                return rxData[4] << 8 | rxData[3]; // Address and Value starts from byte 4 ( index 3 )
            }
            else if (rxData[1] == 0x00)
                return 0xFF;
            else
                return rxData[4] << 8 | rxData[3];
        }

        public int read_filter_value(decimal adress)
        {
            byte[] txData = new byte[7];
            byte[] rxData = new byte[7];

            txData[0] = 0x00;    /* Report ID */
            txData[1] = 0x30;   /* Command to read the filter settings */


            txData[2] = 0x00;
            txData[3] = 0x00;
            txData[4] = 0x00;
            txData[5] = 0x00;
            txData[6] = 0x00;

            bool result = writeRawReportToDevice(txData); // Blocking
            if (result)
                readSingleReportFromDevice(ref rxData);


            result = rxData[1] == 0x01; // Status


            if (result)
            {
                result = readSingleReportFromDevice(ref rxData);
                while (result && rxData[1] != 0x31) result = readSingleReportFromDevice(ref rxData);
                // The byte order is the reverse of read_value_word: index 2 is high and index 3
                // low, so 0x01 and 0x02 give 258.
                return rxData[2] << 8 | rxData[3];
            }
            else if (rxData[1] == 0x00)
                return 0xFF;
            else
                return rxData[2] << 8 | rxData[3];
        }

        public String collectDebug()
        {
            byte[] txData = new byte[5];
            byte[] rxData = new byte[5];

            txData[0] = 0x00;    /* Report ID */
            txData[1] = 0x10;   /* Command to collect and write Debug feedback to report */

            if (rxData[1] == 0x00)
            {
                return String.Empty;
            }

            else
                return System.Text.Encoding.ASCII.GetString(rxData, 2, rxData[1]);


        }
    }
}

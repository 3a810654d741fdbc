/*
 * Wraps a HID device in request-and-reply helpers. Each public method fills a report whose byte 0
 * is report ID zero and byte 1 a command code, writes it through the base class, and then reads
 * one or more reply reports into a buffer of the same length. Methods that return bool report true
 * only when the write and reads succeed and reply byte 1 holds the expected status: 0x01 for
 * acknowledgement, or 0x21 for calibration completion. The string and int readers turn reply bytes
 * into hex text or a single value instead. Reports are either 5 or 7 bytes long, depending on the
 * method.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using usbGenericHidCommunications;

namespace USB_Generic_HID_reference_application
{
    class usbReferenceDevice : usbGenericHidCommunication //Inherits from the base USB class.
    {
        public usbReferenceDevice(int vid, int pid) : base(vid, pid)
        {
            //Constructor.
        }



      
        /// <summary>
        /// Sends command 0x20 with axis code 0x22 in a 7-byte report. The device answers with an
        /// acknowledgement and then a completion report. Any status other than 0x01 in the first
        /// reply refuses the request, and the call returns false.
        /// </summary>
        public bool calibrateRight()
        {

            byte[] buffer = new byte[7];
            byte[] inputBuffer = new byte[7];

            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0x20; //Used by the device to identify the command being sent.
            buffer[2] = 0x22;
            // Bytes 3 to 6 are padding; a new byte array already starts at zero, so this loop only
            // makes the padding explicit.
            for (int i = 3; i < 7; i++)
            {
                buffer[i] = 0x00;
            }

            bool trans = base.writeRawReportToDevice(buffer);
            if (trans == true)
            {
                trans = base.readSingleReportFromDevice(ref inputBuffer);
                // The status check runs even when the read failed. trans ends true only if the
                // read succeeded and byte 1 is 0x01.
                if (inputBuffer[1] != 0x01)
                {
                    trans = false;
                }
            }
            if (trans == true)
            {
                // The second read waits for the completion report and overwrites the
                // acknowledgement in inputBuffer. Only 0x21 in byte 1 counts as done, so a
                // different status returns false even though the read itself succeeded.
                trans = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] == 0x21)
                {
                    return trans;
                }
                return false;
            }
            return trans;
        }

        /// <summary>
        /// Uses the same two-stage exchange as calibrateRight, first the 0x01 acknowledgement and
        /// then the 0x21 completion, and differs only in sending axis code 0x12 in byte 2.
        /// </summary>
        public bool calibrateDown()
        {

            byte[] buffer = new byte[7];
            byte[] inputBuffer = new byte[7];

            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0x20; //Used by the device to identify the command being sent.
            buffer[2] = 0x12;
            for (int i = 3; i < 7; i++)
            {
                buffer[i] = 0x00;
            }

            bool trans = base.writeRawReportToDevice(buffer);
            if (trans == true)
            {
                trans = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] != 0x01)
                {
                    trans = false;
                }
            }
            if (trans == true)
            {
                trans = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] == 0x21)
                {
                    return trans;
                }
                return false;
            }
            return trans;
        }

        /// <summary>
        /// Sends command 0xF2 with a sub-command byte and a 32-bit value split little-endian across
        /// bytes 3 to 6. For data 0x12345678 the report is 00 F2 command 78 56 34 12. It returns
        /// true only if the write and the single reply read succeed and reply byte 1 is 0x01.
        /// </summary>
        public bool sendCalibrationData(byte command, UInt32 data)
        {
            byte[] buffer = new byte[7];
            byte[] inputBuffer = new byte[7];

            buffer[0] = 0;
            buffer[1] = 0xF2;
            buffer[2] = command;
            buffer[3] = (byte)(data & 0x000000FF);
            buffer[4] = (byte)((data >> 8) & 0x000000FF);
            buffer[5] = (byte)((data >> 16) & 0x000000FF);
            buffer[6] = (byte)(data >> 24);

            bool write = base.writeRawReportToDevice(buffer);
            if (write == true)
            {
                write = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] == 0x01)
                {
                    return write;
                }
                return false;
            }
            return write;
        }







        /// <summary>
        /// Sends the same command bytes as calibrateRight (0x20, 0x22), but in a 5-byte report with
        /// two padding bytes. It waits only for the 0x01 acknowledgement, not for a 0x21 completion
        /// report.
        /// </summary>
        public bool test4()
        {           

            byte[] buffer = new byte[5];
            byte[] inputBuffer = new byte[5];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0x20; //Used by the device to identify the command being sent.
            buffer[2] = 0x22;
            for (int i = 3; i < 5; i++)
            {
                buffer[i] = 0x00;
            }

            bool trans = base.writeRawReportToDevice(buffer);
            
             if (trans == true)
            {
                trans = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] == 0x01)
                {
                    return trans;
                }
                return false;
            }
            return trans;
        }

        /// <summary>
        /// Works like test4 but sends 0x00 in byte 2.
        /// </summary>
        public bool test5()
        {

            byte[] buffer = new byte[5];
            byte[] inputBuffer = new byte[5];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0x20; //Used by the device to identify the command being sent.
            buffer[2] = 0x00;
            for (int i = 3; i < 5; i++)
            {
                buffer[i] = 0x00;
            }

            bool trans = base.writeRawReportToDevice(buffer);
            if (trans == true)
            {
                trans = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] == 0x01)
                {
                    return trans;
                }
                return false;
            }
            return trans;
        }


       
        /// <summary>
        /// Writes command 0xF2 with an address byte and two data bytes, then accepts only a 0x01
        /// reply status. Each decimal becomes a byte through an explicit cast, which drops the
        /// fraction (12.7 becomes 12) and throws OverflowException for values outside 0 to 255.
        /// </summary>
        public bool send(decimal adress, decimal data_1, decimal data_2)
        {
            byte[] buffer = new byte[5];
            byte[] inputBuffer = new byte[5];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0xF2; //Used by the device to identify the command being sent.
            buffer[2] = (byte)adress;
            buffer[3] = (byte)data_1;
            buffer[4] = (byte)data_2;
            bool write = base.writeRawReportToDevice(buffer);
            if (write == true)
            {
                write = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] == 0x01)
                {
                    return write;
                }
                return false;
            }

            return write;
        }

        /// <summary>
        /// Queries an address with command 0xF0 and returns reply bytes 1 to 4 as hex separated by
        /// spaces. A reply of 00 01 05 2A 00 gives "01 05 2A 00 ", with a trailing space.
        /// </summary>
        public string read(decimal adress) {

            byte[] buffer = new byte[5];
            byte[] inputBuffer = new byte[5];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0xF0; //Used by the device to identify the command being sent.
            buffer[2] = (byte)adress;
            buffer[3] = 0x00;
            buffer[4] = 0x00;
            bool write = base.writeRawReportToDevice(buffer);
            if (write == true)
            {
                
                base.readSingleReportFromDevice(ref inputBuffer);
               
            }
            // If the write fails, inputBuffer is still all zeros, so this branch returns the empty
            // string.
            if (inputBuffer[1] == 0x00)
            {
                return string.Empty;
            }

            string value = string.Empty;
            for (int i = 1; i < inputBuffer.Length; i++)
            {
                value += inputBuffer[i].ToString("X2") + " ";
            }
          
            return value;
        }

        /// <summary>
        /// Sends the same 0xF0 query, but in a 7-byte report.
        /// </summary>
        public string read_version(decimal adress) {
            byte[] buffer = new byte[7];
            byte[] inputBuffer = new byte[7];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0xF0; //Used by the device to identify the command being sent.
            buffer[2] = (byte)adress;
            buffer[3] = 0x00;
            buffer[4] = 0x00;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            bool write = base.writeRawReportToDevice(buffer);
            if (write == true)
            {

                base.readSingleReportFromDevice(ref inputBuffer);

            }
            // Byte 1 is used only for this zero test and byte 2 is never read.
            if (inputBuffer[1] == 0x00)
            {
                return string.Empty;
            }

            string value = string.Empty;
            // Formats only reply bytes 3 to 6, each followed by a dot, so 01 02 03 04 gives
            // "01.02.03.04." with a trailing dot.
            for (int i = 3; i < inputBuffer.Length; i++)
            {
                value += inputBuffer[i].ToString("X2") + ".";
            }

            
           
            

            return value;
        }

        /// <summary>
        /// Sends command 0x32 with filter in byte 2 and strength in byte 3. The decimal casts
        /// follow the same rules as in send, and success needs a 0x01 reply status.
        /// </summary>
        public bool setFilter(decimal filter, decimal strength)
        {



            byte[] buffer = new byte[7];
            byte[] inputBuffer = new byte[7];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0x32; //Used by the device to identify the command being sent.
            buffer[2] = (byte)filter;
            buffer[3] = (byte)strength;
            buffer[4] = 0x00;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            bool write = base.writeRawReportToDevice(buffer);
            if (write == true)
            {
                write = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] == 0x01)
                {
                    return write;
                }
                return false;
            }
            return write;

        }

         /// <summary>
         /// Sends a fixed report, command 0xF2 with sub-command 0x40 and a zero value, and uses the
         /// same acknowledgement check as sendCalibrationData.
         /// </summary>
         public bool doubleClickOff()
        {

            byte[] buffer = new byte[7];
            byte[] inputBuffer = new byte[7];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0xF2; //Used by the device to identify the command being sent.
            buffer[2] = 0x40;
            buffer[3] = 0x00;
            buffer[4] = 0x00;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            bool write = base.writeRawReportToDevice(buffer);
            if (write == true)
            {
                write = base.readSingleReportFromDevice(ref inputBuffer);
                if (inputBuffer[1] == 0x01)
                {
                    return write;
                }
                return false;
            }
              return write;
        }



        /// <summary>
        /// Sends command 0xFF with a fixed five-byte payload in bytes 2 to 6, then formats reply
        /// bytes 3 to 6 the same way as read_version. An empty result means reply byte 1 was zero,
        /// which includes the case of a failed write.
        /// </summary>
        public string restore_defaults()
        {
            byte[] buffer = new byte[7];
            byte[] inputBuffer = new byte[7];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0xFF; //Used by the device to identify the command being sent.
            buffer[2] = 0x52;
            buffer[3] = 0x65;
            buffer[4] = 0x73;
            buffer[5] = 0x65;
            buffer[6] = 0x74;
            bool write = base.writeRawReportToDevice(buffer);
            if (write == true)
            {

                base.readSingleReportFromDevice(ref inputBuffer);

            }
            if (inputBuffer[1] == 0x00)
            {
                return string.Empty;
            }

            string value = string.Empty;
            for (int i = 3; i < inputBuffer.Length; i++)
            {
                value += inputBuffer[i].ToString("X2") + ".";
            }


          

            return value;
        }



       
        /// <summary>
        /// Returns reply byte 3 of an 0xF0 query as an int from 0 to 255. It returns 255 when reply
        /// byte 1 is zero, which also happens after a failed write.
        /// </summary>
        public int read_value(decimal adress)
        {
            byte[] buffer = new byte[5];
            byte[] inputBuffer = new byte[5];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0xF0; //Used by the device to identify the command being sent.
            buffer[2] = (byte)adress;
            buffer[3] = 0x00;
            buffer[4] = 0x00;
            bool write = base.writeRawReportToDevice(buffer);
            if (write == true)
            {

                base.readSingleReportFromDevice(ref inputBuffer);

            }
            if (inputBuffer[1] == 0x00)
            {
                return 255;
            }


            return inputBuffer[3];
        }

        

        public string collectDebug()
        {
            byte[] buffer = new byte[5];
            byte[] inputBuffer = new byte[5];
            buffer[0] = 0; //Report ID (zero)
            buffer[1] = 0x10; //Used by the device to identify the command being sent.
               
            if (inputBuffer[1] == 0x00)
            {
                return string.Empty;
            }

            // Byte 1 is taken as the character count, and the text is decoded as ASCII starting at
            // byte 2.
            return System.Text.Encoding.ASCII.GetString(inputBuffer, 2, inputBuffer[1]);
        }   
    }
}

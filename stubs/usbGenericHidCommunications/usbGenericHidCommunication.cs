// Replacement for the HID library usbGenericHidCommunications, which no package registry serves.
// It holds only the members that the two programs call, and it talks to receiverStandIn, which
// stands for the USB receiver itself, instead of to the operating system's HID driver.
using System;
using System.Windows.Forms;

namespace usbGenericHidCommunications
{
    public class usbGenericHidCommunication
    {
        public delegate void usbEventsHandler(object sender, EventArgs e);

        // Raised by findTargetDevice, and on the UI thread whenever the receiver comes or goes.
        public event usbEventsHandler usbEvent;

        public bool isDeviceAttached { get; private set; }

        readonly receiverStandIn receiver;
        Timer deviceWatch;

        public usbGenericHidCommunication(int vid, int pid)
        {
            receiver = new receiverStandIn(vid, pid);
        }

        public bool findTargetDevice()
        {
            isDeviceAttached = receiver.isPluggedIn;
            if (deviceWatch == null)
            {
                deviceWatch = new Timer { Interval = 500 };
                deviceWatch.Tick += delegate
                {
                    if (receiver.isPluggedIn != isDeviceAttached) findTargetDevice();
                };
                deviceWatch.Start();
            }
            if (usbEvent != null) usbEvent(this, EventArgs.Empty);
            return isDeviceAttached;
        }

        public bool writeRawReportToDevice(byte[] outputReportBuffer)
        {
            return receiver.takeReport(outputReportBuffer);
        }

        public bool readSingleReportFromDevice(ref byte[] inputReportBuffer)
        {
            return receiver.giveReport(inputReportBuffer);
        }
    }
}

/*
 * Checks the setup program's receiver protocol directly: calibration data written to registers
 * reads back, restore_defaults resets it, and calibrations follow the receiver's presence. The
 * wizard tests also use ask to read registers without going through the window.
 */
using System.IO;
using USB_Generic_HID_reference_application;
using Xunit;

public class protocolTests
{
    // The value in the receiver's second reply to a request: the register little-endian from
    // byte 3, or the filter from byte 2 (high) and byte 3 (low).
    internal static uint ask(usbGenericHidCommunications.usbGenericHidCommunication receiver, byte command, byte address)
    {
        byte[] reply = new byte[7];
        // Byte 0 stays 0, byte 1 is the command (0xF0 reads a register, 0x30 the filter) and byte
        // 2 the address; the data bytes are zero.
        Assert.True(receiver.writeRawReportToDevice(new byte[] { 0, command, address, 0, 0, 0, 0 }));
        // The first reply is only an acknowledgement, so a second read is needed for the value.
        Assert.True(receiver.readSingleReportFromDevice(ref reply));
        Assert.True(receiver.readSingleReportFromDevice(ref reply));
        // For example, a register holding 0x12345678 arrives as 78 56 34 12 in bytes 3 to 6, while
        // filter 4 with strength 60 arrives as 4 and 60 in bytes 2 and 3, giving 1084.
        return command == 0x30 ? (uint)(reply[2] << 8 | reply[3]) : (uint)(reply[3] | reply[4] << 8 | reply[5] << 16 | reply[6] << 24);
    }

    static uint register(usbReferenceDevice device, byte address) { return ask(device, 0xF0, address); }

    [Fact]
    public void calibration_data_lands_in_its_register_and_restore_defaults_puts_the_defaults_back()
    {
        testHelpers.useReceiver(true);
        usbReferenceDevice device = new usbReferenceDevice(1240, 63684);
        // 0x30 is register 48; its value before any write is kept so the restore can be checked
        // against it.
        uint speed = register(device, 0x30);
        Assert.True(device.sendCalibrationData(0x15, 0x12345678));
        Assert.True(device.sendCalibrationData(0x30, 0x90));
        Assert.Equal(0x12345678u, register(device, 0x15));
        Assert.Equal(0x90u, register(device, 0x30));
        Assert.NotEqual(string.Empty, device.restore_defaults());
        // Register 0x15 has no default of its own, so after the restore it reads 0.
        Assert.Equal(0u, register(device, 0x15));
        Assert.Equal(speed, register(device, 0x30));
    }

    [Fact]
    public void calibrations_succeed_with_the_receiver_plugged_in_and_fail_without_it()
    {
        string receiver = testHelpers.useReceiver(true);
        usbReferenceDevice device = new usbReferenceDevice(1240, 63684);
        Assert.True(device.calibrateRight());
        Assert.True(device.calibrateDown());
        File.Delete(receiver);
        Assert.False(device.calibrateRight());
        Assert.False(device.calibrateDown());
    }
}

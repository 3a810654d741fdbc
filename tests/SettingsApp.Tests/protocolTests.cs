/*
 * Drives usbReferenceDevice against the receiver file that testHelpers.useReceiver creates. It
 * checks that values written through the device's methods read back unchanged, and that
 * calibrations depend on the file being there. In four hex digits, the IDs 1240 and 0xF8C4 are
 * 04D8 and F8C4, which is the file name useReceiver writes.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using USB_Generic_HID_reference_application;
using Xunit;

public class protocolTests
{
    [Fact]
    public void a_word_written_by_send_reads_back_through_read_value_word()
    {
        testHelpers.useReceiver(true);
        usbReferenceDevice device = new usbReferenceDevice(1240, 0xF8C4);
        // 1 and 44 combine as 1 × 256 + 44 = 300, which is 0x012C.
        Assert.True(device.send(49, 1, 44)); // high byte 1, low byte 44
        Assert.Equal(0x012C, device.read_value_word(49));
    }

    [Fact]
    public void setFilter_reads_back_through_read_filter_value()
    {
        testHelpers.useReceiver(true);
        usbReferenceDevice device = new usbReferenceDevice(1240, 0xF8C4);
        Assert.True(device.setFilter(4, 60));
        // The mode lands in the high byte and the strength in the low byte, so 4 << 8 | 60 = 1084.
        Assert.Equal(4 << 8 | 60, device.read_filter_value(48));
    }

    [Fact]
    public async Task calibrations_succeed_with_the_receiver_plugged_in_and_fail_without_it()
    {
        string receiver = testHelpers.useReceiver(true);
        usbReferenceDevice device = new usbReferenceDevice(1240, 0xF8C4);
        Assert.True(device.calibrateRight());
        Assert.True(device.calibrateDown());
        // With the receiver file gone, every request is refused at once, so both calibrations fail
        // without waiting.
        File.Delete(receiver);
        Assert.False(device.calibrateRight());
        Assert.False(device.calibrateDown());

        // Pulled out before the calibration completes, the wait ends in failure.
        File.WriteAllText(receiver, "");
        // The calibrate request is accepted and its completion reply falls due two seconds later;
        // deleting the file half a second in makes the reader's wait loop see the receiver gone
        // and return false.
        new Thread(() => { Thread.Sleep(500); File.Delete(receiver); }).Start();
        Task<bool> right = Task.Run(() => device.calibrateRight());
        // The ten-second delay bounds the test if the wait never ends, and Assert.Same confirms
        // that the calibration finished first.
        Assert.Same(right, await Task.WhenAny(right, Task.Delay(10000)));
        Assert.False(await right);
    }
}

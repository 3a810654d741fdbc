/*
 * Drives the setup wizard against the receiver file through four paths: the location page
 * appearing as the receiver is plugged in, each location button writing its register set, the
 * two-step calibration to the finish, and the close after a failure. The tests wait with pumpUntil
 * because the page changes, the step timer and the receiver check all run on Windows Forms timers.
 * ask from the protocol tests reads back what the wizard wrote, through a second device on the
 * same file.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using USB_Generic_HID_reference_application;
using Xunit;

public class wizardJobTests
{
    static T control<T>(Form1 wizard, string name) { return testHelpers.field<T>(wizard, name); }

    static string text(Form1 wizard, string name) { return control<Control>(wizard, name).Text; }

    // Starts the wizard with the receiver plugged in and waits for the location page (step 0).
    static Form1 startAtLocationPage(string registers = "")
    {
        testHelpers.useReceiver(true, registers);
        Form1 wizard = new Form1("en");
        wizard.Show();
        // paaOikea's visibility is the sign used throughout that the location page is up.
        Assert.True(testHelpers.pumpUntil(() => control<Button>(wizard, "paaOikea").Visible));
        return wizard;
    }

    [Fact]
    public void the_wizard_shows_when_the_receiver_is_pulled_out_and_plugged_in()
    {
        // The receiver file is not created, so the wizard starts with the receiver detached.
        string receiver = testHelpers.useReceiver(false);
        using (Form1 wizard = new Form1("en"))
        {
            wizard.Show();
            ToolStripStatusLabel status = control<ToolStripStatusLabel>(wizard, "usbToolStripStatusLabel");
            Assert.Equal("USB Device is detached", status.Text);
            Assert.Equal("Connect USB receiver to a computer", text(wizard, "ohjeTeksti"));
            Assert.False(control<Button>(wizard, "paaOikea").Visible);
            // Creating the file plugs the receiver in, and the 500 ms check picks it up on its
            // next tick.
            File.WriteAllText(receiver, "");
            Assert.True(testHelpers.pumpUntil(() => control<Button>(wizard, "paaOikea").Visible));
            Assert.Equal("USB Device is attached", status.Text);
            Assert.True(control<Control>(wizard, "ohjeTeksti1").Visible);
            Assert.Equal("Optional location", text(wizard, "button1"));

            // Pulled out while the steps tick, the wizard waits; plugged in, it starts over.
            control<Button>(wizard, "button1").PerformClick();
            Assert.True(testHelpers.pumpUntil(() => text(wizard, "button1") == "Lets start"));
            // The second click on button1 starts the timed step instructions.
            control<Button>(wizard, "button1").PerformClick();
            Assert.True(testHelpers.pumpUntil(() => text(wizard, "ohjeTeksti").StartsWith("Take a comfortable position")));
            File.Delete(receiver);
            Assert.True(testHelpers.pumpUntil(() => status.Text == "USB Device is detached"));
            // The wait lasts 1.5 s, long enough for several step ticks; its result is not
            // asserted, and it ends early only if button1 comes back, which the next lines would
            // catch.
            System.DateTime ticksLater = System.DateTime.Now.AddSeconds(1.5);
            testHelpers.pumpUntil(() => System.DateTime.Now > ticksLater || control<Button>(wizard, "button1").Enabled);
            Assert.False(control<System.Windows.Forms.Timer>(wizard, "timer1").Enabled);
            Assert.False(control<Button>(wizard, "button1").Enabled);
            // Plugged in again, the wizard returns to the location page with button1 enabled.
            File.WriteAllText(receiver, "");
            Assert.True(testHelpers.pumpUntil(() => control<Button>(wizard, "button1").Enabled && control<Button>(wizard, "paaOikea").Visible));
        }
    }

    [Fact]
    public void each_location_button_writes_its_calibration_and_is_highlighted()
    {
        // Each row lists the values expected in registers 0x10 to 0x15, 0x30 and 0x31, in the
        // order of the registers array. Head right and left differ only in 0x15, while hand and
        // foot are the same on both sides; 0x30 and 0x31 are registers 48 and 49, the speeds.
        var locations = new[]
        {
            new { button = "paaOikea", values = new uint[] { 0x807F, 0, 0, 0, 0, 0x807F, 0x90, 0x60 } },
            new { button = "kasiOikea", values = new uint[] { 0x7F, 0, 0, 0, 0x7F, 0, 0xB0, 0xB0 } },
            new { button = "jalkaOikea", values = new uint[] { 0, 0, 0x807F, 0, 0x807F, 0, 0x80, 0x80 } },
            new { button = "paaVasen", values = new uint[] { 0x807F, 0, 0, 0, 0, 0x7F, 0x90, 0x60 } },
            new { button = "kasiVasen", values = new uint[] { 0x7F, 0, 0, 0, 0x7F, 0, 0xB0, 0xB0 } },
            new { button = "jalkaVasen", values = new uint[] { 0, 0, 0x807F, 0, 0x807F, 0, 0x80, 0x80 } },
        };
        byte[] registers = { 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x30, 0x31 };
        // The seeded filter and double-click delay are non-zero, so the checks below prove that
        // each location click turns them off.
        using (Form1 wizard = startAtLocationPage("filter=2\nstrength=170\n64=900"))
        {
            // A second device on the same receiver file reads what the wizard wrote.
            usbGenericHidCommunications.usbGenericHidCommunication receiver = new usbReferenceDevice(1240, 63684);
            foreach (var location in locations)
            {
                control<Button>(wizard, location.button).PerformClick();
                for (int i = 0; i < registers.Length; i++)
                    Assert.Equal(location.values[i], protocolTests.ask(receiver, 0xF0, registers[i]));
                // 0x40 is register 64.
                Assert.Equal(0u, protocolTests.ask(receiver, 0xF0, 0x40)); // double-click assistant off
                Assert.Equal(0u, protocolTests.ask(receiver, 0x30, 0)); // filter off
                // Only the clicked button is highlighted; every other button keeps the default
                // control colour.
                foreach (var other in locations)
                    Assert.Equal(other == location ? Color.DeepSkyBlue : SystemColors.Control,
                                 control<Button>(wizard, other.button).BackColor);
            }
        }
    }

    [Fact]
    public void the_calibration_runs_right_then_down_to_the_finish()
    {
        using (Form1 wizard = startAtLocationPage())
        {
            // A 10 ms interval shortens the timed instruction steps.
            control<System.Windows.Forms.Timer>(wizard, "timer1").Interval = 10;
            control<Button>(wizard, "paaOikea").PerformClick();
            // With paaOikea chosen, button1 leads to the start page, and the window is maximised
            // there.
            control<Button>(wizard, "button1").PerformClick();
            Assert.True(testHelpers.pumpUntil(() => text(wizard, "button1") == "Lets start"));
            Assert.StartsWith("Click the setup mat to get started.", text(wizard, "ohjeTeksti"));
            Assert.Equal(FormWindowState.Maximized, wizard.WindowState);
            // Each calibration waits for the receiver's delayed completion reply, and pumpUntil's
            // ten seconds cover both waits.
            control<Button>(wizard, "button1").PerformClick();
            Assert.True(testHelpers.pumpUntil(() => text(wizard, "ohjeTeksti") == "Good! Setting the horizontal movement was successful!"));
            Assert.True(control<PictureBox>(wizard, "pictureBox2").Visible);
            Assert.True(testHelpers.pumpUntil(() => text(wizard, "ohjeTeksti") ==
                "Good! Setting the vertical movement was successful! Fenmetia Zono is now ready to use."));
            // button7 is the finish button, shown once both calibrations succeed.
            Assert.True(control<Button>(wizard, "button7").Visible);
            // The chosen location's values outlast both clicks of button1.
            Assert.Equal(0x807Fu, protocolTests.ask(new usbReferenceDevice(1240, 63684), 0xF0, 0x10));
        }
    }

    [Fact]
    public void a_failed_calibration_shows_the_error_and_closes_the_wizard()
    {
        string receiver = testHelpers.useReceiver(true, "64=900");
        Form1 wizard = new Form1("en");
        wizard.Show();
        string shownAtClose = null;
        // The error text is captured as the wizard closes, before it is disposed.
        wizard.FormClosed += delegate { shownAtClose = text(wizard, "ohjeTeksti"); };
        Assert.True(testHelpers.pumpUntil(() => control<Button>(wizard, "paaOikea").Visible));
        control<System.Windows.Forms.Timer>(wizard, "timer1").Interval = 10;
        control<Button>(wizard, "button1").PerformClick();
        Assert.True(testHelpers.pumpUntil(() => text(wizard, "button1") == "Lets start"));
        // With no location chosen, button1 is the basic setup: the double-click assistant is off.
        Assert.Equal(0u, protocolTests.ask(new usbReferenceDevice(1240, 63684), 0xF0, 0x40));
        // The file is deleted one second into the two-second calibration wait, so the completion
        // reply never comes and the wizard shows its error and closes.
        control<Button>(wizard, "button1").PerformClick();
        // The receiver is pulled out while it waits for the pointer to move right.
        new Thread(() => { Thread.Sleep(1000); File.Delete(receiver); }).Start();
        // pumpUntil keeps the UI running until the failure path has closed and disposed the
        // wizard.
        Assert.True(testHelpers.pumpUntil(() => wizard.IsDisposed));
        Assert.Equal("Something went wrong...  Please, try again", shownAtClose);
    }

    [Fact]
    public void finish_closes_the_wizard()
    {
        Form1 wizard = startAtLocationPage();
        control<Button>(wizard, "button7").PerformClick();
        // Close on a shown, non-modal form disposes it, so this check needs no pumping.
        Assert.True(wizard.IsDisposed);
    }

    [Fact]
    public void a_language_that_is_no_culture_falls_back_to_english()
    {
        testHelpers.useReceiver(true);
        // The unknown name falls back to English for both the UI culture and the button texts.
        using (Form1 wizard = new Form1("no-such-language"))
        {
            Assert.Equal("en", CultureInfo.CurrentUICulture.Name);
            Assert.Equal("Finish", text(wizard, "button7"));
        }
    }
}

/*
 * Opens the settings window against a receiver file seeded with register lines and checks both
 * directions. What the receiver holds must appear in the controls, and each control the user moves
 * must write the matching register or filter. Every check reads back through a new
 * usbReferenceDevice, so it sees what was saved to the receiver rather than anything the window
 * keeps. The tests run one at a time because the receiver's folder is a process-wide environment
 * variable.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using USB_Generic_HID_reference_application;
using Xunit;

public class settingsJobTests
{
    /// <summary>
    /// Showing the window before returning means the receiver's values are already in the controls,
    /// as the first test checks.
    /// </summary>
    static Form1 start(string registers = "")
    {
        testHelpers.useReceiver(true, registers);
        Form1 window = new Form1("en");
        window.Show();
        return window;
    }

    static T control<T>(Form1 window, string name) { return testHelpers.field<T>(window, name); }

    static int register(int address) { return new usbReferenceDevice(1240, 0xF8C4).read_value_word(address); }

    /// <summary>
    /// Address 48 is passed, but the tests compare the result with mode &lt;&lt; 8 | strength, the
    /// filter pair.
    /// </summary>
    static int filter() { return new usbReferenceDevice(1240, 0xF8C4).read_filter_value(48); }

    static void slide(Form1 window, string trackBar, int value)
    {
        TrackBar slider = control<TrackBar>(window, trackBar);
        // Setting Value raises ValueChanged but not Scroll, so OnScroll is invoked as a user's
        // drag would raise it.
        slider.Value = value;
        testHelpers.raise(slider, "OnScroll");
    }

    [Fact]
    public void the_window_shows_the_receiver_and_what_it_holds()
    {
        // 48 and 49 are the speeds; filter and strength are the accessibility mode (mode 4,
        // strength 60); 64 is the double-click delay; 65 and 66 are the auto-click delay and
        // sensitivity.
        string receiver = testHelpers.useReceiver(true, "48=200\n49=42\nfilter=4\nstrength=60\n64=1550\n65=250\n66=0");
        using (Form1 window = new Form1("en"))
        {
            window.Show();
            ToolStripStatusLabel status = control<ToolStripStatusLabel>(window, "usbToolStripStatusLabel");
            TabControl tabs = control<TabControl>(window, "tabControl1");
            Assert.Equal("USB receiver connected", status.Text);
            Assert.True(tabs.Enabled);
            Assert.Equal(200, control<TrackBar>(window, "trackBar_horizontalSpeed").Value);
            Assert.Equal(42, control<TrackBar>(window, "trackBar_verticalSpeed").Value);
            Assert.True(control<RadioButton>(window, "accessibilityAids_Va3").Checked);
            // Mode 4 with a stored strength of 60 shows as slider position 2, the same pair that
            // the mode test expects for Va3 at position 2.
            Assert.Equal(2, control<TrackBar>(window, "trackBar_accessibilityAids_operationStrength").Value);
            Assert.Equal(4 << 8 | 60, filter()); // showing the mode keeps the receiver's strength
            Assert.True(control<RadioButton>(window, "doubleClickAssistant_On").Checked);
            // 1550 in register 64 shows as 1.5, while 250 in register 65 shows as 2.5, so the two
            // delays are shown on different scales.
            Assert.Equal("1.5", control<TextBox>(window, "doubleClickAssistanceDelay").Text);
            Assert.True(control<RadioButton>(window, "autoClick_On").Checked);
            Assert.Equal("2.5", control<TextBox>(window, "clickAssistanceDelay").Text);
            Assert.Equal(0, control<TrackBar>(window, "trackBar_autoClick_OperationSensitivity").Value);

            // The communication object checks for the receiver every 500 ms on a Windows Forms
            // timer, which ticks only while messages are pumped; pumpUntil runs that loop until
            // the status label changes.
            File.Delete(receiver);
            Assert.True(testHelpers.pumpUntil(() => status.Text == "USB receiver disconnected"));
            Assert.False(tabs.Enabled);
            // An empty file is a receiver holding defaults, which is enough to reconnect.
            File.WriteAllText(receiver, "");
            Assert.True(testHelpers.pumpUntil(() => status.Text == "USB receiver connected"));
            Assert.True(tabs.Enabled);
        }
    }

    [Fact]
    public void the_speed_sliders_write_registers_48_and_49()
    {
        using (Form1 window = start())
        {
            slide(window, "trackBar_horizontalSpeed", 84);
            slide(window, "trackBar_verticalSpeed", 231);
            Assert.Equal(84, register(48));
            Assert.Equal(231, register(49));
        }
    }

    [Fact]
    public void each_accessibility_mode_and_the_strength_write_the_filter()
    {
        using (Form1 window = start())
        {
            TrackBar strength = control<TrackBar>(window, "trackBar_accessibilityAids_operationStrength");
            // The seeded file has no filter line, so the mode is off and the strength slider
            // starts disabled.
            Assert.False(strength.Enabled);
            // Set without OnScroll, position 2 is what each mode button below uses when it writes
            // its filter.
            strength.Value = 2;
            foreach (var mode in new[] { new { button = "accessibilityAids_Va1", filter = 1 << 8 | 170 },
                                         new { button = "accessibilityAids_Va2", filter = 2 << 8 | 170 },
                                         new { button = "accessibilityAids_Va3", filter = 4 << 8 | 60 },
                                         new { button = "accessibilityAids_Joystick", filter = 8 << 8 | 170 } })
            {
                control<RadioButton>(window, mode.button).Checked = true;
                // The same position gives strength 170 for Va1, Va2 and Joystick but 60 for Va3.
                Assert.Equal(mode.filter, filter());
                Assert.True(strength.Enabled);
            }
            slide(window, "trackBar_accessibilityAids_operationStrength", 3);
            // Position 3 under Joystick writes strength 255 and keeps mode 8.
            Assert.Equal(8 << 8 | 255, filter());
            control<RadioButton>(window, "accessibilityAids_Off").Checked = true;
            // Off clears both halves: mode 0 and strength 0.
            Assert.Equal(0, filter());
            Assert.False(strength.Enabled);
        }
    }

    [Fact]
    public void the_double_click_assistant_writes_register_64()
    {
        using (Form1 window = start("64=0"))
        {
            // 64=0 makes the assistant show as off.
            Assert.True(control<RadioButton>(window, "doubleClickAssistant_Off").Checked);
            control<RadioButton>(window, "doubleClickAssistant_On").Checked = true;
            // Switching on writes whatever delay the slider already shows.
            Assert.Equal(control<TrackBar>(window, "trackBar_doubleClickAssistant_Delay").Value, register(64));
            slide(window, "trackBar_doubleClickAssistant_Delay", 1550);
            Assert.Equal(1550, register(64));
            Assert.Equal("1.5", control<TextBox>(window, "doubleClickAssistanceDelay").Text);
            control<RadioButton>(window, "doubleClickAssistant_Off").Checked = true;
            // Switching off writes 0, the same value that shows the assistant as off on loading.
            Assert.Equal(0, register(64));
        }
    }

    [Fact]
    public void auto_click_writes_its_delay_and_sensitivity()
    {
        // Delay 0 and sensitivity 1 make auto-click start off.
        using (Form1 window = start("65=0\n66=1"))
        {
            control<RadioButton>(window, "autoClick_On").Checked = true;
            Assert.Equal(100, register(65)); // switched on from 0, it starts at 1.0 s
            Assert.Equal("1.0", control<TextBox>(window, "clickAssistanceDelay").Text);
            Assert.Equal(1, register(66));
            slide(window, "trackBar2_autoClick_OperationDelay", 250);
            slide(window, "trackBar_autoClick_OperationSensitivity", 2);
            // Register 65 takes the slider value as it stands: position 250 stores 250 and shows
            // 2.5.
            Assert.Equal(250, register(65));
            Assert.Equal("2.5", control<TextBox>(window, "clickAssistanceDelay").Text);
            Assert.Equal(2, register(66));
            control<RadioButton>(window, "autoClick_Off").Checked = true;
            // Off writes delay 0, the value that shows auto-click as off on loading, and disables
            // the delay slider.
            Assert.Equal(0, register(65));
            Assert.False(control<TrackBar>(window, "trackBar2_autoClick_OperationDelay").Enabled);
        }
    }

    [Fact]
    public void the_user_manual_link_hands_its_address_to_the_desktop()
    {
        // xdg-open stands here for the desktop's browser and writes down what it was given.
        string bin = Path.GetDirectoryName(testHelpers.useReceiver(true));
        // A shell script named xdg-open writes its first argument to a file named opened beside
        // it; the receiver's fresh folder serves as that folder.
        File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/opened\"\n");
        // The script must be executable to be found and run through PATH.
        System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
        string path = System.Environment.GetEnvironmentVariable("PATH");
        // PATH is process-wide, so the finally block restores it even when an assertion fails.
        System.Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            using (Form1 window = new Form1("en"))
            {
                LinkLabel manual = control<LinkLabel>(window, "userManual");
                // Raising OnLinkClicked with the label's first link runs the window's handler as a
                // click would.
                testHelpers.raise(manual, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(manual.Links[0]));
                Assert.True(testHelpers.pumpUntil(() => File.Exists(Path.Combine(bin, "opened"))));
                // The shell creates the file before echo writes into it, so the short sleep lets
                // the line arrive before the file is read.
                Thread.Sleep(200);
                Assert.Equal("http://www.vendor.example/manuals/Zono_EN\n", File.ReadAllText(Path.Combine(bin, "opened")));
            }
        }
        finally
        {
            System.Environment.SetEnvironmentVariable("PATH", path);
        }
    }

    [Fact]
    public void a_language_that_is_no_culture_falls_back_to_english()
    {
        testHelpers.useReceiver(true);
        // No culture has this name, so the UI culture falls back to English and the title is the
        // English one.
        using (Form1 window = new Form1("no-such-language"))
        {
            Assert.Equal("en", CultureInfo.CurrentUICulture.Name);
            Assert.Equal("Zono settings", window.Text);
        }
    }
}

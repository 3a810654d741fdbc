using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Text;
using System.Globalization;
using System.Threading;
using usbGenericHidCommunications;

namespace USB_Generic_HID_reference_application
{
    public partial class Form1 : Form
    {
        /////////////////////////////////////////////////////////////////
        // Variables
        /////////////////////////////////////////////////////////////////
        // Select language
        System.Resources.ResourceManager m_resourceManger;

        // User defined HID device class implementing specific device functionality
        usbReferenceDevice theReferenceUsbDevice; // referenceUsbDevice implemens device specific functionality for this particular application


        /////////////////////////////////////////////////////////////////
        // Local functions
        /////////////////////////////////////////////////////////////////
        // constructor
        public Form1(string selectedLanguage)
        {
            // Initialize the GUI components
            InitializeComponent();

            // detect user language if language is not defined
            if (selectedLanguage.Equals("notDefined"))
            {
                selectedLanguage = Thread.CurrentThread.CurrentUICulture.Name;
            }

            // select wanted language
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(selectedLanguage);
            }
            catch (ArgumentException)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }

            // init resources
            m_resourceManger = new System.Resources.ResourceManager("USB_Generic_HID_reference_application.Zono settings", System.Reflection.Assembly.GetExecutingAssembly());

            // Tab controller
            speedTab.Text = m_resourceManger.GetString("Speed");
            accAidsTab.Text = m_resourceManger.GetString("Accessibility aids");
            mouseButtonsTab.Text = m_resourceManger.GetString("Mouse buttons");

            // Resourced strings for Form1.designer

            // Main window
            this.Text = m_resourceManger.GetString("Application name");

            // Speed tab
            horizontalSpeed.Text = m_resourceManger.GetString("Horizontal speed:");
            verticalSpeedSlow.Text = m_resourceManger.GetString("Slow");
            vericalSpeedFast.Text = m_resourceManger.GetString("Fast");

            // User manual
            userManual.Text = m_resourceManger.GetString("User manual");

            // Speed tab
            verticalSpeed.Text = m_resourceManger.GetString("Vertical speed:");
            horizontalSpeedSlow.Text = m_resourceManger.GetString("Slow");
            horizontalSpeedFast.Text = m_resourceManger.GetString("Fast");

            // Accessibility aids
            operationMode.Text = m_resourceManger.GetString("Accessibility aids");
            accessibilityAids_Off.Text = m_resourceManger.GetString("Turned off");
            accessibilityAids_Va1.Text = m_resourceManger.GetString("Vibration attenuation 1");
            accessibilityAids_Va2.Text = m_resourceManger.GetString("Vibration attenuation 2");
            accessibilityAids_Va3.Text = m_resourceManger.GetString("Vibration attenuation 3");
            accessibilityAids_Joystick.Text = m_resourceManger.GetString("Joystic mode");
            operationStrength.Text = m_resourceManger.GetString("Operation strength");
            operationStrengthLow.Text = m_resourceManger.GetString("Low");
            operationStrengthHigh.Text = m_resourceManger.GetString("High");

            // Mouse buttons tab
            dcassistantGroupBox.Text = m_resourceManger.GetString("Double-click assistant");
            doubleClickAssistant_Off.Text = m_resourceManger.GetString("Off");
            doubleClickAssistant_On.Text = m_resourceManger.GetString("On");
            operationDelay.Text = m_resourceManger.GetString("Operation delay:");
            second.Text = m_resourceManger.GetString("s");
            functionStrengthShort.Text = m_resourceManger.GetString("Short");
            functionStrengthLong.Text = m_resourceManger.GetString("Long");
            gbAutoClick.Text = m_resourceManger.GetString("Auto-click");
            autoClick_Off.Text = m_resourceManger.GetString("Off_autoclick");
            autoClick_On.Text = m_resourceManger.GetString("On_autoclick");
            operationSensitivity.Text = m_resourceManger.GetString("Operation sensitivity");
            operationSensitivityLarge.Text = m_resourceManger.GetString("Large");
            operationSensitivitySmall.Text = m_resourceManger.GetString("Small");
            operationDelaySensitivity.Text = m_resourceManger.GetString("Operation delay:");
            labelSecond.Text = m_resourceManger.GetString("s");
            operationDelayShort.Text = m_resourceManger.GetString("Short");
            operationDelayLong.Text = m_resourceManger.GetString("Long");
            // Statusbar
            usbToolStripStatusLabel.Text = m_resourceManger.GetString("USB receiver status unknown");
            // The box and its unit label are placed after the translated label's width so longer
            // translations do not overlap. With the designer width of 84, the box lands at x=134
            // and the "s" label at 52+31+84=167.
            doubleClickAssistanceDelay.Location = new Point(50 + operationDelay.Size.Width, 117);
            second.Location = new Point(52 + doubleClickAssistanceDelay.Size.Width + operationDelay.Size.Width, 120);
            clickAssistanceDelay.Location = new Point(50 + operationDelaySensitivity.Size.Width, 366);
            labelSecond.Location = new Point(52 + clickAssistanceDelay.Size.Width + operationDelaySensitivity.Size.Width, 369);

            // Define device //
            theReferenceUsbDevice = new usbReferenceDevice(1240, 0xF8C4); // define IO-device which handles this application spesific USB interface
            // Subscribe before findTargetDevice so that a receiver found during that first search
            // already updates the status bar and tabs.
            theReferenceUsbDevice.usbEvent += new usbGenericHidCommunication.usbEventsHandler(usbEvent_receiver);     // Event handler function for messages

            // Find connected device //
            theReferenceUsbDevice.findTargetDevice();


        }

        // handles usb receiver events //
        private void usbEvent_receiver(Object o, EventArgs e)
        {
            if (theReferenceUsbDevice.isDeviceAttached == true)
            {
                usbToolStripStatusLabel.Text = m_resourceManger.GetString("USB receiver connected");
                tabControl1.Enabled = true;

                // TrackBar.Value throws if set outside Minimum..Maximum, so the word read back
                // must lie within 21..255. Setting Value does not raise Scroll, so nothing is sent
                // back.
                trackBar_horizontalSpeed.Value =
                theReferenceUsbDevice.read_value_word(48);

                trackBar_verticalSpeed.Value =
                theReferenceUsbDevice.read_value_word(49);


                int accessibilityAidsMode = theReferenceUsbDevice.read_filter_value(48);
                int accessibilityAidsAmount = accessibilityAidsMode & 0xFF;
                // The filter word carries the mode in the high byte and the amount in the low
                // byte. For example, 0x0255 gives mode 2 and amount 85, which is strength 1.
                switch (accessibilityAidsMode >> 8)
                {
                    case 0: // no On/Off control
                        // Checking a radio button here raises its CheckedChanged handler, which
                        // sends the mode to the device with the slider value shown. The strength
                        // read back is assigned first, so the device keeps it.
                        // The amount 0..255 maps to slider steps 0..3 in units of 85. For example,
                        // 170 gives 2.
                        trackBar_accessibilityAids_operationStrength.Value = accessibilityAidsAmount / 85;
                        accessibilityAids_Off.Checked = true;
                        break;

                    case 1: // ON/OFF control
                        trackBar_accessibilityAids_operationStrength.Value = accessibilityAidsAmount / 85;
                        accessibilityAids_Va1.Checked = true;
                        break;

                    case 2: // ON/OFF control
                        trackBar_accessibilityAids_operationStrength.Value = accessibilityAidsAmount / 85;
                        accessibilityAids_Va2.Checked = true;
                        break;

                    case 4: // ON/OFF control
                        // Vibration attenuation 3 uses its own scale of (step+1)*20, so 20, 40, 60
                        // and 80 map to 0..3. Clamping to 80 keeps the step within the slider
                        // maximum of 3.
                        if (accessibilityAidsAmount > 80) accessibilityAidsAmount = 80;
                        trackBar_accessibilityAids_operationStrength.Value = (accessibilityAidsAmount) / 20 - 1;
                        accessibilityAids_Va3.Checked = true;
                        break;

                    case 8: // ON/OFF control
                        trackBar_accessibilityAids_operationStrength.Value = accessibilityAidsAmount / 85;
                        accessibilityAids_Joystick.Checked = true;
                        break;
                }

                // Register 64 holds the double-click delay in thousandths of a second, with 0
                // meaning off. A non-zero value must fit the slider range of 1..2048.
                int delay = theReferenceUsbDevice.read_value_word(64);
                if (delay > 0)  // ON
                {
                    trackBar_doubleClickAssistant_Delay.Value = delay;
                    doubleClickAssistant_On.Checked = true;
                    int seconds = trackBar_doubleClickAssistant_Delay.Value / 1000;
                    int decimals = trackBar_doubleClickAssistant_Delay.Value % 1000;
                    decimals = decimals / 100;

                    // Shown with one truncated decimal. For example, 1550 gives "1.5".
                    doubleClickAssistanceDelay.Text = seconds.ToString() +"."+ decimals.ToString();

                }
                else // OFF
                {
                    doubleClickAssistant_Off.Checked = true;
                }


                // The variable is reused here for register 65, the auto-click delay in hundredths
                // of a second. A non-zero value must fit 1..500.
                delay = theReferenceUsbDevice.read_value_word(65);
                if (delay > 0)  // ON
                {
                    trackBar2_autoClick_OperationDelay.Value = delay;
                    // Register 66 is the sensitivity, within 0..2 of the slider.
                    trackBar_autoClick_OperationSensitivity.Value = theReferenceUsbDevice.read_value(66);
                    int seconds = trackBar2_autoClick_OperationDelay.Value / 100;
                    int decimals = trackBar2_autoClick_OperationDelay.Value % 100;
                    decimals = decimals / 10;

                    // For example, 250 gives "2.5", and 1 gives "0.0".
                    clickAssistanceDelay.Text = seconds.ToString() + "." + decimals.ToString();
                    autoClick_On.Checked = true;
                }
                else // OFF
                {
                    autoClick_Off.Checked = true;
                    // Sensitivity is read even while auto-click is off, so the slider shows the
                    // device value when it is switched on.
                    trackBar_autoClick_OperationSensitivity.Value = theReferenceUsbDevice.read_value(66);
                }
            }

            else
            {
                usbToolStripStatusLabel.Text = m_resourceManger.GetString("USB receiver disconnected");
                // The tabs stay disabled while no receiver is present, so no setting is sent to a
                // missing device.
                tabControl1.Enabled = false;
            }
        }

        /// <summary>
        /// Show user manual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            userManual.LinkVisited = true;
            // Mono on Linux cannot hand an address to a browser by itself; xdg-open does that.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "http://www.vendor.example/manuals/Zono_EN");
            else
                System.Diagnostics.Process.Start("http://www.vendor.example/manuals/Zono_EN");
        }

        /// <summary>
        /// About software
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutBox1 f = new AboutBox1(this);
            f.Show();
        }

        /// <summary>
        /// Horizontal speed scrolling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBar_horizontalSpeed_Scroll(object sender, EventArgs e)
        {
            // Send a report to set parameter
            theReferenceUsbDevice.send(48, trackBar_horizontalSpeed.Value >> 8, trackBar_horizontalSpeed.Value & 255);    // Feature message control

        }

        /// <summary>
        /// Vertical speed scrolling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBar_verticalSpeed_Scroll(object sender, EventArgs e)
        {
            // Send a report to set parameter
            theReferenceUsbDevice.send(49, trackBar_verticalSpeed.Value >> 8, trackBar_verticalSpeed.Value & 255);    // Feature message control

        }

        /// <summary>
        /// Accessibility aids operation strength scrolling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBar_accessibilityAids_operationStrength_Scroll(object sender, EventArgs e)
        {
            // Only one radio button in the group can be checked, so exactly one setFilter call is
            // made. Off always sends 0,0 whatever the slider shows.
            if (accessibilityAids_Off.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(0, 0);    // Feature message control
            }

            if (accessibilityAids_Va1.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(1, trackBar_accessibilityAids_operationStrength.Value * 85);    // Feature message control
            }

            if (accessibilityAids_Va2.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(2, trackBar_accessibilityAids_operationStrength.Value * 85);    // Feature message control
            }

            // Vibration attenuation 3 sends (step+1)*20, giving 20..80, where the other modes send
            // step*85, giving 0..255. The reading code in usbEvent_receiver undoes both scales and
            // must change with them.
            if (accessibilityAids_Va3.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(4, (trackBar_accessibilityAids_operationStrength.Value + 1) * 20);    // Feature message control
            }

            if (accessibilityAids_Joystick.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(8, trackBar_accessibilityAids_operationStrength.Value * 85);    // Feature message control
            }

        }


        /// <summary>
        /// Double click delay operation strength scrolling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trackBar_doubleClickAssistant_Delay_Scroll(object sender, EventArgs e)
        {

            // Send a report to set parameter
            theReferenceUsbDevice.send(64, trackBar_doubleClickAssistant_Delay.Value>>8, trackBar_doubleClickAssistant_Delay.Value & 255);    // Feature message control


            // The value is sent as a high and a low byte. For example, 2048 goes as 8 and 0. The
            // text is then refreshed the same way as when reading from the device.
            int seconds = trackBar_doubleClickAssistant_Delay.Value/1000;
            int decimals = trackBar_doubleClickAssistant_Delay.Value % 1000;
            decimals = decimals / 100;

            doubleClickAssistanceDelay.Text = seconds.ToString() + "." + decimals.ToString();
        }


        /// <summary>
        /// Accessibility aids off
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void accessibilityAids_Off_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being checked and the one being unchecked.
            // Acting only when Checked is true sends each mode change once.
            if (accessibilityAids_Off.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(0, 0);    // Feature message control

                // The strength has no meaning while the aids are off. Each of the other modes
                // enables the slider again.
                trackBar_accessibilityAids_operationStrength.Enabled = false;
            }
        }

        private void doubleClickAssistant_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (doubleClickAssistant_Off.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.send(64, 0, 0);    // Feature message control

                // While the assistant is off, the delay slider is disabled and register 64 is set
                // to 0.
                trackBar_doubleClickAssistant_Delay.Enabled = false;

            }
        }
        /// <summary>
        /// Accessibility aids joystick mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void accessibilityAids_Joystick_CheckedChanged(object sender, EventArgs e)
        {
            if (accessibilityAids_Joystick.Checked == true)
            {
                // Every mode sets the slider direction itself, because Vibration attenuation 3
                // switches it to RightToLeft.Yes. A new mode must set it too, or it keeps the
                // previous mode's direction.
                trackBar_accessibilityAids_operationStrength.RightToLeftLayout = false;
                trackBar_accessibilityAids_operationStrength.RightToLeft = RightToLeft.No;

                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(8, trackBar_accessibilityAids_operationStrength.Value*85);    // Feature message control
                trackBar_accessibilityAids_operationStrength.Enabled = true;
            }
        }

        private void accessibilityAids_Va1_CheckedChanged(object sender, EventArgs e)
        {
            if (accessibilityAids_Va1.Checked == true)
            {
                trackBar_accessibilityAids_operationStrength.RightToLeftLayout = false;
                trackBar_accessibilityAids_operationStrength.RightToLeft = RightToLeft.No;
                trackBar_accessibilityAids_operationStrength.Enabled = true;
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(1, trackBar_accessibilityAids_operationStrength.Value*85);    // Feature message control

            }
        }

        private void accessibilityAids_Va2_CheckedChanged(object sender, EventArgs e)
        {
            if (accessibilityAids_Va2.Checked == true)
            {
                trackBar_accessibilityAids_operationStrength.RightToLeftLayout = false;
                trackBar_accessibilityAids_operationStrength.RightToLeft = RightToLeft.No;
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(2, trackBar_accessibilityAids_operationStrength.Value*85);    // Feature message control
                trackBar_accessibilityAids_operationStrength.Enabled = true;
            }
        }

        private void accessibilityAids_Va3_CheckedChanged(object sender, EventArgs e)
        {
            if (accessibilityAids_Va3.Checked == true)
            {
                // This mode alone sets RightToLeft.Yes on the strength slider. The other modes set
                // No.
                trackBar_accessibilityAids_operationStrength.RightToLeftLayout = false;
                trackBar_accessibilityAids_operationStrength.RightToLeft = RightToLeft.Yes;
                // Send a report to set parameter
                theReferenceUsbDevice.setFilter(4, (trackBar_accessibilityAids_operationStrength.Value+1) * 20);    // Feature message control
                trackBar_accessibilityAids_operationStrength.Enabled = true;
            }
        }

        private void doubleClickAssistant_On_CheckedChanged(object sender, EventArgs e)
        {
            if (doubleClickAssistant_On.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.send(64, trackBar_doubleClickAssistant_Delay.Value >> 8, trackBar_doubleClickAssistant_Delay.Value & 255);    // Feature message control

                // The On handler sends the current slider value rather than a default. The
                // slider's minimum of 1 keeps it from sending 0, which means off.
                trackBar_doubleClickAssistant_Delay.Enabled = true;

            }
        }

        private void autoClick_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (autoClick_Off.Checked == true)
            {
                // Send a report to set parameter
                theReferenceUsbDevice.send(65, 0, 0);    // Feature message control

                // Both auto-click sliders are disabled while off. The device keeps the sensitivity
                // in register 66.
                trackBar_autoClick_OperationSensitivity.Enabled = false;
                trackBar2_autoClick_OperationDelay.Enabled = false;

            }
        }

        private void autoClick_On_CheckedChanged(object sender, EventArgs e)
        {
            if (autoClick_On.Checked == true)
            {
                trackBar2_autoClick_OperationDelay.Enabled = true;
                trackBar_autoClick_OperationSensitivity.Enabled = true;
                // A delay of 0 on the device means auto-click was off. In that case the slider is
                // reset to 100, which is "1.0" s, before sending. Otherwise the value already on
                // the slider is kept.
                if (theReferenceUsbDevice.read_value_word(65) == 0)
                {
                    trackBar2_autoClick_OperationDelay.Value = 100;
                }
                // Send a report to set parameter
                theReferenceUsbDevice.send(65, trackBar2_autoClick_OperationDelay.Value>>8, trackBar2_autoClick_OperationDelay.Value & 255);    // Feature message control
                // Sensitivity 0..2 fits in the low byte, so the high byte is always 0.
                theReferenceUsbDevice.send(66, 0, trackBar_autoClick_OperationSensitivity.Value);    // Feature message control

                int seconds = trackBar2_autoClick_OperationDelay.Value / 100;
                int decimals = trackBar2_autoClick_OperationDelay.Value % 100;
                decimals = decimals / 10;

                clickAssistanceDelay.Text = seconds.ToString() + "." + decimals.ToString();

            }
        }

        /// <summary>
        /// Unlike the delay, the sensitivity is not shown as text, so only the report is sent.
        /// </summary>
        private void trackBar_autoClick_OperationSensitivity_Scroll(object sender, EventArgs e)
        {
            // Send a report to set parameter
            theReferenceUsbDevice.send(66, 0, trackBar_autoClick_OperationSensitivity.Value);    // Feature message control
        }

        private void trackBar2_autoClick_OperationDelay_Scroll(object sender, EventArgs e)
        {
            // Send a report to set parameter
            theReferenceUsbDevice.send(65, trackBar2_autoClick_OperationDelay.Value>>8, trackBar2_autoClick_OperationDelay.Value & 255);    // Feature message control

            // Hundredths of a second, with one truncated decimal. For example, 500 gives "5.0",
            // and 149 gives "1.4".
            int seconds = trackBar2_autoClick_OperationDelay.Value / 100;
            int decimals = trackBar2_autoClick_OperationDelay.Value % 100;
            decimals = decimals / 10;

            clickAssistanceDelay.Text = seconds.ToString() +"."+ decimals.ToString();
        }
    }
}

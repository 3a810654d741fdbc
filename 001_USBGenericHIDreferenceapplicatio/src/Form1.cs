/*
 * Runs a calibration wizard for a USB pointing receiver, one step per tick of a one-second timer,
 * with every text looked up in the chosen UI culture. Device attach and detach events start or
 * stop the timer. Each tick passes the step counter i to calibrationSequency and then increments
 * it, so a step number is the count of ticks since the last reset. Steps 0 and 1 stop the timer
 * and wait for a button1 click, and the location buttons may send fixed calibration values before
 * it. Steps 7 and 15 ask the device to calibrate right and down, and either failing ends in
 * CalibrationError, which closes the form.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

using usbGenericHidCommunications;

namespace USB_Generic_HID_reference_application
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Wizard step counter: the value the next tick hands to calibrationSequency. Detach resets
        /// it to 0, and the detach handler reads it to tell whether the cursor is still hidden.
        /// </summary>
        int i;
        /// <summary>
        /// Result of the latest calibrateRight or calibrateDown call; it is read only just after it
        /// is set.
        /// </summary>
        bool calibrationSucceeded;
        // Set once a location button has sent its calibration values.
        bool locationChosen;
      
        /// <summary>
        /// Looks up each user-visible string using its English text as the key. GetString returns
        /// null when a key has no entry, and assigning null to a control's Text leaves it empty, so
        /// a key must match its resource entry character for character.
        /// </summary>
        ResourceManager m_resourceManger;
      
        usbReferenceDevice theReferenceUsbDevice;

        /// <summary>
        /// selectedLanguage is a culture name, or "notDefined", which Program passes when it does
        /// not get exactly one argument.
        /// </summary>
        public Form1(string selectedLanguage)
        {
            InitializeComponent();

            // if not set, follow system language
            if (selectedLanguage.Equals("notDefined"))
            {
                selectedLanguage = Thread.CurrentThread.CurrentUICulture.Name;
            }

            // Fall back to English if the culture is not supported
            try
            {
                // For an unknown name the CultureInfo constructor throws CultureNotFoundException,
                // which derives from ArgumentException. InitializeComponent has already applied
                // the designer resources under the previous culture, so only the texts set below
                // follow the chosen culture.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(selectedLanguage);
            }
            catch (ArgumentException) // CultureNotFoundException
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }

            // GetString reads CurrentUICulture on every call, so the culture must be set before
            // the lookups below; a culture with no resources falls back to the neutral ones.
            m_resourceManger = new System.Resources.ResourceManager("USB_Generic_HID_reference_application.QCalibration", Assembly.GetExecutingAssembly()); 
            usbToolStripStatusLabel.Text = m_resourceManger.GetString("USB receiver status unknown");

            theReferenceUsbDevice = new usbReferenceDevice(1240, 63684);

            // The handler is attached before findTargetDevice, so any event raised during the
            // search already reaches usbEvent_receiver.
            theReferenceUsbDevice.usbEvent += new usbGenericHidCommunications.usbGenericHidCommunication.usbEventsHandler(usbEvent_receiver);
            theReferenceUsbDevice.findTargetDevice();

            ohjeTeksti1.Text = m_resourceManger.GetString("Where did you place your Fenmetia Zone mouse?");
            button1.Text = m_resourceManger.GetString("Optional location");
            button7.Text = m_resourceManger.GetString("Finish");
            label_Vasen.Text = m_resourceManger.GetString("Left");
            label_Oikea.Text = m_resourceManger.GetString("Right");
            Text = m_resourceManger.GetString("Fenmetia-Zono Installation");
        }

        //----------------------------------------------
        #region receiver communication usb events
        //------------------------------------------
        void usbEvent_receiver(Object o, EventArgs e)
        {
            // Docking & undocking could require re-connecting or disconnecting form the usb device...
            if (theReferenceUsbDevice.isDeviceAttached)
            {
                // Attach restarts the timer without changing i; after a detach has set i to 0, the
                // wizard therefore begins again at step 0.
                usbToolStripStatusLabel.Text = m_resourceManger.GetString("USB Device is attached"); 
                ohjeTeksti.Text = "";
                button7.Enabled = true;
                timer1.Enabled = true;
            }
            else
            {
                usbToolStripStatusLabel.Text = m_resourceManger.GetString("USB Device is detached"); 
                ohjeTeksti.Text = m_resourceManger.GetString("Connect USB receiver to a computer"); 
                ohjeTeksti.Visible = true;
                button7.Enabled = false;
                button1.Enabled = false;
                // No step runs until the receiver is back, and the cursor hidden at step 3 is
                // shown again if no later step has shown it.
                timer1.Enabled = false;
                // Cursor.Hide runs at step 3 and i is incremented after it, so an i from 4 to 15
                // means the cursor is hidden; at 16, step 15 has already shown it again.
                if (i > 3 && i < 16) Cursor.Show();
                i = 0;
            }
        }
        #endregion
        
        //-----------------------------------------------
        #region Button clicks
        //---------------------
        
        private void button7_Click(object sender, EventArgs e)
        {
            // End calibration
            this.Close();
        }
        #endregion


        

        //-----------------------------------------------
        #region Helper methods
        //--------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The step runs before the increment, so when a step re-enables the timer, step i+1
            // follows one interval later. Values with no case only pass one second each.
            calibrationSequency(i);
            i++;
        }

        /// <summary>
        /// Runs one wizard step per tick. Steps 0, 1, 7 and 15 and a detach stop the timer; a button1
        /// click, a successful step 7 or an attach starts it again. Handled values are 0, 1, 3, 7,
        /// 11 and 15.
        /// </summary>
        private void calibrationSequency(int i)
        {
            // Timeline at one tick per second: step 3 shows the horizontal text, and four ticks
            // later step 7 calibrates; step 11 comes four ticks after a successful step 7, and
            // step 15 four ticks after that. A new step must be placed at the matching count.
            switch (i)
            {
                case 0:
                    ohjeTeksti1.Visible = true;
                    // i becomes 1 after this tick returns, and nothing advances until
                    // button1_Click enables the timer again.
                    timer1.Enabled = false;
                    button1.Enabled = true;
                    fenmetiaJuha.Visible = true;
                   
                    //Choose correct one

                    button1.Visible = true;
                    // Each location button sends its own calibration values; button1 moves on
                    // without any.
                    paaOikea.Visible = true;
                    paaVasen.Visible = true;
                    kasiOikea.Visible = true;
                    kasiVasen.Visible = true;
                    jalkaOikea.Visible = true;
                    jalkaVasen.Visible = true;

                   

                    button7.Visible = true;
                    label_Oikea.Visible = true;
                    label_Vasen.Visible = true;
                    button1.Focus();
                    break;
                case 1:
                    button1.Visible = false;
                    paaOikea.Visible = false;
                    paaVasen.Visible = false;
                    kasiOikea.Visible = false;
                    kasiVasen.Visible = false;
                    jalkaOikea.Visible = false;
                    jalkaVasen.Visible = false;

                    ohjeTeksti.Visible = true;
                    label_Oikea.Visible = false;
                    label_Vasen.Visible = false;
                    ohjeTeksti1.Visible = false;
                    fenmetiaJuha.Visible = false;
                    this.WindowState = FormWindowState.Maximized;
                    button7.Visible = false;
                  
                    ohjeTeksti.Text = m_resourceManger.GetString("Instruction text full");

                    // As at step 0, the wizard waits for button1. Its click resumes at step 2,
                    // which has no case, so step 3 runs two ticks after the click.
                    timer1.Enabled = false;
                    button1.Enabled = true;
                    button1.Visible = true;
                    button1.Text = m_resourceManger.GetString("Lets start");
                    button1.Focus();
                    break;
                case 3:
                    button1.Visible = false;
                    pictureBox1.Visible = false;

                    // The cursor stays hidden until step 15 succeeds, CalibrationError shows it
                    // again or the receiver is detached.
                    Cursor.Hide();
                    // Update paints the form before the handler returns, so it shows without the
                    // cursor and the logo from then on.
                    this.Update();

                    ohjeTeksti.Text = m_resourceManger.GetString("Take a comfortable position and let s set the horizontal movement");                  
                    break;
                case 7:
                    // Stopping first means that, once calibrateRight returns, only a success
                    // starts the next tick; a failure never reaches step 8.
                    timer1.Enabled = false;
                    //set up right vector
                    pictureBox2.Visible = true;
                    pictureBox2.Image = Properties.Resources.nuoli_oikea_oranssi;
                    // Update paints the orange arrow and, below, the text before calibrateRight
                    // runs, because the handler does not return to the message loop until the call
                    // is done.
                    pictureBox2.Update();

                    ohjeTeksti.Text = m_resourceManger.GetString("Rotate the pointer to the right. (Move the pointer to the right)");
                    ohjeTeksti.Update();
                    pictureBox2.Visible = true;

                    calibrationSucceeded = theReferenceUsbDevice.calibrateRight();
                    
                    if (calibrationSucceeded)
                    {
                        timer1.Enabled = true;
                        pictureBox2.Image = Properties.Resources.nuoli_oikea_vihre_ñ;
                        ohjeTeksti.Text = m_resourceManger.GetString("Good! Setting the horizontal movement was successful!");
                    }
                    else
                    {
                        CalibrationError();
                    }
                    break;
                case 15:
                    // Stopped for the same reason as at step 7; after a success the timer stays
                    // off and i ends at 16.
                    timer1.Enabled = false;

                    pictureBox2.Visible = true;
                    pictureBox2.Image = Properties.Resources.nuoli_alas_oranssi;
                    pictureBox2.Update();

                    ohjeTeksti.Text = m_resourceManger.GetString("Move the pointer down.");
                    ohjeTeksti.Update();

                    // On failure, CalibrationError closes the form; on success, button7 is the
                    // only way on.
                    calibrationSucceeded = theReferenceUsbDevice.calibrateDown();

                    if (calibrationSucceeded)
                    {
                        pictureBox2.Image = Properties.Resources.nuoli_alas_vihre_ñ;
                        ohjeTeksti.Text = m_resourceManger.GetString("Good! Setting the vertical movement was successful! Fenmetia Zono is now ready to use.");
                        // This and CalibrationError are the only places the wizard shows the
                        // cursor again, apart from a detach.
                        Cursor.Show();

                        timer1.Enabled = false;
                        button7.Visible = true;
                        button7.Focus();
                    }
                    else
                    {
                        CalibrationError();
                    }
                    break;
                // Case order does not matter; this step runs between 7 and 15, hiding the green
                // arrow from step 7 before the vertical part begins.
                case 11:
                    pictureBox2.Visible = false;
                    ohjeTeksti.Text = m_resourceManger.GetString("Take a comfortable position and let’s set the vertical movement.");

                    break;
            }
        }

    

        /// <summary>
        /// Shows the failure message and the cursor, then blocks the UI thread for four seconds
        /// with Thread.Sleep before closing. The Update calls are needed because no repaint can
        /// happen during the sleep.
        /// </summary>
        private void CalibrationError()
        {
            pictureBox2.Visible = false;
            pictureBox2.Update();

            ohjeTeksti.Text = m_resourceManger.GetString("Something went wrong...  Please, try again");
            ohjeTeksti.Update();
            Cursor.Show();
            Thread.Sleep(4000);
            this.Close();
        }

        //Käytössä
        private void button1_Click(object sender, EventArgs e)
        {
            //Basic setup, unless a chosen location has already restored the defaults and sent its
            //own values, which the defaults would erase
            if (!locationChosen)
            {
                // This runs on every button1 click, at step 0 and again at step 1, as long as no
                // location has been chosen.
                theReferenceUsbDevice.restore_defaults();

                theReferenceUsbDevice.setFilter(0, 0);
                theReferenceUsbDevice.doubleClickOff();
            }

            // Resumes the wizard stopped at step 0 or step 1; the next tick runs step i.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Each location handler calls restore_defaults, setFilter(0, 0) and doubleClickOff, then
        /// makes eight sendCalibrationData calls with first arguments 0x10 to 0x15, 0x30 and 0x31.
        /// Every click sends the full set again, so the last location clicked is the last one
        /// written.
        /// </summary>
        private void paaOikea_Click(object sender, EventArgs e)
        {
            theReferenceUsbDevice.restore_defaults();
            theReferenceUsbDevice.setFilter(0, 0);
            theReferenceUsbDevice.doubleClickOff();
            theReferenceUsbDevice.sendCalibrationData(0x10, 0x807F);
            theReferenceUsbDevice.sendCalibrationData(0x11, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x12, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x13, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x14, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x15, 0x807F);
            theReferenceUsbDevice.sendCalibrationData(0x30, 0x90);
            theReferenceUsbDevice.sendCalibrationData(0x31, 0x60);

            // The chosen button turns blue and the other five go back to the control color, so at
            // most one is highlighted.
            paaOikea.BackColor = Color.DeepSkyBlue;
            // With this set, button1_Click skips its default setup, which would otherwise reset
            // the values just sent.
            locationChosen = true;
            paaVasen.BackColor = SystemColors.Control;
            kasiVasen.BackColor = SystemColors.Control;
            kasiOikea.BackColor = SystemColors.Control;
            jalkaOikea.BackColor = SystemColors.Control;
            jalkaVasen.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// kasiVasen sends the same eight values as this handler; only the highlighted button
        /// differs.
        /// </summary>
        private void kasiOikea_Click(object sender, EventArgs e)
        {
            theReferenceUsbDevice.restore_defaults();
            theReferenceUsbDevice.setFilter(0, 0);
            theReferenceUsbDevice.doubleClickOff();
            theReferenceUsbDevice.sendCalibrationData(0x10, 0x7F);
            theReferenceUsbDevice.sendCalibrationData(0x11, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x12, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x13, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x14, 0x7f);
            theReferenceUsbDevice.sendCalibrationData(0x15, 0x0);  
            theReferenceUsbDevice.sendCalibrationData(0x30, 0xB0);
            theReferenceUsbDevice.sendCalibrationData(0x31, 0xB0);

            kasiOikea.BackColor = Color.DeepSkyBlue;
            locationChosen = true;
            paaVasen.BackColor = SystemColors.Control;
            paaOikea.BackColor = SystemColors.Control;
            kasiVasen.BackColor = SystemColors.Control;
            jalkaOikea.BackColor = SystemColors.Control;
            jalkaVasen.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// jalkaVasen sends the same eight values as this handler.
        /// </summary>
        private void jalkaOikea_Click(object sender, EventArgs e)
        {
            theReferenceUsbDevice.restore_defaults();
            theReferenceUsbDevice.setFilter(0, 0);
            theReferenceUsbDevice.doubleClickOff();
            theReferenceUsbDevice.sendCalibrationData(0x10, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x11, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x12, 0x807F);
            theReferenceUsbDevice.sendCalibrationData(0x13, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x14, 0x807F);  
            theReferenceUsbDevice.sendCalibrationData(0x15, 0x0);  
            theReferenceUsbDevice.sendCalibrationData(0x30, 0x80);
            theReferenceUsbDevice.sendCalibrationData(0x31, 0x80);

            jalkaOikea.BackColor = Color.DeepSkyBlue;
            locationChosen = true;
            paaVasen.BackColor = SystemColors.Control;
            paaOikea.BackColor = SystemColors.Control;
            kasiVasen.BackColor = SystemColors.Control;
            kasiOikea.BackColor = SystemColors.Control;
            jalkaVasen.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Same as paaOikea, except that 0x15 gets 0x7F instead of 0x807F.
        /// </summary>
        private void paaVasen_Click(object sender, EventArgs e)
        {
            theReferenceUsbDevice.restore_defaults();
            theReferenceUsbDevice.setFilter(0, 0);
            theReferenceUsbDevice.doubleClickOff();
            theReferenceUsbDevice.sendCalibrationData(0x10, 0x807F);
            theReferenceUsbDevice.sendCalibrationData(0x11, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x12, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x13, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x14, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x15, 0x7F);  
            theReferenceUsbDevice.sendCalibrationData(0x30, 0x90);
            theReferenceUsbDevice.sendCalibrationData(0x31, 0x60);

            paaVasen.BackColor = Color.DeepSkyBlue;
            locationChosen = true;
            paaOikea.BackColor = SystemColors.Control;
            kasiVasen.BackColor = SystemColors.Control;
            kasiOikea.BackColor = SystemColors.Control;
            jalkaOikea.BackColor = SystemColors.Control;
            jalkaVasen.BackColor = SystemColors.Control;

        }

        /// <summary>
        /// Same values as kasiOikea.
        /// </summary>
        private void kasiVasen_Click(object sender, EventArgs e)
        {
            theReferenceUsbDevice.restore_defaults();
            theReferenceUsbDevice.setFilter(0, 0);
            theReferenceUsbDevice.doubleClickOff();
            theReferenceUsbDevice.sendCalibrationData(0x10, 0x7F);
            theReferenceUsbDevice.sendCalibrationData(0x11, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x12, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x13, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x14, 0x7F);  
            theReferenceUsbDevice.sendCalibrationData(0x15, 0x0);  
            theReferenceUsbDevice.sendCalibrationData(0x30, 0xB0);
            theReferenceUsbDevice.sendCalibrationData(0x31, 0xB0);

            kasiVasen.BackColor = Color.DeepSkyBlue;
            locationChosen = true;
            paaVasen.BackColor = SystemColors.Control;
            paaOikea.BackColor = SystemColors.Control;
            kasiOikea.BackColor = SystemColors.Control;
            jalkaOikea.BackColor = SystemColors.Control;
            jalkaVasen.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Same values as jalkaOikea.
        /// </summary>
        private void jalkaVasen_Click(object sender, EventArgs e)
        {
            theReferenceUsbDevice.restore_defaults();
            theReferenceUsbDevice.setFilter(0, 0);
            theReferenceUsbDevice.doubleClickOff();
            theReferenceUsbDevice.sendCalibrationData(0x10, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x11, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x12, 0x807F);
            theReferenceUsbDevice.sendCalibrationData(0x13, 0x0);
            theReferenceUsbDevice.sendCalibrationData(0x14, 0x807F);
            theReferenceUsbDevice.sendCalibrationData(0x15, 0x0);  
            theReferenceUsbDevice.sendCalibrationData(0x30, 0x80);
            theReferenceUsbDevice.sendCalibrationData(0x31, 0x80);

            jalkaVasen.BackColor = Color.DeepSkyBlue;
            locationChosen = true;
            paaVasen.BackColor = SystemColors.Control;
            paaOikea.BackColor = SystemColors.Control;
            kasiVasen.BackColor = SystemColors.Control;
            kasiOikea.BackColor = SystemColors.Control;
            jalkaOikea.BackColor = SystemColors.Control;
            
        }

    }
    #endregion


}

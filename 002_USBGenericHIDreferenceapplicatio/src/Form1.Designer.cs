using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using usbGenericHidCommunications;


namespace USB_Generic_HID_reference_application
{
    /////////////////////////////////////////////////////////////////
    // This part of the form is used to implement GUI components //
    //////////////////////////////////////////////////////////////
    ///
    public partial class Form1 : Form
    {

        #region Private Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.userManual = new System.Windows.Forms.LinkLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.usbToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.operationDelay = new System.Windows.Forms.Label();
            this.verticalSpeed = new System.Windows.Forms.Label();
            this.trackBar_doubleClickAssistant_Delay = new System.Windows.Forms.TrackBar();
            this.trackBar_verticalSpeed = new System.Windows.Forms.TrackBar();
            this.horizontalSpeed = new System.Windows.Forms.Label();
            this.trackBar_horizontalSpeed = new System.Windows.Forms.TrackBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.speedTab = new System.Windows.Forms.TabPage();
            this.horizontalSpeedFast = new System.Windows.Forms.Label();
            this.horizontalSpeedSlow = new System.Windows.Forms.Label();
            this.vericalSpeedFast = new System.Windows.Forms.Label();
            this.verticalSpeedSlow = new System.Windows.Forms.Label();
            this.accAidsTab = new System.Windows.Forms.TabPage();
            this.operationStrengthHigh = new System.Windows.Forms.Label();
            this.operationStrengthLow = new System.Windows.Forms.Label();
            this.operationMode = new System.Windows.Forms.GroupBox();
            this.accessibilityAids_Joystick = new System.Windows.Forms.RadioButton();
            this.accessibilityAids_Va3 = new System.Windows.Forms.RadioButton();
            this.accessibilityAids_Va2 = new System.Windows.Forms.RadioButton();
            this.accessibilityAids_Va1 = new System.Windows.Forms.RadioButton();
            this.accessibilityAids_Off = new System.Windows.Forms.RadioButton();
            this.operationStrength = new System.Windows.Forms.Label();
            this.trackBar_accessibilityAids_operationStrength = new System.Windows.Forms.TrackBar();
            this.mouseButtonsTab = new System.Windows.Forms.TabPage();
            this.second = new System.Windows.Forms.Label();
            this.doubleClickAssistanceDelay = new System.Windows.Forms.TextBox();
            this.labelSecond = new System.Windows.Forms.Label();
            this.clickAssistanceDelay = new System.Windows.Forms.TextBox();
            this.operationDelaySensitivity = new System.Windows.Forms.Label();
            this.operationDelayLong = new System.Windows.Forms.Label();
            this.operationDelayShort = new System.Windows.Forms.Label();
            this.trackBar2_autoClick_OperationDelay = new System.Windows.Forms.TrackBar();
            this.gbAutoClick = new System.Windows.Forms.GroupBox();
            this.autoClick_On = new System.Windows.Forms.RadioButton();
            this.autoClick_Off = new System.Windows.Forms.RadioButton();
            this.operationSensitivitySmall = new System.Windows.Forms.Label();
            this.operationSensitivityLarge = new System.Windows.Forms.Label();
            this.operationSensitivity = new System.Windows.Forms.Label();
            this.trackBar_autoClick_OperationSensitivity = new System.Windows.Forms.TrackBar();
            this.functionStrengthLong = new System.Windows.Forms.Label();
            this.functionStrengthShort = new System.Windows.Forms.Label();
            this.dcassistantGroupBox = new System.Windows.Forms.GroupBox();
            this.doubleClickAssistant_On = new System.Windows.Forms.RadioButton();
            this.doubleClickAssistant_Off = new System.Windows.Forms.RadioButton();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_doubleClickAssistant_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_verticalSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_horizontalSpeed)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.speedTab.SuspendLayout();
            this.accAidsTab.SuspendLayout();
            this.operationMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_accessibilityAids_operationStrength)).BeginInit();
            this.mouseButtonsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2_autoClick_OperationDelay)).BeginInit();
            this.gbAutoClick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_autoClick_OperationSensitivity)).BeginInit();
            this.dcassistantGroupBox.SuspendLayout();
            this.SuspendLayout();
            this.userManual.AutoSize = true;
            this.userManual.Location = new System.Drawing.Point(10, 26);
            this.userManual.Name = "userManual";
            this.userManual.Size = new System.Drawing.Size(66, 13);
            this.userManual.TabIndex = 5;
            this.userManual.TabStop = true;
            this.userManual.Text = "User manual";
            this.userManual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usbToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 509);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(568, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // usbToolStripStatusLabel
            // 
            this.usbToolStripStatusLabel.Name = "usbToolStripStatusLabel";
            this.usbToolStripStatusLabel.Size = new System.Drawing.Size(159, 17);
            this.usbToolStripStatusLabel.Text = "USB receiver status unknown";
            // 
            // operationDelay
            // 
            this.operationDelay.AutoSize = true;
            this.operationDelay.Location = new System.Drawing.Point(47, 120);
            this.operationDelay.Name = "operationDelay";
            this.operationDelay.Size = new System.Drawing.Size(84, 13);
            this.operationDelay.TabIndex = 36;
            this.operationDelay.Text = "Operation delay:";
            // 
            // verticalSpeed
            // 
            this.verticalSpeed.AutoSize = true;
            this.verticalSpeed.Location = new System.Drawing.Point(47, 146);
            this.verticalSpeed.Name = "verticalSpeed";
            this.verticalSpeed.Size = new System.Drawing.Size(77, 13);
            this.verticalSpeed.TabIndex = 34;
            this.verticalSpeed.Text = "Vertical speed:";
            // 
            // trackBar_doubleClickAssistant_Delay
            // 
            this.trackBar_doubleClickAssistant_Delay.LargeChange = 32;
            this.trackBar_doubleClickAssistant_Delay.Location = new System.Drawing.Point(98, 142);
            this.trackBar_doubleClickAssistant_Delay.Maximum = 2048;
            this.trackBar_doubleClickAssistant_Delay.Minimum = 1;
            this.trackBar_doubleClickAssistant_Delay.Name = "trackBar_doubleClickAssistant_Delay";
            this.trackBar_doubleClickAssistant_Delay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBar_doubleClickAssistant_Delay.Size = new System.Drawing.Size(335, 45);
            this.trackBar_doubleClickAssistant_Delay.SmallChange = 32;
            this.trackBar_doubleClickAssistant_Delay.TabIndex = 33;
            this.trackBar_doubleClickAssistant_Delay.TickFrequency = 64;
            this.trackBar_doubleClickAssistant_Delay.Value = 1;
            this.trackBar_doubleClickAssistant_Delay.Scroll += new System.EventHandler(this.trackBar_doubleClickAssistant_Delay_Scroll);
            // 
            // trackBar_verticalSpeed
            // 
            this.trackBar_verticalSpeed.LargeChange = 21;
            this.trackBar_verticalSpeed.Location = new System.Drawing.Point(98, 160);
            this.trackBar_verticalSpeed.Maximum = 255;
            this.trackBar_verticalSpeed.Minimum = 21;
            this.trackBar_verticalSpeed.Name = "trackBar_verticalSpeed";
            this.trackBar_verticalSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackBar_verticalSpeed.Size = new System.Drawing.Size(334, 45);
            this.trackBar_verticalSpeed.SmallChange = 21;
            this.trackBar_verticalSpeed.TabIndex = 22;
            this.trackBar_verticalSpeed.TickFrequency = 21;
            this.trackBar_verticalSpeed.Value = 63;
            this.trackBar_verticalSpeed.Scroll += new System.EventHandler(this.trackBar_verticalSpeed_Scroll);
            // 
            // horizontalSpeed
            // 
            this.horizontalSpeed.AutoSize = true;
            this.horizontalSpeed.Location = new System.Drawing.Point(47, 33);
            this.horizontalSpeed.Name = "horizontalSpeed";
            this.horizontalSpeed.Size = new System.Drawing.Size(89, 13);
            this.horizontalSpeed.TabIndex = 29;
            this.horizontalSpeed.Text = "Horizontal speed:";
            // 
            // trackBar_horizontalSpeed
            // 
            this.trackBar_horizontalSpeed.LargeChange = 21;
            this.trackBar_horizontalSpeed.Location = new System.Drawing.Point(97, 49);
            this.trackBar_horizontalSpeed.Maximum = 255;
            this.trackBar_horizontalSpeed.Minimum = 21;
            this.trackBar_horizontalSpeed.Name = "trackBar_horizontalSpeed";
            this.trackBar_horizontalSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackBar_horizontalSpeed.Size = new System.Drawing.Size(335, 45);
            this.trackBar_horizontalSpeed.SmallChange = 21;
            this.trackBar_horizontalSpeed.TabIndex = 21;
            this.trackBar_horizontalSpeed.TickFrequency = 21;
            this.trackBar_horizontalSpeed.Value = 63;
            this.trackBar_horizontalSpeed.Scroll += new System.EventHandler(this.trackBar_horizontalSpeed_Scroll);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(568, 24);
            this.menuStrip1.TabIndex = 23;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Enabled = false;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.aboutToolStripMenuItem.Text = "Tietoja";
            this.aboutToolStripMenuItem.Visible = false;
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            this.aboutToolStripMenuItem1.Text = "Tietoja Ohjelmasta";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.speedTab);
            this.tabControl1.Controls.Add(this.accAidsTab);
            this.tabControl1.Controls.Add(this.mouseButtonsTab);
            this.tabControl1.Enabled = false;
            this.tabControl1.Location = new System.Drawing.Point(13, 47);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(544, 462);
            this.tabControl1.TabIndex = 25;
            // 
            // speedTab
            // 
            this.speedTab.Controls.Add(this.horizontalSpeedFast);
            this.speedTab.Controls.Add(this.horizontalSpeedSlow);
            this.speedTab.Controls.Add(this.vericalSpeedFast);
            this.speedTab.Controls.Add(this.verticalSpeedSlow);
            this.speedTab.Controls.Add(this.verticalSpeed);
            this.speedTab.Controls.Add(this.trackBar_verticalSpeed);
            this.speedTab.Controls.Add(this.trackBar_horizontalSpeed);
            this.speedTab.Controls.Add(this.horizontalSpeed);
            this.speedTab.Location = new System.Drawing.Point(4, 22);
            this.speedTab.Name = "speedTab";
            this.speedTab.Padding = new System.Windows.Forms.Padding(3);
            this.speedTab.Size = new System.Drawing.Size(536, 436);
            this.speedTab.TabIndex = 0;
            this.speedTab.Text = "Speed";
            this.speedTab.UseVisualStyleBackColor = true;
            // 
            // horizontalSpeedFast
            // 
            this.horizontalSpeedFast.AutoSize = true;
            this.horizontalSpeedFast.Location = new System.Drawing.Point(454, 176);
            this.horizontalSpeedFast.Name = "horizontalSpeedFast";
            this.horizontalSpeedFast.Size = new System.Drawing.Size(27, 13);
            this.horizontalSpeedFast.TabIndex = 38;
            this.horizontalSpeedFast.Text = "Fast";
            // 
            // horizontalSpeedSlow
            // 
            this.horizontalSpeedSlow.AutoSize = true;
            this.horizontalSpeedSlow.Location = new System.Drawing.Point(47, 176);
            this.horizontalSpeedSlow.Name = "horizontalSpeedSlow";
            this.horizontalSpeedSlow.Size = new System.Drawing.Size(30, 13);
            this.horizontalSpeedSlow.TabIndex = 37;
            this.horizontalSpeedSlow.Text = "Slow";
            // 
            // vericalSpeedFast
            // 
            this.vericalSpeedFast.AutoSize = true;
            this.vericalSpeedFast.Location = new System.Drawing.Point(454, 63);
            this.vericalSpeedFast.Name = "vericalSpeedFast";
            this.vericalSpeedFast.Size = new System.Drawing.Size(27, 13);
            this.vericalSpeedFast.TabIndex = 36;
            this.vericalSpeedFast.Text = "Fast";
            // 
            // verticalSpeedSlow
            // 
            this.verticalSpeedSlow.AutoSize = true;
            this.verticalSpeedSlow.Location = new System.Drawing.Point(47, 63);
            this.verticalSpeedSlow.Name = "verticalSpeedSlow";
            this.verticalSpeedSlow.Size = new System.Drawing.Size(30, 13);
            this.verticalSpeedSlow.TabIndex = 35;
            this.verticalSpeedSlow.Text = "Slow";
            // 
            // accAidsTab
            // 
            this.accAidsTab.Controls.Add(this.operationStrengthHigh);
            this.accAidsTab.Controls.Add(this.operationStrengthLow);
            this.accAidsTab.Controls.Add(this.operationMode);
            this.accAidsTab.Controls.Add(this.operationStrength);
            this.accAidsTab.Controls.Add(this.trackBar_accessibilityAids_operationStrength);
            this.accAidsTab.Location = new System.Drawing.Point(4, 22);
            this.accAidsTab.Name = "accAidsTab";
            this.accAidsTab.Padding = new System.Windows.Forms.Padding(3);
            this.accAidsTab.Size = new System.Drawing.Size(536, 436);
            this.accAidsTab.TabIndex = 1;
            this.accAidsTab.Text = "Accessibility aids";
            this.accAidsTab.UseVisualStyleBackColor = true;
            // 
            // operationStrengthHigh
            // 
            this.operationStrengthHigh.AutoSize = true;
            this.operationStrengthHigh.Location = new System.Drawing.Point(446, 323);
            this.operationStrengthHigh.Name = "operationStrengthHigh";
            this.operationStrengthHigh.Size = new System.Drawing.Size(29, 13);
            this.operationStrengthHigh.TabIndex = 37;
            this.operationStrengthHigh.Text = "High";
            // 
            // operationStrengthLow
            // 
            this.operationStrengthLow.AutoSize = true;
            this.operationStrengthLow.Location = new System.Drawing.Point(47, 323);
            this.operationStrengthLow.Name = "operationStrengthLow";
            this.operationStrengthLow.Size = new System.Drawing.Size(27, 13);
            this.operationStrengthLow.TabIndex = 36;
            this.operationStrengthLow.Text = "Low";
            // 
            // operationMode
            // 
            this.operationMode.Controls.Add(this.accessibilityAids_Joystick);
            this.operationMode.Controls.Add(this.accessibilityAids_Va3);
            this.operationMode.Controls.Add(this.accessibilityAids_Va2);
            this.operationMode.Controls.Add(this.accessibilityAids_Va1);
            this.operationMode.Controls.Add(this.accessibilityAids_Off);
            this.operationMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.operationMode.Location = new System.Drawing.Point(47, 33);
            this.operationMode.Name = "operationMode";
            this.operationMode.Size = new System.Drawing.Size(289, 187);
            this.operationMode.TabIndex = 28;
            this.operationMode.TabStop = false;
            this.operationMode.Text = "Accessibility aids";
            // 
            // accessibilityAids_Joystick
            // 
            this.accessibilityAids_Joystick.AutoSize = true;
            this.accessibilityAids_Joystick.Cursor = System.Windows.Forms.Cursors.Default;
            this.accessibilityAids_Joystick.Location = new System.Drawing.Point(22, 153);
            this.accessibilityAids_Joystick.Name = "accessibilityAids_Joystick";
            this.accessibilityAids_Joystick.Size = new System.Drawing.Size(92, 17);
            this.accessibilityAids_Joystick.TabIndex = 4;
            this.accessibilityAids_Joystick.TabStop = true;
            this.accessibilityAids_Joystick.Text = "Joystick mode";
            this.accessibilityAids_Joystick.UseVisualStyleBackColor = true;
            this.accessibilityAids_Joystick.CheckedChanged += new System.EventHandler(this.accessibilityAids_Joystick_CheckedChanged);
            // 
            // accessibilityAids_Va3
            // 
            this.accessibilityAids_Va3.AutoSize = true;
            this.accessibilityAids_Va3.Cursor = System.Windows.Forms.Cursors.Default;
            this.accessibilityAids_Va3.Location = new System.Drawing.Point(22, 119);
            this.accessibilityAids_Va3.Name = "accessibilityAids_Va3";
            this.accessibilityAids_Va3.Size = new System.Drawing.Size(131, 17);
            this.accessibilityAids_Va3.TabIndex = 3;
            this.accessibilityAids_Va3.TabStop = true;
            this.accessibilityAids_Va3.Text = "Vibration attenuation 3";
            this.accessibilityAids_Va3.UseVisualStyleBackColor = true;
            this.accessibilityAids_Va3.CheckedChanged += new System.EventHandler(this.accessibilityAids_Va3_CheckedChanged);
            // 
            // accessibilityAids_Va2
            // 
            this.accessibilityAids_Va2.AutoSize = true;
            this.accessibilityAids_Va2.Cursor = System.Windows.Forms.Cursors.Default;
            this.accessibilityAids_Va2.Location = new System.Drawing.Point(22, 85);
            this.accessibilityAids_Va2.Name = "accessibilityAids_Va2";
            this.accessibilityAids_Va2.Size = new System.Drawing.Size(131, 17);
            this.accessibilityAids_Va2.TabIndex = 2;
            this.accessibilityAids_Va2.TabStop = true;
            this.accessibilityAids_Va2.Text = "Vibration attenuation 2";
            this.accessibilityAids_Va2.UseVisualStyleBackColor = true;
            this.accessibilityAids_Va2.CheckedChanged += new System.EventHandler(this.accessibilityAids_Va2_CheckedChanged);
            // 
            // accessibilityAids_Va1
            // 
            this.accessibilityAids_Va1.AutoSize = true;
            this.accessibilityAids_Va1.Cursor = System.Windows.Forms.Cursors.Default;
            this.accessibilityAids_Va1.Location = new System.Drawing.Point(22, 51);
            this.accessibilityAids_Va1.Name = "accessibilityAids_Va1";
            this.accessibilityAids_Va1.Size = new System.Drawing.Size(131, 17);
            this.accessibilityAids_Va1.TabIndex = 1;
            this.accessibilityAids_Va1.TabStop = true;
            this.accessibilityAids_Va1.Text = "Vibration attenuation 1";
            this.accessibilityAids_Va1.UseVisualStyleBackColor = true;
            this.accessibilityAids_Va1.CheckedChanged += new System.EventHandler(this.accessibilityAids_Va1_CheckedChanged);
            // 
            // accessibilityAids_Off
            // 
            this.accessibilityAids_Off.AutoSize = true;
            this.accessibilityAids_Off.Cursor = System.Windows.Forms.Cursors.Default;
            this.accessibilityAids_Off.Location = new System.Drawing.Point(22, 17);
            this.accessibilityAids_Off.Name = "accessibilityAids_Off";
            this.accessibilityAids_Off.Size = new System.Drawing.Size(74, 17);
            this.accessibilityAids_Off.TabIndex = 0;
            this.accessibilityAids_Off.TabStop = true;
            this.accessibilityAids_Off.Text = "Turned off";
            this.accessibilityAids_Off.UseVisualStyleBackColor = true;
            this.accessibilityAids_Off.CheckedChanged += new System.EventHandler(this.accessibilityAids_Off_CheckedChanged);
            // 
            // operationStrength
            // 
            this.operationStrength.AutoSize = true;
            this.operationStrength.Location = new System.Drawing.Point(47, 287);
            this.operationStrength.Name = "operationStrength";
            this.operationStrength.Size = new System.Drawing.Size(94, 13);
            this.operationStrength.TabIndex = 35;
            this.operationStrength.Text = "Operation strength";
            // 
            // trackBar_accessibilityAids_operationStrength
            // 
            this.trackBar_accessibilityAids_operationStrength.LargeChange = 1;
            this.trackBar_accessibilityAids_operationStrength.Location = new System.Drawing.Point(98, 310);
            this.trackBar_accessibilityAids_operationStrength.Maximum = 3;
            this.trackBar_accessibilityAids_operationStrength.Name = "trackBar_accessibilityAids_operationStrength";
            this.trackBar_accessibilityAids_operationStrength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBar_accessibilityAids_operationStrength.Size = new System.Drawing.Size(335, 45);
            this.trackBar_accessibilityAids_operationStrength.TabIndex = 1;
            this.trackBar_accessibilityAids_operationStrength.Value = 1;
            this.trackBar_accessibilityAids_operationStrength.Scroll += new System.EventHandler(this.trackBar_accessibilityAids_operationStrength_Scroll);
            // 
            // mouseButtonsTab
            // 
            this.mouseButtonsTab.Controls.Add(this.second);
            this.mouseButtonsTab.Controls.Add(this.doubleClickAssistanceDelay);
            this.mouseButtonsTab.Controls.Add(this.labelSecond);
            this.mouseButtonsTab.Controls.Add(this.clickAssistanceDelay);
            this.mouseButtonsTab.Controls.Add(this.operationDelaySensitivity);
            this.mouseButtonsTab.Controls.Add(this.operationDelayLong);
            this.mouseButtonsTab.Controls.Add(this.operationDelayShort);
            this.mouseButtonsTab.Controls.Add(this.trackBar2_autoClick_OperationDelay);
            this.mouseButtonsTab.Controls.Add(this.gbAutoClick);
            this.mouseButtonsTab.Controls.Add(this.operationSensitivitySmall);
            this.mouseButtonsTab.Controls.Add(this.operationSensitivityLarge);
            this.mouseButtonsTab.Controls.Add(this.operationSensitivity);
            this.mouseButtonsTab.Controls.Add(this.trackBar_autoClick_OperationSensitivity);
            this.mouseButtonsTab.Controls.Add(this.functionStrengthLong);
            this.mouseButtonsTab.Controls.Add(this.functionStrengthShort);
            this.mouseButtonsTab.Controls.Add(this.dcassistantGroupBox);
            this.mouseButtonsTab.Controls.Add(this.operationDelay);
            this.mouseButtonsTab.Controls.Add(this.trackBar_doubleClickAssistant_Delay);
            this.mouseButtonsTab.Location = new System.Drawing.Point(4, 22);
            this.mouseButtonsTab.Name = "mouseButtonsTab";
            this.mouseButtonsTab.Padding = new System.Windows.Forms.Padding(3);
            this.mouseButtonsTab.Size = new System.Drawing.Size(536, 436);
            this.mouseButtonsTab.TabIndex = 2;
            this.mouseButtonsTab.Text = "Mouse buttons";
            this.mouseButtonsTab.UseVisualStyleBackColor = true;
            // 
            // second
            // 
            this.second.AutoSize = true;
            this.second.Location = new System.Drawing.Point(210, 120);
            this.second.Name = "second";
            this.second.Size = new System.Drawing.Size(12, 13);
            this.second.TabIndex = 52;
            this.second.Text = "s";
            // 
            // doubleClickAssistanceDelay
            // 
            this.doubleClickAssistanceDelay.Location = new System.Drawing.Point(176, 117);
            this.doubleClickAssistanceDelay.Name = "doubleClickAssistanceDelay";
            this.doubleClickAssistanceDelay.ReadOnly = true;
            this.doubleClickAssistanceDelay.Size = new System.Drawing.Size(31, 20);
            this.doubleClickAssistanceDelay.TabIndex = 51;
            // 
            // labelSecond
            // 
            this.labelSecond.AutoSize = true;
            this.labelSecond.Location = new System.Drawing.Point(212, 369);
            this.labelSecond.Name = "labelSecond";
            this.labelSecond.Size = new System.Drawing.Size(12, 13);
            this.labelSecond.TabIndex = 50;
            this.labelSecond.Text = "s";
            // 
            // clickAssistanceDelay
            // 
            this.clickAssistanceDelay.Location = new System.Drawing.Point(178, 366);
            this.clickAssistanceDelay.Name = "clickAssistanceDelay";
            this.clickAssistanceDelay.ReadOnly = true;
            this.clickAssistanceDelay.Size = new System.Drawing.Size(31, 20);
            this.clickAssistanceDelay.TabIndex = 49;
            // 
            // operationDelaySensitivity
            // 
            this.operationDelaySensitivity.AutoSize = true;
            this.operationDelaySensitivity.Location = new System.Drawing.Point(47, 369);
            this.operationDelaySensitivity.Name = "operationDelaySensitivity";
            this.operationDelaySensitivity.Size = new System.Drawing.Size(84, 13);
            this.operationDelaySensitivity.TabIndex = 48;
            this.operationDelaySensitivity.Text = "Operation delay:";
            // 
            // operationDelayLong
            // 
            this.operationDelayLong.AutoSize = true;
            this.operationDelayLong.Location = new System.Drawing.Point(446, 396);
            this.operationDelayLong.Name = "operationDelayLong";
            this.operationDelayLong.Size = new System.Drawing.Size(31, 13);
            this.operationDelayLong.TabIndex = 47;
            this.operationDelayLong.Text = "Long";
            // 
            // operationDelayShort
            // 
            this.operationDelayShort.AutoSize = true;
            this.operationDelayShort.Location = new System.Drawing.Point(47, 396);
            this.operationDelayShort.Name = "operationDelayShort";
            this.operationDelayShort.Size = new System.Drawing.Size(32, 13);
            this.operationDelayShort.TabIndex = 46;
            this.operationDelayShort.Text = "Short";
            // 
            // trackBar2_autoClick_OperationDelay
            // 
            this.trackBar2_autoClick_OperationDelay.LargeChange = 50;
            this.trackBar2_autoClick_OperationDelay.Location = new System.Drawing.Point(98, 385);
            this.trackBar2_autoClick_OperationDelay.Maximum = 500;
            this.trackBar2_autoClick_OperationDelay.Minimum = 1;
            this.trackBar2_autoClick_OperationDelay.Name = "trackBar2_autoClick_OperationDelay";
            this.trackBar2_autoClick_OperationDelay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackBar2_autoClick_OperationDelay.Size = new System.Drawing.Size(335, 45);
            this.trackBar2_autoClick_OperationDelay.SmallChange = 50;
            this.trackBar2_autoClick_OperationDelay.TabIndex = 45;
            this.trackBar2_autoClick_OperationDelay.TickFrequency = 100;
            this.trackBar2_autoClick_OperationDelay.Value = 1;
            this.trackBar2_autoClick_OperationDelay.Scroll += new System.EventHandler(this.trackBar2_autoClick_OperationDelay_Scroll);
            // 
            // gbAutoClick
            // 
            this.gbAutoClick.Controls.Add(this.autoClick_On);
            this.gbAutoClick.Controls.Add(this.autoClick_Off);
            this.gbAutoClick.Location = new System.Drawing.Point(47, 200);
            this.gbAutoClick.Name = "gbAutoClick";
            this.gbAutoClick.Size = new System.Drawing.Size(220, 85);
            this.gbAutoClick.TabIndex = 44;
            this.gbAutoClick.TabStop = false;
            this.gbAutoClick.Text = "Auto-click";
            // 
            // autoClick_On
            // 
            this.autoClick_On.AutoSize = true;
            this.autoClick_On.Location = new System.Drawing.Point(22, 49);
            this.autoClick_On.Name = "autoClick_On";
            this.autoClick_On.Size = new System.Drawing.Size(39, 17);
            this.autoClick_On.TabIndex = 1;
            this.autoClick_On.TabStop = true;
            this.autoClick_On.Text = "On";
            this.autoClick_On.UseVisualStyleBackColor = true;
            this.autoClick_On.CheckedChanged += new System.EventHandler(this.autoClick_On_CheckedChanged);
            // 
            // autoClick_Off
            // 
            this.autoClick_Off.AutoSize = true;
            this.autoClick_Off.Location = new System.Drawing.Point(22, 15);
            this.autoClick_Off.Name = "autoClick_Off";
            this.autoClick_Off.Size = new System.Drawing.Size(39, 17);
            this.autoClick_Off.TabIndex = 0;
            this.autoClick_Off.TabStop = true;
            this.autoClick_Off.Text = "Off";
            this.autoClick_Off.UseVisualStyleBackColor = true;
            this.autoClick_Off.CheckedChanged += new System.EventHandler(this.autoClick_Off_CheckedChanged);
            // 
            // operationSensitivitySmall
            // 
            this.operationSensitivitySmall.AutoSize = true;
            this.operationSensitivitySmall.Location = new System.Drawing.Point(446, 321);
            this.operationSensitivitySmall.Name = "operationSensitivitySmall";
            this.operationSensitivitySmall.Size = new System.Drawing.Size(32, 13);
            this.operationSensitivitySmall.TabIndex = 43;
            this.operationSensitivitySmall.Text = "Small";
            // 
            // operationSensitivityLarge
            // 
            this.operationSensitivityLarge.AutoSize = true;
            this.operationSensitivityLarge.Location = new System.Drawing.Point(47, 321);
            this.operationSensitivityLarge.Name = "operationSensitivityLarge";
            this.operationSensitivityLarge.Size = new System.Drawing.Size(34, 13);
            this.operationSensitivityLarge.TabIndex = 42;
            this.operationSensitivityLarge.Text = "Large";
            // 
            // operationSensitivity
            // 
            this.operationSensitivity.AutoSize = true;
            this.operationSensitivity.Location = new System.Drawing.Point(47, 287);
            this.operationSensitivity.Name = "operationSensitivity";
            this.operationSensitivity.Size = new System.Drawing.Size(101, 13);
            this.operationSensitivity.TabIndex = 41;
            this.operationSensitivity.Text = "Operation sensitivity";
            this.operationSensitivity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // trackBar_autoClick_OperationSensitivity
            // 
            this.trackBar_autoClick_OperationSensitivity.LargeChange = 1;
            this.trackBar_autoClick_OperationSensitivity.Location = new System.Drawing.Point(98, 310);
            this.trackBar_autoClick_OperationSensitivity.Maximum = 2;
            this.trackBar_autoClick_OperationSensitivity.Name = "trackBar_autoClick_OperationSensitivity";
            this.trackBar_autoClick_OperationSensitivity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackBar_autoClick_OperationSensitivity.Size = new System.Drawing.Size(335, 45);
            this.trackBar_autoClick_OperationSensitivity.TabIndex = 40;
            this.trackBar_autoClick_OperationSensitivity.Value = 2;
            this.trackBar_autoClick_OperationSensitivity.Scroll += new System.EventHandler(this.trackBar_autoClick_OperationSensitivity_Scroll);
            // 
            // functionStrengthLong
            // 
            this.functionStrengthLong.AutoSize = true;
            this.functionStrengthLong.Location = new System.Drawing.Point(446, 153);
            this.functionStrengthLong.Name = "functionStrengthLong";
            this.functionStrengthLong.Size = new System.Drawing.Size(31, 13);
            this.functionStrengthLong.TabIndex = 39;
            this.functionStrengthLong.Text = "Long";
            // 
            // functionStrengthShort
            // 
            this.functionStrengthShort.AutoSize = true;
            this.functionStrengthShort.Location = new System.Drawing.Point(47, 153);
            this.functionStrengthShort.Name = "functionStrengthShort";
            this.functionStrengthShort.Size = new System.Drawing.Size(32, 13);
            this.functionStrengthShort.TabIndex = 38;
            this.functionStrengthShort.Text = "Short";
            // 
            // dcassistantGroupBox
            // 
            this.dcassistantGroupBox.Controls.Add(this.doubleClickAssistant_On);
            this.dcassistantGroupBox.Controls.Add(this.doubleClickAssistant_Off);
            this.dcassistantGroupBox.Location = new System.Drawing.Point(47, 33);
            this.dcassistantGroupBox.Name = "dcassistantGroupBox";
            this.dcassistantGroupBox.Size = new System.Drawing.Size(220, 85);
            this.dcassistantGroupBox.TabIndex = 37;
            this.dcassistantGroupBox.TabStop = false;
            this.dcassistantGroupBox.Text = "Double-click assistant";
            // 
            // doubleClickAssistant_On
            // 
            this.doubleClickAssistant_On.AutoSize = true;
            this.doubleClickAssistant_On.Location = new System.Drawing.Point(22, 51);
            this.doubleClickAssistant_On.Name = "doubleClickAssistant_On";
            this.doubleClickAssistant_On.Size = new System.Drawing.Size(39, 17);
            this.doubleClickAssistant_On.TabIndex = 1;
            this.doubleClickAssistant_On.TabStop = true;
            this.doubleClickAssistant_On.Text = "On";
            this.doubleClickAssistant_On.UseVisualStyleBackColor = true;
            this.doubleClickAssistant_On.CheckedChanged += new System.EventHandler(this.doubleClickAssistant_On_CheckedChanged);
            // 
            // doubleClickAssistant_Off
            // 
            this.doubleClickAssistant_Off.AutoSize = true;
            this.doubleClickAssistant_Off.Location = new System.Drawing.Point(22, 17);
            this.doubleClickAssistant_Off.Name = "doubleClickAssistant_Off";
            this.doubleClickAssistant_Off.Size = new System.Drawing.Size(39, 17);
            this.doubleClickAssistant_Off.TabIndex = 0;
            this.doubleClickAssistant_Off.TabStop = true;
            this.doubleClickAssistant_Off.Text = "Off";
            this.doubleClickAssistant_Off.UseVisualStyleBackColor = true;
            this.doubleClickAssistant_Off.CheckedChanged += new System.EventHandler(this.doubleClickAssistant_Off_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 531);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.userManual);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Zono settings";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_doubleClickAssistant_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_verticalSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_horizontalSpeed)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.speedTab.ResumeLayout(false);
            this.speedTab.PerformLayout();
            this.accAidsTab.ResumeLayout(false);
            this.accAidsTab.PerformLayout();
            this.operationMode.ResumeLayout(false);
            this.operationMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_accessibilityAids_operationStrength)).EndInit();
            this.mouseButtonsTab.ResumeLayout(false);
            this.mouseButtonsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2_autoClick_OperationDelay)).EndInit();
            this.gbAutoClick.ResumeLayout(false);
            this.gbAutoClick.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_autoClick_OperationSensitivity)).EndInit();
            this.dcassistantGroupBox.ResumeLayout(false);
            this.dcassistantGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private LinkLabel userManual;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel usbToolStripStatusLabel;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        private TrackBar trackBar_horizontalSpeed;
        private TrackBar trackBar_verticalSpeed;
        private Label horizontalSpeed;
        private Label operationDelay;
        private Label verticalSpeed;
        private TrackBar trackBar_doubleClickAssistant_Delay;
        private TabControl tabControl1;
        private TabPage speedTab;
        private TabPage accAidsTab;
        private GroupBox operationMode;
        private RadioButton accessibilityAids_Joystick;
        private RadioButton accessibilityAids_Va3;
        private RadioButton accessibilityAids_Va2;
        private RadioButton accessibilityAids_Va1;
        private TabPage mouseButtonsTab;
        private GroupBox dcassistantGroupBox;
        private Label horizontalSpeedFast;
        private Label horizontalSpeedSlow;
        private Label vericalSpeedFast;
        private Label verticalSpeedSlow;
        private Label functionStrengthLong;
        private Label functionStrengthShort;
        private RadioButton doubleClickAssistant_On;
        private RadioButton doubleClickAssistant_Off;
        private Label operationStrengthHigh;
        private Label operationStrengthLow;
        private Label operationStrength;
        private TrackBar trackBar_accessibilityAids_operationStrength;
        private RadioButton accessibilityAids_Off;
        private Label operationDelaySensitivity;
        private Label operationDelayLong;
        private Label operationDelayShort;
        private TrackBar trackBar2_autoClick_OperationDelay;
        private GroupBox gbAutoClick;
        private RadioButton autoClick_On;
        private RadioButton autoClick_Off;
        private Label operationSensitivitySmall;
        private Label operationSensitivityLarge;
        private Label operationSensitivity;
        private TrackBar trackBar_autoClick_OperationSensitivity;
        private TextBox clickAssistanceDelay;
        private Label labelSecond;
        private Label second;
        private TextBox doubleClickAssistanceDelay;

    }
}

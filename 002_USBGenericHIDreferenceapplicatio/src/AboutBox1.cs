/*
 * Builds a fixed-size dialog in code: it copies its title from the owner form, opens centred over
 * that owner, and shows the executing assembly's name above its version. The OK button closes the
 * dialog, and because it is also the AcceptButton, Enter closes it too; the owner must not be
 * null, since its Text is read at once.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace USB_Generic_HID_reference_application
{
    /// <summary>
    /// About box: the program's name and version from its assembly, and a button that closes it.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1(Form owner)
        {
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            Owner = owner;
            Text = owner.Text;
            ClientSize = new Size(300, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;

            Label about = new Label();
            about.Location = new Point(12, 12);
            about.Size = new Size(276, 40);
            about.Text = assembly.Name + Environment.NewLine + assembly.Version;

            Button okButton = new Button();
            okButton.Location = new Point(213, 72);
            okButton.Text = "OK";
            okButton.Click += delegate { Close(); };

            Controls.Add(about);
            Controls.Add(okButton);
            AcceptButton = okButton;
        }
    }
}

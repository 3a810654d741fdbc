// Helpers of both test projects: a fresh folder for the stand-in receiver, and a form's controls
// and events as its designer wired them.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// The receiver's folder is one environment variable for the whole process.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class testHelpers
{
    const BindingFlags members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    // Points the receiver stand-in at a new folder and returns the receiver's file, which is
    // there (with the given registers) when the receiver is plugged in.
    public static string useReceiver(bool pluggedIn, string registers = "")
    {
        string folder = Path.Combine(Path.GetTempPath(), "receiver-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.SetEnvironmentVariable("USB_RECEIVER_DIR", folder);
        string receiver = Path.Combine(folder, "04D8_F8C4");
        if (pluggedIn) File.WriteAllText(receiver, registers);
        return receiver;
    }

    public static T field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, members).GetValue(owner);
    }

    // Raises a control's event as the user's action does, for example "OnScroll".
    public static void raise(Control control, string onEvent, EventArgs e = null)
    {
        control.GetType().GetMethod(onEvent, members).Invoke(control, new object[] { e ?? EventArgs.Empty });
    }

    // Runs the UI's messages and timers until the condition holds, for ten seconds at most.
    public static bool pumpUntil(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return condition();
    }
}

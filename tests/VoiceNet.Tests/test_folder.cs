using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VoiceNet.Tests
{
    /// <summary>
    /// Each test runs in a new empty working folder with the client's static state as at start.
    /// </summary>
    public class test_folder : IDisposable
    {
        private readonly string old_folder = Environment.CurrentDirectory;
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "voicenet_test_" + Guid.NewGuid().ToString("N"));

        public test_folder()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            typeof(Voice_Net_windows.app_classes.global_data).TypeInitializer.Invoke(null, null);
            typeof(Voice_Net_windows.app_classes.optival_data).TypeInitializer.Invoke(null, null);
            typeof(Voice_Net_windows.app_classes.account_client).TypeInitializer.Invoke(null, null);
            typeof(Voice_Net_windows.app_classes.command_client).TypeInitializer.Invoke(null, null);
            typeof(Voice_Net_windows.app_classes.message_client).TypeInitializer.Invoke(null, null);
        }

        /// <summary>Runs the forms' timers and workers until the condition holds or 10 s pass.</summary>
        public static bool pump(Func<bool> done)
        {
            for (int i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        public static void wait(Func<bool> done)
        {
            Assert.True(pump(done));
        }

        /// <summary>Calls a private event handler, such as a button's click or a timer's tick.</summary>
        public static void call(object control, string handler)
        {
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { control, EventArgs.Empty });
        }

        /// <summary>Reads a private field of a screen, such as one of its controls.</summary>
        public static T field<T>(object control, string name)
        {
            return (T)control.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
        }

        public virtual void Dispose()
        {
            Voice_Net_windows.app_classes.global_data.activate_network_communication_public = false;
            Environment.CurrentDirectory = old_folder;
            try { Directory.Delete(folder, true); } catch { }
        }
    }
}

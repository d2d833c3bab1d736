using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LanvaLio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanvaLio.Tests
{
    /// <summary>
    /// A fresh world for one test: stand-in devices in a new folder (FTDI_DEVICES),
    /// a new settings folder, the program's static state back to its start values,
    /// a listener on 127.0.0.1 playing the simulator's command ports, and message boxes
    /// closed (and remembered) as they come up.
    /// </summary>
    internal sealed class TestRig : IDisposable
    {
        /// <summary>
        /// Where this rig's devices.txt, device files and settings live; a new folder each time.
        /// </summary>
        public readonly string Folder;
        public readonly List<string> Messages = new List<string>();
        public readonly SimulatorPort Commands;
        public readonly SimulatorPort FlightControls;
        public readonly int ListenPort;
        private readonly System.Windows.Forms.Timer messageBoxCloser = new System.Windows.Forms.Timer();
        public frmMain Form;
        private readonly List<frmMain> startedForms = new List<frmMain>();

        /// <summary>
        /// Tests run one at a time, per the assembly attribute, since they share the program's
        /// statics, environment variables and culture.
        /// </summary>
        public TestRig(params string[] devices)
        {
            // The old threads are stopped before the statics are reset, so none of them writes
            // into the new state.
            StopProgramThreads();
            ResetStatics();
            Folder = Path.Combine(Path.GetTempPath(), "lanvalio-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            File.WriteAllLines(Path.Combine(Folder, "devices.txt"), devices);
            // The program reads its devices from this folder.
            Environment.SetEnvironmentVariable("FTDI_DEVICES", Folder);
            // The settings and Calibration.ini paths below lie under this folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            Commands = new SimulatorPort();
            FlightControls = new SimulatorPort();
            // Port 0 lets the system choose a free port; the probe then releases it for the
            // program to bind.
            ListenPort = FreeUdpPort();
            messageBoxCloser.Interval = 50;
            messageBoxCloser.Tick += closeMessageBoxes;
            messageBoxCloser.Start();
        }

        /// <summary>
        /// Depends on IniFiles.programFileName, so WriteNetworkSettings sets that first.
        /// </summary>
        public string SettingsPath { get { return Path.Combine(Folder, "config", "BajuSoftware", "LanvaLio", IniFiles.programFileName + ".ini"); } }
        public string CalibrationPath { get { return Path.Combine(Folder, "config", "BajuSoftware", "LanvaLio", "Calibration.ini"); } }

        /// <summary>Network settings that point every address at this machine and at this rig's ports.</summary>
        public void WriteNetworkSettings()
        {
            // Set before SettingsPath is read, because the path uses it.
            IniFiles.programFileName = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
            // The mission port gets a free port that nothing listens on.
            File.WriteAllLines(SettingsPath, new[] {
                "[Network]", "ListenPort=" + ListenPort, "SendIPAddress=127.0.0.1", "SendPort=" + Commands.Port,
                "SendIPAddressMission=127.0.0.1", "SendPortMission=" + FreeUdpPort(), "SendPortFltCtrls=" + FlightControls.Port });
        }

        /// <summary>Calibration.ini with the given flags set, so that start-up needs no calibration.</summary>
        public void WriteCalibrated(params string[] flags)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(CalibrationPath));
            File.WriteAllLines(CalibrationPath, new[] { "[Flags]" }.Concat(flags.Select(f => f + "Calibrated=True")));
        }

        /// <summary>Creates and shows the main window as Program.Main does (frmMain_Load runs).</summary>
        public frmMain Start()
        {
            // Every started form is kept, so Dispose can stop its timers even after the form has
            // closed.
            Form = new frmMain();
            startedForms.Add(Form);
            Form.Show();
            // Lets frmMain_Load and the first timer ticks run.
            Pump(300);
            return Form;
        }

        /// <summary>
        /// Runs this thread's window messages; timers and dialogs only work while it does.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps the window's messages until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                if (condition())
                    return true;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // One last check, so a condition met right at the end still counts.
            return condition();
        }

        /// <summary>
        /// Appends to the device's input file; the program may have it open, hence the sharing
        /// mode.
        /// </summary>
        public void AppendInput(int device, params byte[] bytes)
        {
            using (var stream = new FileStream(Path.Combine(Folder, device + ".in"), FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                stream.Write(bytes, 0, bytes.Length);
        }

        public byte[] Output(int device)
        {
            string path = Path.Combine(Folder, device + ".out");
            // Nothing has been written to the device yet.
            if (!File.Exists(path))
                return new byte[0];
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                var data = new byte[stream.Length];
                stream.Read(data, 0, data.Length);
                return data;
            }
        }

        /// <summary>Plays the simulator: one datagram to the program's listen port.</summary>
        public void SendFromSimulator(string datagram)
        {
            using (var client = new UdpClient())
            {
                byte[] bytes = Encoding.ASCII.GetBytes(datagram);
                client.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, ListenPort));
            }
        }

        /// <summary>Plays a machine whose decimal mark is a comma (de-DE), the threads the program starts too, until disposed.</summary>
        public static IDisposable CommaDecimalCulture()
        {
            // Both the current culture and the default for new threads become de-DE; the old
            // current culture is restored on dispose.
            return new CultureScope(CultureInfo.CurrentCulture);
        }

        private sealed class CultureScope : IDisposable
        {
            private readonly CultureInfo saved;

            public CultureScope(CultureInfo saved)
            {
                this.saved = saved;
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            }

            public void Dispose()
            {
                // Null lets later threads take the system culture again.
                CultureInfo.DefaultThreadCurrentCulture = null;
                CultureInfo.CurrentCulture = saved;
            }
        }

        public static T Get<T>(object obj, string name)
        {
            // Reads private fields too; a wrong name fails with a NullReferenceException.
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        /// <summary>
        /// Forms with a private msgbox_text field are taken as message boxes: their text is kept
        /// and the form closed. The forms are copied first because closing changes OpenForms.
        /// </summary>
        private void closeMessageBoxes(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Form form in Application.OpenForms.Cast<System.Windows.Forms.Form>().ToArray())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    form.Close();
                }
            }
        }

        private static int FreeUdpPort()
        {
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
        }

        private static void StopProgramThreads()
        {
            // Each step is wrapped on its own, so one failing, or nothing running, cannot skip the
            // rest. The sleep gives the threads time to end.
            try { UdpServer.StopListening(); } catch { }
            try { Elite.StopDeviceThreads(); } catch { }
            try { Elite.CloseDevices(); } catch { }
            Thread.Sleep(100);
        }

        /// <summary>Runs every static initializer of the program again: each test starts as a new process would.</summary>
        private static void ResetStatics()
        {
            foreach (Type type in typeof(frmMain).Assembly.GetTypes())
            {
                // Generic definitions have no initializer that can be run, and only the program's
                // own types are reset.
                if (type.ContainsGenericParameters || type.Namespace != "LanvaLio")
                    continue;
                // the compiler emits no initializer for "= false", "= 0", "= null": those go back to default here
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Constants cannot be set.
                    if (field.IsLiteral)
                        continue;
                    // the program's timers end with the process: stop those of the test before
                    (field.GetValue(null) as System.Timers.Timer)?.Dispose();
                    // Value types go to their zero value and references to null.
                    field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
                }
                // Then the initializer sets the values it assigns.
                if (type.TypeInitializer != null)
                    type.TypeInitializer.Invoke(null, null);
            }
        }

        public void Dispose()
        {
            // The closer stops first so it closes nothing during disposal; the ports close last,
            // after the program's threads that send to them.
            messageBoxCloser.Stop();
            // the form's own timers are plain fields, not in components: the program's one form ends with the process, every form a test started (closed or not) must stop them
            foreach (frmMain started in startedForms)
                foreach (string timer in new[] { "timerCalibrate", "timerDebounce", "timerHobbs" })
                    Get<System.Windows.Forms.Timer>(started, timer).Dispose();
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            StopProgramThreads();
            Commands.Dispose();
            FlightControls.Dispose();
        }
    }

    /// <summary>A UDP listener on 127.0.0.1 that hears what the program sends to the simulator.</summary>
    internal sealed class SimulatorPort : IDisposable
    {
        private readonly UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        private readonly List<string> received = new List<string>();

        /// <summary>
        /// The system-chosen port, which is given to the program as a send port.
        /// </summary>
        public int Port { get { return ((IPEndPoint)client.Client.LocalEndPoint).Port; } }

        /// <summary>Everything heard so far, in order.</summary>
        public List<string> Received
        {
            get
            {
                // Each read drains every waiting datagram into the list, keeping their order.
                while (client.Available > 0)
                {
                    IPEndPoint from = null;
                    received.Add(Encoding.ASCII.GetString(client.Receive(ref from)));
                }
                return received;
            }
        }

        /// <summary>Waits (pumping the window) until a datagram equal to or starting with the text arrives.</summary>
        public bool WaitFor(string text, int milliseconds = 5000)
        {
            // A prefix match, so "APMODE=" plus a value also matches a longer datagram.
            return TestRig.WaitFor(() => Received.Any(r => r == text || r.StartsWith(text)), milliseconds);
        }

        public void Dispose()
        {
            client.Close();
        }
    }
}

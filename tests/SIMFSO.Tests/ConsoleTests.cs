using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SIMFSO.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void ConnectFillsTheThreeLists()
        {
            WithConsole(form =>
            {
                // The stand-in answers 7 request and 4 response commands split on ':', and
                // processes "0=STOP ..." to "7=APT ...", each listed by its name.
                Assert.Equal(7, App.Get<ComboBox>(form, "comboBoxRequsetCommands").Items.Count);
                Assert.Equal(4, App.Get<ComboBox>(form, "comboBoxResponseCommands").Items.Count);
                ComboBox processes = App.Get<ComboBox>(form, "comboBoxProcesses");
                Assert.Equal(8, processes.Items.Count);
                Assert.Equal("APT acquisition pointing tracking", processes.Items[7]);
                Assert.Equal("Connected", App.Text(form, "buttonConnect"));
            });
        }

        [Fact]
        public void MoveThenPeriodicReadShowsTheNewBearing()
        {
            WithConsole(form =>
            {
                App.Get<NumericUpDown>(form, "numericUpDownLocalStep").Value = 2.5m;
                App.Click(form, "buttonLocalMoveLeft_Click");
                // The remote lies due north at the same altitude: aimed at bearing 0, tilt 0.
                // Left by 2.5: 360 - 2.5 = 357.5; RSSI 20 - 10 * 2.5 = -5 dBm, bar -5 + 80 = 75.
                Until(() => App.Text(form, "textBoxLocalBearing") == "357.5");
                Assert.Equal("357.5", App.Text(form, "textBoxLocalBearing"));
                Assert.Equal("0", App.Text(form, "textBoxLocalTilt"));
                Assert.Equal(75, App.Get<ProgressBar>(form, "progressBarLocalRssi").Value);
                // The remote looks back south, and the read places both sites on the Location panel.
                Assert.Equal("180", App.Text(form, "textBoxRemoteBearing"));
                Assert.Equal("50", App.Text(form, "textBoxLatitudeLocal"));
                Assert.Equal("50.1", App.Text(form, "textBoxLatitudeRemote"));
                // 10 more to the left: -105 dBm at both ends, each bar at its empty end, and the
                // reads go on.
                App.Get<NumericUpDown>(form, "numericUpDownLocalStep").Value = 10;
                App.Click(form, "buttonLocalMoveLeft_Click");
                Until(() => App.Text(form, "textBoxRemoteRssi") == "-105");
                Assert.Equal(0, App.Get<ProgressBar>(form, "progressBarLocalRssi").Value);
                Assert.Equal(0, App.Get<ProgressBar>(form, "progressBarRemoteRssi").Value);
                App.Click(form, "buttonLocalMoveRight_Click");
                Until(() => App.Text(form, "textBoxLocalBearing") == "357.5");
                Assert.Equal(75, App.Get<ProgressBar>(form, "progressBarRemoteRssi").Value);
            }, "50", "14", "200", "50.1", "14", "200");
        }

        [Fact]
        public void SendRemoteAndRemoteMoveReachTheRemoteTerminal()
        {
            WithConsole(form =>
            {
                App.Get<NumericUpDown>(form, "numericUpDownRemoteStep").Value = 2.5m;
                App.Click(form, "buttonRemoteMoveDown_Click");
                // Process 6 puts "RUN_PROCESS SCAN_TRACK scan with tracking" in the command bar;
                // Send remote prefixes "REMOTE ", and the read names state (6 << 1) >> 1 = 6.
                App.Get<ComboBox>(form, "comboBoxProcesses").SelectedIndex = 6;
                App.Click(form, "buttonConsoleSendRemote_Click");
                Until(() => App.Text(form, "textBoxRemoteProcessState") == "SCAN_TRACK");
                Assert.Equal("SCAN_TRACK", App.Text(form, "textBoxRemoteProcessState"));
                Assert.Equal("STOP", App.Text(form, "textBoxLocalProcessState"));
                // Down lowers the remote tilt from 0 by the step; the local one stays.
                Assert.Equal("-2.5", App.Text(form, "textBoxRemoteTilt"));
                Assert.Equal("0", App.Text(form, "textBoxLocalTilt"));
                // Remote Tracking starts the same pointing process as the local one.
                App.Click(form, "buttonRemoteTracking_Click");
                Until(() => App.Text(form, "textBoxRemoteProcessState") == "POINT_TRACK");
                Assert.Equal("POINT_TRACK", App.Text(form, "textBoxRemoteProcessState"));
            });
        }

        [Fact]
        public void ConnectWhereNothingListensStaysDisconnected()
        {
            using (Form1 form = App.Start())
            {
                App.SetText(form, "textBoxIpAddress", "127.0.0.1");
                App.SetText(form, "textBoxFsoPort", FreePort().ToString());
                App.Click(form, "buttonConnect_Click");
                Assert.EndsWith("Could not connect!!!", App.Text(form, "richTextBoxConsoleWindow"));
                Assert.Equal("Connect", App.Text(form, "buttonConnect"));
                Assert.False(App.Control(form, "groupBoxConsole").Enabled);
                Assert.False(App.Get<bool>(form, "fsoConnected"));
                // Nothing was taken, so the lock is back to one exchange at a time.
                Assert.Equal(1, App.Get<SemaphoreSlim>(form, "serialSemaphore").CurrentCount);
            }
        }

        [Fact]
        public void FirstConnectAfterALostConnectionConnects()
        {
            WithConsole(form =>
            {
                App.Get<TcpClient>(form, "tcpClient").Close();
                App.Click(form, "buttonConsoleSend_Click");
                Until(() => !App.Get<bool>(form, "fsoConnected"));
                Assert.Contains("The connection has been lost!", App.Text(form, "richTextBoxConsoleWindow"));
                App.Get<ComboBox>(form, "comboBoxProcesses").Items.Clear();
                App.Click(form, "buttonConnect_Click");
                Until(() => App.Text(form, "richTextBoxConsoleWindow").TrimEnd().EndsWith("!!!")
                    || App.Get<bool>(form, "fsoConnected") && App.Control(form, "groupBoxConsole").Enabled);
                Assert.Equal("Connected", App.Text(form, "buttonConnect"));
                Assert.Equal(8, App.Get<ComboBox>(form, "comboBoxProcesses").Items.Count);
            });
        }

        /// <summary>
        /// Starts the controller stand-in in this process on a free port (its optional arguments
        /// place the terminals), connects a new Form1 to it on 127.0.0.1, runs the test, then stops
        /// the periodic read and disconnects.
        /// </summary>
        static void WithConsole(Action<Form1> test, params string[] terminals)
        {
            int port = FreePort();
            MethodInfo main = Assembly.Load("TerminalController").GetType("TerminalController.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            string[] args = new[] { port.ToString() }.Concat(terminals).ToArray();
            new Thread(() => main.Invoke(null, new object[] { args })) { IsBackground = true }.Start();
            Until(() => Listening(port));
            // The handlers' awaits resume on the message loop that Until pumps.
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (Form1 form = App.Start())
                {
                    App.SetText(form, "textBoxIpAddress", "127.0.0.1");
                    App.SetText(form, "textBoxFsoPort", port.ToString());
                    App.Click(form, "buttonConnect_Click");
                    Until(() => App.Control(form, "groupBoxConsole").Enabled);
                    test(form);
                    App.Click(form, "buttonPeriodicRead_Click");
                    Until(() => App.Get<SemaphoreSlim>(form, "serialSemaphore").CurrentCount > 0);
                    App.Click(form, "buttonConnect_Click");
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
        }

        /// <summary>Pumps the message loop until the condition holds or 10 s have passed.</summary>
        static void Until(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static bool Listening(int port)
        {
            try
            {
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

// Plain stand-in of the link terminals' controller (a device): a TCP server on 127.0.0.1 that answers
// the console's "<n>#<command>" requests with one line "<n>#<text>" for a local and a remote terminal.
// Usage: TerminalController.exe [port] [localLat localLon localAlt remoteLat remoteLon remoteAlt]
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TerminalController
{
    class Terminal
    {
        public double Lat, Lon, Alt, Bearing, Tilt, TrueBearing, TrueTilt;
        public uint Process;
        public DateTime MovingUntil;
        public Terminal Peer;

        public Terminal(double lat, double lon, double alt)
        {
            Lat = lat;
            Lon = lon;
            Alt = alt;
        }

        // Bearing and elevation towards the peer (sphere of radius 6371 km), then pointed there.
        public void Aim(Terminal peer)
        {
            Peer = peer;
            double f1 = Rad(Lat), f2 = Rad(peer.Lat), dl = Rad(peer.Lon - Lon);
            double y = Math.Sin(dl) * Math.Cos(f2);
            double x = Math.Cos(f1) * Math.Sin(f2) - Math.Sin(f1) * Math.Cos(f2) * Math.Cos(dl);
            TrueBearing = (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;
            double a = Math.Pow(Math.Sin((f2 - f1) / 2), 2) + Math.Cos(f1) * Math.Cos(f2) * Math.Pow(Math.Sin(dl / 2), 2);
            double distance = 2 * 6371000 * Math.Asin(Math.Sqrt(a));
            TrueTilt = Math.Atan2(peer.Alt - Alt, distance) * 180 / Math.PI;
            Reset();
        }

        public void Reset()
        {
            Bearing = TrueBearing;
            Tilt = TrueTilt;
            Process = 0;
            MovingUntil = DateTime.MinValue;
        }

        // The mount turns at 10 degrees a second; state bit 0 is set until it gets there.
        public void Move(double az, double alt)
        {
            Bearing = ((Bearing + az) % 360 + 360) % 360;
            Tilt = Math.Max(-90, Math.Min(90, Tilt + alt));
            MovingUntil = DateTime.Now.AddSeconds(Math.Max(Math.Abs(az), Math.Abs(alt)) / 10);
        }

        // Angle in degrees between where the mount points and where the peer is.
        public double PointingError()
        {
            double daz = Math.IEEERemainder(Bearing - TrueBearing, 360);
            double dalt = Tilt - TrueTilt;
            return Math.Sqrt(daz * daz + dalt * dalt);
        }

        // Received power falls by 10 dB for every degree of pointing error at either end.
        public double Rssi()
        {
            return 20 - 10 * (PointingError() + Peer.PointingError());
        }

        public string Info()
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            uint state = (DateTime.Now < MovingUntil ? 1u : 0u) | (Process << 1);
            return string.Join(" ", Lat.ToString("0.######", inv), Lon.ToString("0.######", inv),
                Alt.ToString("0.##", inv), Bearing.ToString("0.##", inv), Tilt.ToString("0.##", inv),
                Rssi().ToString("0.#", inv), state.ToString(inv));
        }

        static double Rad(double deg)
        {
            return deg * Math.PI / 180;
        }
    }

    static class Program
    {
        // Index = process id carried in state bits 1-6; the first word is the name RUN_PROCESS takes.
        static readonly string[] Processes =
        {
            "STOP no process running", "POINT_CMPS point by compass", "SCAN_4Q_COARSE 4Q scan coarse",
            "SCAN_4Q_FINE 4Q scan fine", "POINT_4Q point by 4Q", "POINT_TRACK pointing with tracking",
            "SCAN_TRACK scan with tracking", "APT acquisition pointing tracking"
        };
        const string RequestCommands = "GET_ALL_INFO:MOV_REL_AZM_ALT 1 0 0:RUN_PROCESS STOP:RESET_CONTEXT:LIST_REQ_CMDS:LIST_RESP_CMDS:LIST_PROCESSES";
        const string ResponseCommands = "GET_ALL_INFO:MOV_REL_AZM_ALT:RUN_PROCESS:RESET_CONTEXT";

        static Terminal local, remote;

        static void Main(string[] args)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            int port = args.Length > 0 ? int.Parse(args[0], inv) : 12354;
            double[] p = { 49.194825, 16.61022, 100, 49.2, 16.61022, 100 };
            for (int i = 0; i < 6 && i + 1 < args.Length; i++)
            {
                p[i] = double.Parse(args[i + 1], inv);
            }
            local = new Terminal(p[0], p[1], p[2]);
            remote = new Terminal(p[3], p[4], p[5]);
            local.Aim(remote);
            remote.Aim(local);

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Terminals' controller listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        // A request has no line end: the client sends one and waits for its answer, so one read is one request.
        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] buffer = new byte[4096];
                    int length;
                    while ((length = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        string request = Encoding.ASCII.GetString(buffer, 0, length).Trim();
                        int hash = request.IndexOf('#');
                        if (hash <= 0)
                        {
                            continue;
                        }
                        string reply = request.Substring(0, hash) + "#" + Answer(request.Substring(hash + 1));
                        Console.WriteLine(request + "  ->  " + reply);
                        byte[] bytes = Encoding.ASCII.GetBytes(reply + "\n");
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (IOException)
            {
            }
        }

        // "ACK <command>" plus its data, or "NACK <command>"; "REMOTE " sends the command to the remote terminal.
        static string Answer(string command)
        {
            string[] w = command.Replace('#', ' ').Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string cmd = string.Join(" ", w);
            int i = w.Length > 1 && w[0] == "REMOTE" ? 1 : 0;
            Terminal t = i == 1 ? remote : local;
            int n = w.Length - i - 1;
            double az, alt;
            lock (local)
            {
                switch (n < 0 ? "" : w[i])
                {
                    case "LIST_REQ_CMDS":
                        return "ACK " + cmd + " " + RequestCommands;
                    case "LIST_RESP_CMDS":
                        return "ACK " + cmd + " " + ResponseCommands;
                    case "LIST_PROCESSES":
                        return "ACK " + cmd + " " + string.Join(":", Processes.Select((s, id) => id + "=" + s));
                    case "GET_ALL_INFO":
                        return "ACK " + cmd + " " + local.Info() + " " + remote.Info();
                    case "MOV_REL_AZM_ALT":
                        if (n == 3 && Number(w[i + 2], out az) && Number(w[i + 3], out alt))
                        {
                            t.Move(az, alt);
                            return "ACK " + cmd;
                        }
                        break;
                    case "RUN_PROCESS":
                        int found = n >= 1 ? Array.FindIndex(Processes, s => s.Split(' ')[0] == w[i + 1]) : -1;
                        if (found >= 0)
                        {
                            t.Process = (uint)found;
                            return "ACK " + cmd;
                        }
                        break;
                    case "RESET_CONTEXT":
                        t.Reset();
                        return "ACK " + cmd;
                    case "ACK":
                        if (n >= 1 && Array.IndexOf(ResponseCommands.Split(':'), w[i + 1]) >= 0)
                        {
                            return "ACK " + cmd;
                        }
                        break;
                }
            }
            return "NACK " + cmd;
        }

        static bool Number(string text, out double value)
        {
            return double.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}

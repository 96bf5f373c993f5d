// Stand-in for the SharpAdbClient package: only the members that I2CRegisterModel calls, with a
// stand-in for the adb server and for Android devices. No device is there until a test attaches
// one with AdbClient.Instance.AttachDevice(serial). An attached device runs its register daemon:
// CreateForward(device, local, remote) listens on 127.0.0.1:local and answers it from the
// device's 256 registers. Shell commands answer "whoami" with root, "ls" with the files pushed,
// and anything else with no output; SyncService copies files to and from the device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SharpAdbClient
{
    /// <summary>
    /// Imitates the adb client, server and sync service over Android devices held only in the
    /// memory of AdbClient.Instance. AttachDevice adds a device, and every call that names a serial
    /// goes through Find, which throws InvalidOperationException for a serial that is not attached.
    /// CreateForward starts a loopback TcpListener whose background thread serves the device's
    /// register array, one request per connection. SyncService and the shell's ls share one Files
    /// dictionary per device, so a pushed path is then listed and can be pulled back.
    /// </summary>
    public enum DeviceState
    {
        Offline,
        Online
    }

    public class DeviceData
    {
        public string Serial { get; set; }

        public DeviceState State { get; set; }
    }

    public class ForwardData
    {
        public string SerialNumber { get; set; }

        public string Local { get; set; }

        public string Remote { get; set; }
    }

    public interface IShellOutputReceiver
    {
        void AddOutput(string line);

        void Flush();
    }

    public class ConsoleOutputReceiver : IShellOutputReceiver
    {
        private readonly StringBuilder output = new StringBuilder();

        public void AddOutput(string line)
        {
            output.AppendLine(line);
        }

        public void Flush()
        {
        }

        public override string ToString()
        {
            return output.ToString();
        }
    }

    public class AdbServerStatus
    {
        public bool IsRunning { get; set; }
    }

    public enum StartServerResult
    {
        AlreadyRunning,
        Started
    }

    /// <summary>
    /// Not running until StartServer is called, whatever path it is given.
    /// </summary>
    public class AdbServer
    {
        private bool running;

        public static AdbServer Instance { get; } = new AdbServer();

        public AdbServerStatus GetStatus()
        {
            return new AdbServerStatus { IsRunning = running };
        }

        public StartServerResult StartServer(string adbPath, bool restartServerIfNewer)
        {
            if (running)
            {
                return StartServerResult.AlreadyRunning;
            }

            running = true;
            return StartServerResult.Started;
        }
    }

    public class AdbClient
    {
        public const int AdbServerPort = 5037;

        private readonly object sync = new object();
        private readonly List<Device> devices = new List<Device>();

        public static AdbClient Instance { get; } = new AdbClient();

        /// <summary>
        /// Stand-in only: attaches an Android device with this serial (online, 256 zeroed
        /// registers, no files) and returns it. Attaching a serial already attached returns it.
        /// </summary>
        public DeviceData AttachDevice(string serial)
        {
            lock (sync)
            {
                var device = devices.FirstOrDefault(d => d.Serial == serial);
                if (device == null)
                {
                    device = new Device(serial);
                    devices.Add(device);
                }

                return device.Data();
            }
        }

        /// <summary>
        /// Stand-in only: detaches the device, closing its forwards; its memory is dropped.
        /// </summary>
        public void DetachDevice(string serial)
        {
            lock (sync)
            {
                var device = devices.FirstOrDefault(d => d.Serial == serial);
                if (device != null)
                {
                    device.RemoveAllForwards();
                    devices.Remove(device);
                }
            }
        }

        /// <summary>
        /// Stand-in only: the 256 registers behind the device's daemon, live.
        /// </summary>
        public byte[] DeviceRegisters(string serial)
        {
            return Find(serial).Registers;
        }

        /// <summary>
        /// Stand-in only: the device's files by full path, live.
        /// </summary>
        public IDictionary<string, byte[]> DeviceFiles(string serial)
        {
            return Find(serial).Files;
        }

        public List<DeviceData> GetDevices()
        {
            lock (sync)
            {
                return devices.Select(d => d.Data()).ToList();
            }
        }

        public void Root(DeviceData device)
        {
            // Only looks the device up, throwing when it is not attached, and nothing changes on
            // the device. The real Root asks the device's adb daemon to restart with root rights.
            Find(device.Serial);
        }

        public IEnumerable<ForwardData> ListForward(DeviceData device)
        {
            return Find(device.Serial).ListForwards();
        }

        public void RemoveAllForwards(DeviceData device)
        {
            Find(device.Serial).RemoveAllForwards();
        }

        /// <summary>
        /// Listens on 127.0.0.1:localPort for the device's daemon, replacing any forward of that
        /// local port. Returns the local port.
        /// </summary>
        public int CreateForward(DeviceData device, int localPort, int remotePort)
        {
            var target = Find(device.Serial);
            lock (sync)
            {
                foreach (var other in devices)
                {
                    other.RemoveForward(localPort);
                }
            }

            target.AddForward(localPort, remotePort);
            return localPort;
        }

        /// <summary>
        /// Unlike the real client, no command runs on a device. Only the first word, and for ls the
        /// one path after it, is looked at here.
        /// </summary>
        public void ExecuteRemoteCommand(string command, DeviceData device, IShellOutputReceiver receiver)
        {
            var target = Find(device.Serial);
            var words = command.Trim().Split(new[] { ' ' }, 2);
            if (words[0] == "whoami")
            {
                receiver.AddOutput("root");
            }
            else if (words[0] == "ls" && words.Length == 2)
            {
                var path = words[1].Trim().Trim('\'', '"');
                lock (target.Files)
                {
                    receiver.AddOutput(target.Files.ContainsKey(path) ? path : "ls: " + path + ": No such file or directory");
                }
            }

            receiver.Flush();
        }

        internal Device Find(string serial)
        {
            lock (sync)
            {
                var device = devices.FirstOrDefault(d => d.Serial == serial);
                if (device == null)
                {
                    throw new InvalidOperationException("device '" + serial + "' not found");
                }

                return device;
            }
        }

        internal class Device
        {
            private readonly Dictionary<int, Forward> forwards = new Dictionary<int, Forward>();

            public Device(string serial)
            {
                Serial = serial;
            }

            public string Serial { get; }

            public byte[] Registers { get; } = new byte[256];

            public IDictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>();

            public DeviceData Data()
            {
                return new DeviceData { Serial = Serial, State = DeviceState.Online };
            }

            public List<ForwardData> ListForwards()
            {
                lock (forwards)
                {
                    return forwards.Values.Select(f => new ForwardData
                    {
                        SerialNumber = Serial,
                        Local = "tcp:" + f.LocalPort,
                        Remote = "tcp:" + f.RemotePort
                    }).ToList();
                }
            }

            public void AddForward(int localPort, int remotePort)
            {
                var forward = new Forward(this, localPort, remotePort);
                lock (forwards)
                {
                    forwards[localPort] = forward;
                }
            }

            public void RemoveForward(int localPort)
            {
                lock (forwards)
                {
                    Forward forward;
                    if (forwards.TryGetValue(localPort, out forward))
                    {
                        forward.Stop();
                        forwards.Remove(localPort);
                    }
                }
            }

            public void RemoveAllForwards()
            {
                lock (forwards)
                {
                    foreach (var forward in forwards.Values)
                    {
                        forward.Stop();
                    }

                    forwards.Clear();
                }
            }
        }

        /// <summary>
        /// One forwarded port and the device's register daemon behind it. Each connection carries
        /// one request and its answer:
        /// [0] echo -> [1];
        /// [1, count, register] read -> [0, count values];
        /// [2, count, register, count values] write -> [0, the values written];
        /// [3, count-1, register, 256 bytes] bulk read -> [0, count values];
        /// [4, count-1, register, count values, padding to 256] bulk write -> [0].
        /// Anything else is answered [0xFF]. Registers wrap at 256.
        /// </summary>
        internal class Forward
        {
            private const int BulkRequestLength = 259;

            private readonly Device device;
            private readonly TcpListener listener;

            public Forward(Device device, int localPort, int remotePort)
            {
                this.device = device;
                LocalPort = localPort;
                RemotePort = remotePort;
                listener = new TcpListener(IPAddress.Loopback, localPort);
                listener.Start();
                new Thread(Serve) { IsBackground = true, Name = "adb forward tcp:" + localPort }.Start();
            }

            public int LocalPort { get; }

            public int RemotePort { get; }

            public void Stop()
            {
                listener.Stop();
            }

            private void Serve()
            {
                while (true)
                {
                    TcpClient client;
                    try
                    {
                        client = listener.AcceptTcpClient();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    try
                    {
                        using (client)
                        {
                            client.ReceiveTimeout = 2000;
                            var stream = client.GetStream();
                            var answer = Answer(stream);
                            if (answer == null)
                            {
                                continue;
                            }

                            stream.Write(answer, 0, answer.Length);
                            // The client closes first, once it has read the answer.
                            while (stream.Read(new byte[64], 0, 64) > 0)
                            {
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The client went away; serve the next one.
                    }
                }
            }

            private byte[] Answer(Stream stream)
            {
                var head = Receive(stream, 1);
                if (head == null)
                {
                    return null;
                }

                var registers = device.Registers;
                byte[] request;
                byte[] answer;
                switch (head[0])
                {
                    case 0x00:
                        return new byte[] { 1 };
                    case 0x01:
                        request = Receive(stream, 2);
                        if (request == null)
                        {
                            return null;
                        }

                        answer = new byte[1 + request[0]];
                        lock (registers)
                        {
                            for (var i = 0; i < request[0]; i++)
                            {
                                answer[1 + i] = registers[(request[1] + i) & 0xFF];
                            }
                        }

                        return answer;
                    case 0x02:
                        request = Receive(stream, 2);
                        var values = request == null ? null : Receive(stream, request[0]);
                        if (values == null)
                        {
                            return null;
                        }

                        lock (registers)
                        {
                            for (var i = 0; i < values.Length; i++)
                            {
                                registers[(request[1] + i) & 0xFF] = values[i];
                            }
                        }

                        answer = new byte[1 + values.Length];
                        Array.Copy(values, 0, answer, 1, values.Length);
                        return answer;
                    case 0x03:
                    case 0x04:
                        request = Receive(stream, BulkRequestLength - 1);
                        if (request == null)
                        {
                            return null;
                        }

                        var count = request[0] + 1;
                        answer = new byte[head[0] == 0x03 ? 1 + count : 1];
                        lock (registers)
                        {
                            for (var i = 0; i < count; i++)
                            {
                                if (head[0] == 0x03)
                                {
                                    answer[1 + i] = registers[(request[1] + i) & 0xFF];
                                }
                                else
                                {
                                    registers[(request[1] + i) & 0xFF] = request[2 + i];
                                }
                            }
                        }

                        return answer;
                    default:
                        return new byte[] { 0xFF };
                }
            }

            private static byte[] Receive(Stream stream, int count)
            {
                var buffer = new byte[count];
                var received = 0;
                while (received < count)
                {
                    var read = stream.Read(buffer, received, count - received);
                    if (read == 0)
                    {
                        return null;
                    }

                    received += read;
                }

                return buffer;
            }
        }
    }

    public interface IAdbSocket : IDisposable
    {
    }

    /// <summary>
    /// Connects nowhere: the stand-in server needs no socket.
    /// </summary>
    public class AdbSocket : IAdbSocket
    {
        public AdbSocket(EndPoint endPoint)
        {
        }

        public void Dispose()
        {
        }
    }

    public class SyncService : IDisposable
    {
        private readonly DeviceData device;

        public SyncService(IAdbSocket socket, DeviceData device)
        {
            this.device = device;
        }

        /// <summary>
        /// permissions, timestamp, progress and cancellationToken are ignored here: the file gets
        /// only the stream's bytes, no progress is reported and the copy cannot be cancelled. The
        /// real SyncService sends the mode and time with the file.
        /// </summary>
        public void Push(Stream stream, string remotePath, int permissions, DateTime timestamp, IProgress<int> progress, CancellationToken cancellationToken)
        {
            var files = AdbClient.Instance.Find(device.Serial).Files;
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                lock (files)
                {
                    files[remotePath] = copy.ToArray();
                }
            }
        }

        /// <summary>
        /// progress and cancellationToken are ignored, as in Push.
        /// </summary>
        public void Pull(string remoteFilepath, Stream stream, IProgress<int> progress, CancellationToken cancellationToken)
        {
            var files = AdbClient.Instance.Find(device.Serial).Files;
            byte[] content;
            lock (files)
            {
                if (!files.TryGetValue(remoteFilepath, out content))
                {
                    throw new FileNotFoundException("remote object '" + remoteFilepath + "' does not exist", remoteFilepath);
                }
            }

            stream.Write(content, 0, content.Length);
        }

        public void Dispose()
        {
        }
    }
}

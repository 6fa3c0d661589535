// Stand-in for the terminal SDK's COM class zkemkeeper.CZKEM (a device driver that is not rebuilt
// here). It holds only the members ZK calls and talks to a terminal over TCP at ip:port: the
// terminal sends one record per line, the 11 arguments of OnAttTransactionEx in their order,
// comma-separated (for example "1001,0,0,1,2026,12,13,9,30,0,12").
namespace zkemkeeper
{
    using System;
    using System.Collections.Generic;
    using System.Net.Sockets;
    using System.Text;

    public class CZKEM
    {
        public event _IZKEMEvents_OnAttTransactionExEventHandler OnAttTransactionEx;

        private TcpClient client;
        private string ip;
        private bool closed;
        private int eventMask;
        private readonly StringBuilder pending = new StringBuilder();
        private readonly Queue<string> records = new Queue<string>();

        public int MachineNumber { get; } = 1;

        /// <summary>Opens the connection; false when nobody answers at ip:port.</summary>
        public bool Connect_Net(string IPAdd, int Port)
        {
            try
            {
                client = new TcpClient();
                client.Connect(IPAdd, Port);
                ip = IPAdd;
                closed = false;
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>Chooses the real-time events to raise; bit 1 is the attendance record.</summary>
        public bool RegEvent(int dwMachineNumber, int EventMask)
        {
            eventMask = EventMask;
            return true;
        }

        /// <summary>Queues the records that have arrived; false once the connection is closed.</summary>
        public bool ReadRTLog(int dwMachineNumber)
        {
            Receive();
            return !closed;
        }

        /// <summary>Raises OnAttTransactionEx for the next queued record; false when none is queued.</summary>
        public bool GetRTLog(int dwMachineNumber)
        {
            if (records.Count == 0)
                return false;
            string[] f = records.Dequeue().Split(',');
            var handler = OnAttTransactionEx;
            if ((eventMask & 1) != 0 && handler != null)
            {
                try
                {
                    handler(f[0].Trim(), int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]), int.Parse(f[4]), int.Parse(f[5]),
                        int.Parse(f[6]), int.Parse(f[7]), int.Parse(f[8]), int.Parse(f[9]), int.Parse(f[10]));
                }
                catch (Exception)
                {
                    // A COM event source ignores the failure of its sink: that record is lost.
                }
            }
            return true;
        }

        /// <summary>Sets the terminal's IP while the connection is open; false once it is closed.</summary>
        public bool GetDeviceIP(int dwMachineNumber, ref string IPAddr)
        {
            Receive();
            if (closed)
                return false;
            IPAddr = ip;
            return true;
        }

        private void Receive()
        {
            if (client == null || closed)
            {
                closed = true;
                return;
            }
            try
            {
                Socket socket = client.Client;
                var buffer = new byte[4096];
                while (socket.Poll(0, SelectMode.SelectRead))
                {
                    int n = socket.Receive(buffer);
                    if (n == 0)
                    {
                        closed = true;
                        break;
                    }
                    pending.Append(Encoding.ASCII.GetString(buffer, 0, n));
                }
            }
            catch (SocketException)
            {
                closed = true;
            }
            if (closed)
                client.Close();
            string text = pending.ToString();
            int end = text.LastIndexOf('\n');
            if (end < 0)
                return;
            foreach (string line in text.Substring(0, end).Split('\n'))
            {
                if (line.Trim().Length > 0)
                    records.Enqueue(line.Trim());
            }
            pending.Remove(0, end + 1);
        }
    }
}

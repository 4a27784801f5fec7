// Stands in for the board maker's component library (namespace dnc.daq), which is not to be had.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using dnc.common;
using dnc.daq.task;

namespace dnc.daq
{
    /// <summary>The order is that of the Rise, Fall, Both items of the forms' combo boxes.</summary>
    public enum DaqDioEdgeType
    {
        Rise,
        Fall,
        Both
    }

    public enum DaqInitMode
    {
        DaqInit,
        ModeCont = DaqInit
    }

    public enum DaqTaskMode
    {
        Edge,
        TaskEdge = Edge
    }

    public class DncDaqProperty
    {
        public DncDaqProperty()
        {
            Device = new List<DaqDevice>();
        }

        public List<DaqDevice> Device { get; private set; }

        public DaqInitMode InitMode { get; set; }

        public DaqTaskMode TaskMode { get; set; }

        public string DebugLogFileName { get; set; }
    }

    public delegate void EdgeEventHandler(object sender, EdgeEventArgs e);

    public class EdgeEventArgs : EventArgs
    {
        public EdgeEventArgs(int bitNumber, DaqDioEdgeType edgeType, int count)
        {
            BitNumber = bitNumber;
            EdgeType = edgeType;
            Count = count;
        }

        public int BitNumber { get; private set; }

        /// <summary>The direction seen: Rise or Fall.</summary>
        public DaqDioEdgeType EdgeType { get; private set; }

        /// <summary>How many edges of this DioEdge were seen since Init.</summary>
        public int Count { get; private set; }
    }

    /// <summary>
    /// Watches the edges of Device[0]. The board itself is not here: its plain stand-in is the text
    /// file DeviceName + ".txt" in the current directory, each line one reading of the 16 input bits
    /// as a decimal number, read as lines are added to it.
    /// </summary>
    public class DncDaq : Component, ISupportInitialize
    {
        const int ErrorNoDevice = 1;
        const int ErrorInputData = 2;

        static readonly Dictionary<int, string> errorTexts = new Dictionary<int, string>
        {
            { ErrorNoDevice, "No such device." },
            { ErrorInputData, "The input reading is not a number." },
        };

        Timer timer;
        DaqDevice device;
        string inputFile;
        long readPosition;
        int linesRead;
        int input;
        int[] counts;

        public DncDaq(IContainer container)
        {
            container.Add(this);
            DaqProperty = new DncDaqProperty();
        }

        public event EdgeEventHandler OnEdge;

        public event DncDaqErrorEventHandler OnError;

        public DncDaqProperty DaqProperty { get; set; }

        public string DncName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Takes the last reading in the device's file as the present input, then reads the lines added to it.</summary>
        public int Init()
        {
            device = DaqProperty.Device[0];
            inputFile = device.DeviceName + ".txt";
            if (string.IsNullOrEmpty(device.DeviceName) || !File.Exists(inputFile))
            {
                return ErrorNoDevice;
            }
            counts = new int[device.Edge.Count];
            input = 0;
            readPosition = 0;
            linesRead = 0;
            foreach (string line in ReadAddedLines(true))
            {
                int reading;
                if (int.TryParse(line, out reading))
                {
                    input = reading;
                }
            }
            timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) => ReadInput();
            timer.Start();
            return 0;
        }

        public int Exit()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
            return 0;
        }

        public int DaqErrorString(short deviceNo, int code, out string text)
        {
            return errorTexts.TryGetValue(code, out text) ? 0 : 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Exit();
            }
            base.Dispose(disposing);
        }

        void ReadInput()
        {
            foreach (string line in ReadAddedLines(false))
            {
                int reading;
                if (!int.TryParse(line, out reading))
                {
                    if (OnError != null)
                    {
                        OnError(this, device.DeviceNo, new DncErrorEventArgs(DncErrorType.InputData, ErrorInputData, linesRead));
                    }
                    continue;
                }
                for (int i = 0; i < device.Edge.Count; i++)
                {
                    RaiseEdge(i, reading);
                }
                input = reading;
            }
        }

        /// <summary>Raises OnEdge where the edge's bit went the way its EdgeType asks for.</summary>
        void RaiseEdge(int index, int reading)
        {
            var edge = device.Edge[index];
            int bit = int.Parse(edge.EdgeBitString);
            int before = (input >> bit) & 1;
            int after = (reading >> bit) & 1;
            if (before == after)
            {
                return;
            }
            var seen = after == 1 ? DaqDioEdgeType.Rise : DaqDioEdgeType.Fall;
            if (edge.EdgeType == seen || edge.EdgeType == DaqDioEdgeType.Both)
            {
                counts[index]++;
                if (OnEdge != null)
                {
                    OnEdge(this, new EdgeEventArgs(bit, seen, counts[index]));
                }
            }
        }

        /// <summary>
        /// The lines added to the device's file since the last call, each counted in linesRead as it
        /// is handed on: all of them at Init, later only those already ended by a line break.
        /// </summary>
        IEnumerable<string> ReadAddedLines(bool all)
        {
            byte[] added;
            int length;
            using (var stream = new FileStream(inputFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                stream.Position = readPosition;
                added = new byte[stream.Length - readPosition];
                length = stream.Read(added, 0, added.Length);
            }
            if (!all)
            {
                length = Array.LastIndexOf(added, (byte)'\n', length - 1) + 1;
            }
            readPosition += length;
            var lines = Encoding.ASCII.GetString(added, 0, length).Split('\n');
            // The piece after the last line break is no line where the text ends with one.
            int count = lines[lines.Length - 1].Length == 0 ? lines.Length - 1 : lines.Length;
            for (int i = 0; i < count; i++)
            {
                linesRead++;
                yield return lines[i].Trim();
            }
        }
    }
}

// Stands in for the board maker's component library (namespace dnc.daq.task), which is not to be had.
using System.Collections.Generic;
using System.ComponentModel;
using dnc.daq;

namespace dnc.daq.task
{
    /// <summary>One board and the edges watched on it.</summary>
    public class DaqDevice : Component
    {
        public DaqDevice(IContainer container)
        {
            container.Add(this);
            Edge = new List<DioEdge>();
        }

        /// <summary>Names the board; the stand-in reads its input from the file DeviceName + ".txt".</summary>
        public string DeviceName { get; set; }

        public short DeviceNo { get; set; }

        public List<DioEdge> Edge { get; private set; }

        public string ModelName { get; set; }

        public string TabName { get; set; }

        public short AiInputMethod { get; set; }

        public short[] AiRange { get; set; }

        public float AiScanClock { get; set; }

        public float[] AoDefaultOutData { get; set; }

        public short[] AoRange { get; set; }

        public byte[] DoDefaultOutData { get; set; }
    }

    /// <summary>One input bit watched for a rise, a fall or both.</summary>
    public class DioEdge : Component
    {
        public DioEdge(IContainer container)
        {
            container.Add(this);
            EdgeBitString = "0";
        }

        public int EdgeNo { get; set; }

        /// <summary>The number of the input bit, as text.</summary>
        public string EdgeBitString { get; set; }

        public DaqDioEdgeType EdgeType { get; set; }
    }
}

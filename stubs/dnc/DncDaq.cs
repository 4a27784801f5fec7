// Stands in for the board maker's component library (namespace dnc.daq), which is not to be had.
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

    public class DncDaq : Component, ISupportInitialize
    {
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

        public int Init()
        {
            throw new NotImplementedException();
        }

        public int Exit()
        {
            throw new NotImplementedException();
        }

        public int DaqErrorString(short deviceNo, int code, out string text)
        {
            throw new NotImplementedException();
        }
    }
}

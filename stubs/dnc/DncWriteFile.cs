// Stands in for the board maker's component library (namespace dnc.writefile), which is not to be had.
using System;
using System.ComponentModel;

namespace dnc.writefile
{
    /// <summary>The order is that of the forms' file name option combo boxes.</summary>
    public enum WFileFileNameOption
    {
        None,
        Date,
        FileNo,
        DateFileNo
    }

    public enum WFileFileMode
    {
        Overwrite,
        Append
    }

    public enum WFileDelimiterType
    {
        Comma,
        Tab
    }

    public enum WFileFileChangeMode
    {
        Line,
        LineNumber = Line
    }

    public enum WFileTimeStampOption
    {
        /// <summary>yyyyMMddHHmmss</summary>
        DateTime,
        /// <summary>yyyyMMddHHmmssfff</summary>
        DateTimeMill
    }

    public class DncWriteFileProperty
    {
        public string FileName { get; set; }

        public WFileFileNameOption NameOption { get; set; }

        public WFileTimeStampOption TimeStampFormat { get; set; }

        public short IndexDigits { get; set; }

        public WFileFileMode WriteMode { get; set; }

        public WFileDelimiterType Delimiter { get; set; }

        public WFileFileChangeMode FileSwitchMode { get; set; }

        public int FileSwitchModeValue { get; set; }

        public bool ColumnNameEnable { get; set; }

        public string[] ColumnName { get; set; }

        public short ColumnNameNum { get; set; }

        public short ColumnNum { get; set; }

        public short DataPadingDigit { get; set; }
    }

    public class DncWriteFile : Component, ISupportInitialize
    {
        public DncWriteFile(IContainer container)
        {
            container.Add(this);
            WriteFileProperty = new DncWriteFileProperty();
        }

        public DncWriteFileProperty WriteFileProperty { get; set; }

        public string DncName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public int Open()
        {
            throw new NotImplementedException();
        }

        public int WriteLineData(string[] data)
        {
            throw new NotImplementedException();
        }

        public int Close()
        {
            throw new NotImplementedException();
        }

        public int ErrorString(int code, out string text)
        {
            throw new NotImplementedException();
        }
    }
}

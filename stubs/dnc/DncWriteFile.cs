// Stands in for the board maker's component library (namespace dnc.writefile), which is not to be had.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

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

    /// <summary>Writes the log: one line of delimited fields a call, into files named from WriteFileProperty.</summary>
    public class DncWriteFile : Component, ISupportInitialize
    {
        const int ErrorNoFileName = 1;
        const int ErrorSwitchValue = 2;
        const int ErrorAlreadyOpen = 3;
        const int ErrorCannotOpen = 4;
        const int ErrorNotOpen = 5;
        const int ErrorWriteFailed = 6;

        static readonly Dictionary<int, string> errorTexts = new Dictionary<int, string>
        {
            { ErrorNoFileName, "No file name is set." },
            { ErrorSwitchValue, "The number of lines for file switching must be 1 or more." },
            { ErrorAlreadyOpen, "A file is already open." },
            { ErrorCannotOpen, "The file cannot be opened." },
            { ErrorNotOpen, "No file is open." },
            { ErrorWriteFailed, "The file cannot be written." },
        };

        StreamWriter writer;
        int fileNo;
        int linesInFile;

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
            if (string.IsNullOrEmpty(WriteFileProperty.FileName))
            {
                return ErrorNoFileName;
            }
            if (WriteFileProperty.FileSwitchModeValue < 1)
            {
                return ErrorSwitchValue;
            }
            if (writer != null)
            {
                return ErrorAlreadyOpen;
            }
            fileNo = 1;
            return OpenFile() ? 0 : ErrorCannotOpen;
        }

        public int WriteLineData(string[] data)
        {
            if (writer == null)
            {
                return ErrorNotOpen;
            }
            try
            {
                if (WriteFileProperty.FileSwitchMode == WFileFileChangeMode.Line
                    && linesInFile >= WriteFileProperty.FileSwitchModeValue)
                {
                    Close();
                    fileNo++;
                    if (!OpenFile())
                    {
                        return ErrorCannotOpen;
                    }
                }
                WriteLine(data);
                linesInFile++;
                return 0;
            }
            catch (IOException)
            {
                return ErrorWriteFailed;
            }
        }

        public int Close()
        {
            if (writer == null)
            {
                return ErrorNotOpen;
            }
            writer.Dispose();
            writer = null;
            return 0;
        }

        public int ErrorString(int code, out string text)
        {
            return errorTexts.TryGetValue(code, out text) ? 0 : 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>Opens the file named for the present file number, with the header where the file starts empty.</summary>
        bool OpenFile()
        {
            var property = WriteFileProperty;
            var mode = property.WriteMode == WFileFileMode.Append ? FileMode.Append : FileMode.Create;
            try
            {
                var stream = new FileStream(MakeFileName(), mode, FileAccess.Write, FileShare.ReadWrite);
                writer = new StreamWriter(stream, new UTF8Encoding(false));
            }
            catch (Exception)
            {
                return false;
            }
            linesInFile = 0;
            if (property.ColumnNameEnable && writer.BaseStream.Length == 0)
            {
                WriteLine(property.ColumnName.Take(property.ColumnNameNum).ToArray());
            }
            return true;
        }

        /// <summary>FileName with the date and time and/or the file number put before its extension, each after a '_'.</summary>
        string MakeFileName()
        {
            var property = WriteFileProperty;
            string extension = Path.GetExtension(property.FileName);
            var name = new StringBuilder(property.FileName.Substring(0, property.FileName.Length - extension.Length));
            if (property.NameOption == WFileFileNameOption.Date || property.NameOption == WFileFileNameOption.DateFileNo)
            {
                string format = property.TimeStampFormat == WFileTimeStampOption.DateTimeMill ? "yyyyMMddHHmmssfff" : "yyyyMMddHHmmss";
                name.Append('_').Append(DateTime.Now.ToString(format));
            }
            if (property.NameOption == WFileFileNameOption.FileNo || property.NameOption == WFileFileNameOption.DateFileNo)
            {
                name.Append('_').Append(fileNo.ToString().PadLeft(property.IndexDigits, '0'));
            }
            return name.Append(extension).ToString();
        }

        void WriteLine(string[] fields)
        {
            writer.WriteLine(string.Join(WriteFileProperty.Delimiter == WFileDelimiterType.Tab ? "\t" : ",", fields));
            writer.Flush();
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The texts by which each program's window tells what it did.</summary>
    public class ProgramTexts
    {
        public Func<Form> Make;
        public string Header, IntegerMessage, Started, Stopped, OpenError, CloseError, InitError, ErrorEvent, ErrorParam, EdgeLine;
        public string DatePattern;

        public static ProgramTexts Of(string name)
        {
            if (name == "EdgeTiming")
            {
                return new ProgramTexts
                {
                    Make = () => new global::EdgeTiming.EdgeTiming(),
                    Header = "発生時刻,ビットNo.,エッジ検出方向,エッジ発生回数",
                    IntegerMessage = "ファイル切り替え行数には整数を入力してください。",
                    Started = " 監視開始",
                    Stopped = " 監視終了",
                    OpenError = " WriteFile:Openメソッドエラー",
                    CloseError = " Closeメソッドエラー",
                    InitError = " Initメソッドエラー",
                    ErrorEvent = " DncDaqエラーイベント発生",
                    ErrorParam = "エラーパラメータ：",
                    EdgeLine = " ビット:{0} 方向:{1} カウント値:{2}",
                    DatePattern = @"\d{17}",
                };
            }
            return new ProgramTexts
            {
                Make = () => new global::DiEdgeLogging.EdgeTiming(),
                Header = "Occurrence time,Bit No.,Edge detection direction,Edge count value",
                IntegerMessage = "Enter an integer for the Number of Lines for File Switching.",
                Started = " Start monitoring",
                Stopped = " Stop monitoring",
                OpenError = " WriteFile:Open method error ",
                CloseError = " Close method error ",
                InitError = " Init method error ",
                ErrorEvent = " DncDaq error event occurred",
                ErrorParam = "Error parameter: ",
                EdgeLine = " Bit: {0} Direction: {1} Count Value: {2}",
                DatePattern = @"\d{14}",
            };
        }
    }

    /// <summary>
    /// One program's window, shown in a temporary folder of its own that is the current directory
    /// while the test runs and holds the device stand-in's file DIO000.txt, empty at first.
    /// </summary>
    public sealed class Screen : IDisposable
    {
        readonly string oldDirectory = Environment.CurrentDirectory;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "edge-test-" + Guid.NewGuid().ToString("N"));
        public readonly ProgramTexts Texts;
        public readonly Form Form;

        public Screen(string program)
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Input();
            Texts = ProgramTexts.Of(program);
            Form = Texts.Make();
            Form.Show();
            Application.DoEvents();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Set(string name, string text)
        {
            Find<Control>(name).Text = text;
        }

        public void Click(string name)
        {
            Find<Button>(name).PerformClick();
            Application.DoEvents();
        }

        public string[] Status
        {
            get { return Find<ListBox>("listBoxStatus").Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
        }

        /// <summary>Pumps the window's messages until the condition holds, or fails after five seconds.</summary>
        public void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.ElapsedMilliseconds < 5000, "timed out; status: " + string.Join(" | ", Status));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Adds readings of the input bits to the device stand-in's file, DIO000.txt.</summary>
        public void Input(params string[] readings)
        {
            File.AppendAllText(Path.Combine(Folder, "DIO000.txt"), string.Concat(readings.Select(r => r + "\n")));
        }

        /// <summary>The names of the log files written, in order.</summary>
        public string[] LogFiles
        {
            get { return Directory.GetFiles(Folder, "*.csv").Select(Path.GetFileName).OrderBy(n => n).ToArray(); }
        }

        /// <summary>A log file's lines, read while the program may still hold it open.</summary>
        public string[] Lines(string file)
        {
            using (var stream = new FileStream(Path.Combine(Folder, file), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>Pumps the window's messages for long enough that the device's timer reads its file several times.</summary>
        public void Idle()
        {
            var clock = Stopwatch.StartNew();
            WaitFor(() => clock.ElapsedMilliseconds >= 300);
        }

        public void Dispose()
        {
            Form.Dispose();
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(Folder, true);
        }
    }
}

/*
 * Logs digital-input edge events from one DAQ device into a delimited file and shows a running
 * count for each of bits 0 to 3. The Start button copies the file settings into the writer and
 * opens the file. It then copies the device name and the per-bit edge directions into the DAQ
 * component and initializes it, closing the file again if initialization fails. Each edge event
 * writes a four-column row (time, bit, direction, count) and updates the matching count box. Error
 * events are listed in the status box, marshalled to the UI thread when needed. Stop closes the
 * file before exiting the DAQ, and Exit does both without checking results before closing the
 * form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dnc.common;
using dnc.daq;
using dnc.writefile;
using dnc.daq.task;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

namespace EdgeTiming
{
    public class EdgeTiming : System.Windows.Forms.Form
    {
        // 必要なデザイナ変数です。
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_Edge;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Label label_ErrorDetail;
        /// <summary>
        /// DAQ component holding a single device (Device[0]) with four edge entries;
        /// InitializeComponent wires its OnEdge and OnError to the handlers below.
        /// </summary>
        private DncDaq dncDaqDi;
        /// <summary>
        /// Writer configured in InitializeComponent for four columns with a header row, so each row
        /// written must have four fields.
        /// </summary>
        private DncWriteFile dncWriteFileLogging;
        private System.Windows.Forms.TextBox textBoxCount3;
        private System.Windows.Forms.TextBox textBoxCount2;
        private System.Windows.Forms.TextBox textBoxCount1;
        private System.Windows.Forms.TextBox textBoxCount0;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_EdgeDirection;
        private System.Windows.Forms.ComboBox comboBoxDirection3;
        private System.Windows.Forms.ComboBox comboBoxDirection2;
        private System.Windows.Forms.ComboBox comboBoxDirection1;
        private System.Windows.Forms.Button buttonMonitorStart;
        private System.Windows.Forms.ComboBox comboBoxDirection0;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxDeviceName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxWriteMode;
        private System.Windows.Forms.Button buttonMonitorEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBoxDelimiter;
        private System.Windows.Forms.ComboBox comboBoxFileNameOption;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxFileSwitchNum;
        private System.Windows.Forms.ListBox listBoxStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Device entry added to dncDaqDi, so it is what the Start handler reaches as Device[0].
        /// </summary>
        private dnc.daq.task.DaqDevice daqDevice1;
        /// <summary>
        /// The four edges get EdgeNo 0 to 3 and are added to daqDevice1.Edge in that order, so
        /// Edge[0] to Edge[3] in the Start handler refer to these in sequence.
        /// </summary>
        private dnc.daq.task.DioEdge dioEdge1;
        private dnc.daq.task.DioEdge dioEdge2;
        private dnc.daq.task.DioEdge dioEdge3;
        private dnc.daq.task.DioEdge dioEdge4;

        public EdgeTiming()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // Index 0 selects "Rise". These indices are later cast straight to DaqDioEdgeType, so
            // the item order decides which edge type is chosen.
            comboBoxDirection0.SelectedIndex = 0;
            comboBoxDirection1.SelectedIndex = 0;
            comboBoxDirection2.SelectedIndex = 0;
            comboBoxDirection3.SelectedIndex = 0;
            // Index 3 is the date plus file number option; the index is cast directly to
            // WFileFileNameOption.
            comboBoxFileNameOption.SelectedIndex = 3;
            comboBoxWriteMode.SelectedIndex = 0;
            comboBoxDelimiter.SelectedIndex = 0;
        }

        private void buttonMonitorStart_Click(object sender, System.EventArgs e)
        {
            // ************* 前準備 ************* //
            int error;
            string error_string;

            // The status list is emptied on every start, so messages from an earlier run are lost.
            listBoxStatus.Items.Clear();

            // デジタル入力クリア
            textBoxCount0.Text = (0).ToString();
            textBoxCount1.Text = (0).ToString();
            textBoxCount2.Text = (0).ToString();
            textBoxCount3.Text = (0).ToString();

            // ファイル名
            dncWriteFileLogging.WriteFileProperty.FileName = textBoxFileName.Text;

            // ファイル名オプション
            dncWriteFileLogging.WriteFileProperty.NameOption = (WFileFileNameOption)comboBoxFileNameOption.SelectedIndex;

            // ファイル切り替え行数
            int FileSwitchModeValue;
            // This check runs before the file is opened or the DAQ is initialized, so an early
            // return leaves nothing to undo. For example, "100" parses to 100, while "" or "1e2"
            // fails.
            if (int.TryParse(textBoxFileSwitchNum.Text, out FileSwitchModeValue) == false)
            {
                // Warning表示
                listBoxStatus.Items.Add("ファイル切り替え行数には整数を入力してください。");
                return;
            }
            // The designer sets FileSwitchMode to Line, so this value is the number of rows per
            // file. Zero or negative values are not rejected here.
            dncWriteFileLogging.WriteFileProperty.FileSwitchModeValue = FileSwitchModeValue;

            // ファイル書き込みモード
            dncWriteFileLogging.WriteFileProperty.WriteMode
                = (WFileFileMode)comboBoxWriteMode.SelectedIndex;

            // ファイル区切り文字
            dncWriteFileLogging.WriteFileProperty.Delimiter = (WFileDelimiterType)comboBoxDelimiter.SelectedIndex;

            // デジタル入力のファイルオープン
            error = dncWriteFileLogging.Open();
            // If ErrorString itself returns nonzero, no text is available and an empty string is
            // shown. Returning here means the DAQ is never touched.
            if (error != 0)
            {
                if (dncWriteFileLogging.ErrorString(error, out error_string) != 0)
                {
                    error_string = "";
                }
                this.listBoxStatus.Items.Add(DateTime.Now.ToString()
                    + " WriteFile:Openメソッドエラー" + error + " " + error_string);
                return;
            }

            // デバイス名
            dncDaqDi.DaqProperty.Device[0].DeviceName = textBoxDeviceName.Text;

            // エッジ方向
            dncDaqDi.DaqProperty.Device[0].Edge[0].EdgeType
                = (DaqDioEdgeType)comboBoxDirection0.SelectedIndex;
            dncDaqDi.DaqProperty.Device[0].Edge[1].EdgeType
                = (DaqDioEdgeType)comboBoxDirection1.SelectedIndex;
            dncDaqDi.DaqProperty.Device[0].Edge[2].EdgeType
                = (DaqDioEdgeType)comboBoxDirection2.SelectedIndex;
            dncDaqDi.DaqProperty.Device[0].Edge[3].EdgeType
                = (DaqDioEdgeType)comboBoxDirection3.SelectedIndex;

            // DncDaq初期化(ここでDeviceNoが指定したデバイス名になる)
            error = dncDaqDi.Init();
            // The file is already open at this point, so a failed Init closes it to let a later
            // Start open it again. The result of that Close is not checked.
            if (error != 0)
            {
                if (dncDaqDi.DaqErrorString(0, error, out error_string) != 0)
                {
                    error_string = "";
                }
                this.listBoxStatus.Items.Add(DateTime.Now.ToString()
                    + " Initメソッドエラー" + error + " " + error_string);
                dncWriteFileLogging.Close();
                return;
            }

            this.listBoxStatus.Items.Add(DateTime.Now.ToString() + " 監視開始");
        }

        private void buttonMonitorEnd_Click(object sender, System.EventArgs e)
        {
            // ************* 前準備 ************* //
            int error;
            string error_string;

            // ************* プログラム終了 ************* //
            error = dncWriteFileLogging.Close();
            if (error != 0)
            {
                if (dncWriteFileLogging.ErrorString(error, out error_string) != 0)
                {
                    error_string = "";
                }
                this.listBoxStatus.Items.Add(DateTime.Now.ToString()
                    + " Closeメソッドエラー" + error + " " + error_string);
                return;
            }

            error = dncDaqDi.Exit();
            if (error != 0)
            {
                if (dncDaqDi.DaqErrorString(0, error, out error_string) != 0)
                {
                    error_string = "";
                }
                this.listBoxStatus.Items.Add(DateTime.Now.ToString()
                    + " Exitメソッドエラー" + error + " " + error_string);
                return;
            }

            this.listBoxStatus.Items.Add(DateTime.Now.ToString() + " 監視終了");
        }

        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            // Results of both calls are ignored, so the form closes even if either fails.
            dncWriteFileLogging.Close();

            dncDaqDi.Exit();

            // Exitボタンクリック時の処理
            Close();
        }

        /// <summary>
        /// The row is written before anything is shown. If the write fails, neither the count box
        /// nor the status list gets this edge.
        /// </summary>
        private void dncDaq1_OnEdge(object sender, EdgeEventArgs e)
        {
            // ************* 前準備 ************* //
            int error;
            string error_string;

            // ************* 通信 ************* //
            string date = DateTime.Now.ToString();
            // Four fields in the same order as the header columns set in InitializeComponent:
            // time, bit, direction, count.
            string[] data = new string[4];
            data[0] = date;
            data[1] = e.BitNumber.ToString();
            data[2] = e.EdgeType.ToString();
            data[3] = e.Count.ToString();

            // ロギングファイルに記録
            error = dncWriteFileLogging.WriteLineData(data);
            if (error != 0)
            {
                if (dncWriteFileLogging.ErrorString(error, out error_string) != 0)
                {
                    error_string = "";
                }
                this.listBoxStatus.Items.Add(DateTime.Now.ToString()
                    + " WriteFile:WriteLineDataメソッドエラー" + error + " " + error_string);
                return;
            }

            // Bits 0 to 3 update their box. Any other bit number is listed in the status box
            // instead, and the summary line after the switch is added in every case, so such an
            // edge produces two entries.
            switch (e.BitNumber)
            {
                case 0:
                    textBoxCount0.Text = e.Count.ToString();
                    break;

                case 1:
                    textBoxCount1.Text = e.Count.ToString();
                    break;

                case 2:
                    textBoxCount2.Text = e.Count.ToString();
                    break;

                case 3:
                    textBoxCount3.Text = e.Count.ToString();
                    break;

                default:
                    listBoxStatus.Items.Add(date
                        + "BitNo.：" + e.BitNumber
                        + "カウント値：" + e.Count
                        + "エッジ方向："+ e.EdgeType);
                    break;
            }
            listBoxStatus.Items.Add(data[0] + " ビット:" + data[1] + " 方向:" + data[2] + " カウント値:" + data[3]);
  
        }

        /// <summary>
        /// The error text is looked up before any thread check, using the device number passed in,
        /// so the same string serves both branches.
        /// </summary>
        private void dncDaq1_OnError(object sender, short DeviceNo, dnc.common.DncErrorEventArgs e)
        {
            string error_string;
            if (dncDaqDi.DaqErrorString(DeviceNo, e.Error, out error_string) != 0)
            {
                error_string = "";
            }

            // The event may arrive off the UI thread; Invoke runs the additions on the UI thread
            // and waits for them to finish. Both branches add the same six lines.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    listBoxStatus.Items.Add(DateTime.Now.ToString() + " DncDaqエラーイベント発生");
                    listBoxStatus.Items.Add("デバイスNo.：" + DeviceNo);
                    listBoxStatus.Items.Add("エラータイプ：" + e.ErrorType);
                    listBoxStatus.Items.Add("エラーコード(値).：" + e.Error);
                    listBoxStatus.Items.Add("エラーコード(文字列)：" + error_string);
                    listBoxStatus.Items.Add("エラーパラメータ：" + e.Param);
                }));
            }
            else
            {
                listBoxStatus.Items.Add(DateTime.Now.ToString() + " DncDaqエラーイベント発生");
                listBoxStatus.Items.Add("デバイスNo.：" + DeviceNo);
                listBoxStatus.Items.Add("エラータイプ：" + e.ErrorType);
                listBoxStatus.Items.Add("エラーコード(値).：" + e.Error);
                listBoxStatus.Items.Add("エラーコード(文字列)：" + error_string);
                listBoxStatus.Items.Add("エラーパラメータ：" + e.Param);
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The DAQ, writer, device and edge components were created with this.components, so
            // disposing it here also disposes them along with the form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DncDaqProperty dncDaqProperty1 = new DncDaqProperty();
            DncWriteFileProperty dncWriteFileProperty1 = new DncWriteFileProperty();
            this.daqDevice1 = new dnc.daq.task.DaqDevice(this.components);
            dioEdge1 = new dnc.daq.task.DioEdge(this.components);
            dioEdge2 = new dnc.daq.task.DioEdge(this.components);
            dioEdge3 = new dnc.daq.task.DioEdge(this.components);
            dioEdge4 = new dnc.daq.task.DioEdge(this.components);
            this.groupBox_Edge = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxCount3 = new System.Windows.Forms.TextBox();
            this.textBoxCount2 = new System.Windows.Forms.TextBox();
            this.textBoxCount1 = new System.Windows.Forms.TextBox();
            this.textBoxCount0 = new System.Windows.Forms.TextBox();
            this.label_Count = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.label_ErrorDetail = new System.Windows.Forms.Label();
            this.dncDaqDi = new dnc.daq.DncDaq(this.components);
            this.dncWriteFileLogging = new dnc.writefile.DncWriteFile(this.components);
            this.label_EdgeDirection = new System.Windows.Forms.Label();
            this.comboBoxDirection3 = new System.Windows.Forms.ComboBox();
            this.comboBoxDirection2 = new System.Windows.Forms.ComboBox();
            this.comboBoxDirection1 = new System.Windows.Forms.ComboBox();
            this.buttonMonitorStart = new System.Windows.Forms.Button();
            this.comboBoxDirection0 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxFileSwitchNum = new System.Windows.Forms.TextBox();
            this.comboBoxFileNameOption = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxDelimiter = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxWriteMode = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonMonitorEnd = new System.Windows.Forms.Button();
            this.listBoxStatus = new System.Windows.Forms.ListBox();
            this.groupBox_Edge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dncDaqDi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dncWriteFileLogging)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // daqDevice1
            // 
            this.daqDevice1.AiInputMethod = ((short)(0));
            this.daqDevice1.AiRange = new short[0];
            this.daqDevice1.AiScanClock = 0F;
            this.daqDevice1.AoDefaultOutData = new float[256];
            this.daqDevice1.AoRange = new short[0];
            this.daqDevice1.DeviceName = "DIO000";
            this.daqDevice1.DeviceNo = ((short)(0));
            this.daqDevice1.DoDefaultOutData = new byte[256];
            this.daqDevice1.Edge.Add(this.dioEdge1);
            this.daqDevice1.Edge.Add(this.dioEdge2);
            this.daqDevice1.Edge.Add(this.dioEdge3);
            this.daqDevice1.Edge.Add(this.dioEdge4);
            this.daqDevice1.ModelName = "DIO-1616L-PE";
            this.daqDevice1.TabName = "Device00";
            // 
            // dioEdge1
            // 
            this.dioEdge1.EdgeNo = 0;
            // 
            // dioEdge2
            // 
            this.dioEdge2.EdgeBitString = "1";
            this.dioEdge2.EdgeNo = 1;
            // 
            // dioEdge3
            // 
            this.dioEdge3.EdgeBitString = "2";
            this.dioEdge3.EdgeNo = 2;
            // 
            // dioEdge4
            // 
            this.dioEdge4.EdgeBitString = "3";
            this.dioEdge4.EdgeNo = 3;
            // 
            // groupBox_Edge
            // 
            this.groupBox_Edge.Controls.Add(this.label3);
            this.groupBox_Edge.Controls.Add(this.label4);
            this.groupBox_Edge.Controls.Add(this.label5);
            this.groupBox_Edge.Controls.Add(this.label6);
            this.groupBox_Edge.Controls.Add(this.textBoxCount3);
            this.groupBox_Edge.Controls.Add(this.textBoxCount2);
            this.groupBox_Edge.Controls.Add(this.textBoxCount1);
            this.groupBox_Edge.Controls.Add(this.textBoxCount0);
            this.groupBox_Edge.Controls.Add(this.label_Count);
            this.groupBox_Edge.Location = new System.Drawing.Point(11, 268);
            this.groupBox_Edge.Name = "groupBox_Edge";
            this.groupBox_Edge.Size = new System.Drawing.Size(423, 80);
            this.groupBox_Edge.TabIndex = 4;
            this.groupBox_Edge.TabStop = false;
            this.groupBox_Edge.Text = "エッジ検出状態";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(80, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 12);
            this.label3.TabIndex = 58;
            this.label3.Text = "bit3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(164, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 12);
            this.label4.TabIndex = 57;
            this.label4.Text = "bit2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(245, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 12);
            this.label5.TabIndex = 56;
            this.label5.Text = "bit1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(328, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 12);
            this.label6.TabIndex = 55;
            this.label6.Text = "bit0";
            // 
            // textBoxCount3
            // 
            this.textBoxCount3.Location = new System.Drawing.Point(80, 45);
            this.textBoxCount3.Name = "textBoxCount3";
            this.textBoxCount3.Size = new System.Drawing.Size(75, 19);
            this.textBoxCount3.TabIndex = 0;
            this.textBoxCount3.Text = "0";
            this.textBoxCount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCount2
            // 
            this.textBoxCount2.Location = new System.Drawing.Point(164, 45);
            this.textBoxCount2.Name = "textBoxCount2";
            this.textBoxCount2.Size = new System.Drawing.Size(75, 19);
            this.textBoxCount2.TabIndex = 1;
            this.textBoxCount2.Text = "0";
            this.textBoxCount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCount1
            // 
            this.textBoxCount1.Location = new System.Drawing.Point(245, 45);
            this.textBoxCount1.Name = "textBoxCount1";
            this.textBoxCount1.Size = new System.Drawing.Size(75, 19);
            this.textBoxCount1.TabIndex = 2;
            this.textBoxCount1.Text = "0";
            this.textBoxCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCount0
            // 
            this.textBoxCount0.Location = new System.Drawing.Point(328, 45);
            this.textBoxCount0.Name = "textBoxCount0";
            this.textBoxCount0.Size = new System.Drawing.Size(75, 19);
            this.textBoxCount0.TabIndex = 3;
            this.textBoxCount0.Text = "0";
            this.textBoxCount0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Count
            // 
            this.label_Count.AutoSize = true;
            this.label_Count.Location = new System.Drawing.Point(10, 48);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(58, 12);
            this.label_Count.TabIndex = 44;
            this.label_Count.Text = "カウント値：";
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(453, 373);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(112, 23);
            this.buttonExit.TabIndex = 6;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // label_ErrorDetail
            // 
            this.label_ErrorDetail.AutoSize = true;
            this.label_ErrorDetail.Location = new System.Drawing.Point(9, 358);
            this.label_ErrorDetail.Name = "label_ErrorDetail";
            this.label_ErrorDetail.Size = new System.Drawing.Size(50, 12);
            this.label_ErrorDetail.TabIndex = 4;
            this.label_ErrorDetail.Text = "ステータス";
            // 
            // dncDaqDi
            // 
            dncDaqProperty1.DebugLogFileName = "DncDaqDebugLog.log";
            dncDaqProperty1.Device.Add(this.daqDevice1);
            dncDaqProperty1.InitMode = ((dnc.daq.DaqInitMode)(dnc.daq.DaqInitMode.DaqInit));
            dncDaqProperty1.TaskMode = ((dnc.daq.DaqTaskMode)(dnc.daq.DaqTaskMode.Edge));
            this.dncDaqDi.DaqProperty = dncDaqProperty1;
            this.dncDaqDi.DncName = "dncDaq1";
            this.dncDaqDi.OnEdge += new dnc.daq.EdgeEventHandler(this.dncDaq1_OnEdge);
            this.dncDaqDi.OnError += new dnc.common.DncDaqErrorEventHandler(this.dncDaq1_OnError);
            // 
            // dncWriteFileLogging
            // 
            this.dncWriteFileLogging.DncName = "dncWriteFileLogging";
            dncWriteFileProperty1.ColumnName = new string[] {
        "発生時刻",
        "ビットNo.",
        "エッジ検出方向",
        "エッジ発生回数"};
            dncWriteFileProperty1.ColumnNameEnable = true;
            dncWriteFileProperty1.ColumnNameNum = ((short)(4));
            dncWriteFileProperty1.ColumnNum = ((short)(4));
            dncWriteFileProperty1.DataPadingDigit = ((short)(1));
            dncWriteFileProperty1.FileName = "EdgeTiming.csv";
            dncWriteFileProperty1.FileSwitchMode = ((dnc.writefile.WFileFileChangeMode)(dnc.writefile.WFileFileChangeMode.Line));
            dncWriteFileProperty1.FileSwitchModeValue = 100;
            dncWriteFileProperty1.IndexDigits = ((short)(1));
            dncWriteFileProperty1.TimeStampFormat = ((dnc.writefile.WFileTimeStampOption)(dnc.writefile.WFileTimeStampOption.DateTimeMill));
            this.dncWriteFileLogging.WriteFileProperty = dncWriteFileProperty1;
            // 
            // label_EdgeDirection
            // 
            this.label_EdgeDirection.AutoSize = true;
            this.label_EdgeDirection.Location = new System.Drawing.Point(10, 72);
            this.label_EdgeDirection.Name = "label_EdgeDirection";
            this.label_EdgeDirection.Size = new System.Drawing.Size(61, 12);
            this.label_EdgeDirection.TabIndex = 28;
            this.label_EdgeDirection.Text = "エッジ方向：";
            // 
            // comboBoxDirection3
            // 
            this.comboBoxDirection3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection3.FormattingEnabled = true;
            this.comboBoxDirection3.Items.AddRange(new object[] {
            "Rise",
            "Fall",
            "Both"});
            this.comboBoxDirection3.Location = new System.Drawing.Point(80, 68);
            this.comboBoxDirection3.Name = "comboBoxDirection3";
            this.comboBoxDirection3.Size = new System.Drawing.Size(75, 20);
            this.comboBoxDirection3.TabIndex = 1;
            // 
            // comboBoxDirection2
            // 
            this.comboBoxDirection2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection2.FormattingEnabled = true;
            this.comboBoxDirection2.Items.AddRange(new object[] {
            "Rise",
            "Fall",
            "Both"});
            this.comboBoxDirection2.Location = new System.Drawing.Point(161, 68);
            this.comboBoxDirection2.Name = "comboBoxDirection2";
            this.comboBoxDirection2.Size = new System.Drawing.Size(75, 20);
            this.comboBoxDirection2.TabIndex = 2;
            // 
            // comboBoxDirection1
            // 
            this.comboBoxDirection1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection1.FormattingEnabled = true;
            this.comboBoxDirection1.Items.AddRange(new object[] {
            "Rise",
            "Fall",
            "Both"});
            this.comboBoxDirection1.Location = new System.Drawing.Point(242, 68);
            this.comboBoxDirection1.Name = "comboBoxDirection1";
            this.comboBoxDirection1.Size = new System.Drawing.Size(75, 20);
            this.comboBoxDirection1.TabIndex = 3;
            // 
            // buttonMonitorStart
            // 
            this.buttonMonitorStart.Location = new System.Drawing.Point(453, 33);
            this.buttonMonitorStart.Name = "buttonMonitorStart";
            this.buttonMonitorStart.Size = new System.Drawing.Size(112, 23);
            this.buttonMonitorStart.TabIndex = 2;
            this.buttonMonitorStart.Text = "監視開始";
            this.buttonMonitorStart.UseVisualStyleBackColor = true;
            this.buttonMonitorStart.Click += new System.EventHandler(this.buttonMonitorStart_Click);
            // 
            // comboBoxDirection0
            // 
            this.comboBoxDirection0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection0.FormattingEnabled = true;
            this.comboBoxDirection0.Items.AddRange(new object[] {
            "Rise",
            "Fall",
            "Both"});
            this.comboBoxDirection0.Location = new System.Drawing.Point(326, 68);
            this.comboBoxDirection0.Name = "comboBoxDirection0";
            this.comboBoxDirection0.Size = new System.Drawing.Size(75, 20);
            this.comboBoxDirection0.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 48;
            this.label2.Text = "デバイス名：";
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Location = new System.Drawing.Point(80, 23);
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.Size = new System.Drawing.Size(75, 19);
            this.textBoxDeviceName.TabIndex = 0;
            this.textBoxDeviceName.Text = "DIO000";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textBoxDeviceName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBoxDirection0);
            this.groupBox1.Controls.Add(this.comboBoxDirection1);
            this.groupBox1.Controls.Add(this.comboBoxDirection2);
            this.groupBox1.Controls.Add(this.comboBoxDirection3);
            this.groupBox1.Controls.Add(this.label_EdgeDirection);
            this.groupBox1.Location = new System.Drawing.Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 103);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "エッジ設定";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(80, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 12);
            this.label7.TabIndex = 62;
            this.label7.Text = "bit3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(164, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 12);
            this.label12.TabIndex = 61;
            this.label12.Text = "bit2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(245, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "bit1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(328, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 12);
            this.label14.TabIndex = 59;
            this.label14.Text = "bit0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxFileSwitchNum);
            this.groupBox2.Controls.Add(this.comboBoxFileNameOption);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.comboBoxDelimiter);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.comboBoxWriteMode);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBoxFileName);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(11, 127);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(423, 122);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ファイル保存設定";
            // 
            // textBoxFileSwitchNum
            // 
            this.textBoxFileSwitchNum.Location = new System.Drawing.Point(345, 55);
            this.textBoxFileSwitchNum.Name = "textBoxFileSwitchNum";
            this.textBoxFileSwitchNum.Size = new System.Drawing.Size(56, 19);
            this.textBoxFileSwitchNum.TabIndex = 2;
            this.textBoxFileSwitchNum.Text = "100";
            // 
            // comboBoxFileNameOption
            // 
            this.comboBoxFileNameOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFileNameOption.FormattingEnabled = true;
            this.comboBoxFileNameOption.Items.AddRange(new object[] {
            "なし",
            "日付",
            "ファイルNo.",
            "日付+ファイルNo."});
            this.comboBoxFileNameOption.Location = new System.Drawing.Point(114, 54);
            this.comboBoxFileNameOption.Name = "comboBoxFileNameOption";
            this.comboBoxFileNameOption.Size = new System.Drawing.Size(107, 20);
            this.comboBoxFileNameOption.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 12);
            this.label11.TabIndex = 56;
            this.label11.Text = "ファイル名オプション：";
            // 
            // comboBoxDelimiter
            // 
            this.comboBoxDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDelimiter.FormattingEnabled = true;
            this.comboBoxDelimiter.Items.AddRange(new object[] {
            "カンマ",
            "タブ"});
            this.comboBoxDelimiter.Location = new System.Drawing.Point(345, 83);
            this.comboBoxDelimiter.Name = "comboBoxDelimiter";
            this.comboBoxDelimiter.Size = new System.Drawing.Size(56, 20);
            this.comboBoxDelimiter.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(232, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 12);
            this.label10.TabIndex = 54;
            this.label10.Text = "ファイル切り替え行数：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(232, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 12);
            this.label1.TabIndex = 53;
            this.label1.Text = "区切り文字：";
            // 
            // comboBoxWriteMode
            // 
            this.comboBoxWriteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWriteMode.FormattingEnabled = true;
            this.comboBoxWriteMode.Items.AddRange(new object[] {
            "上書きモード",
            "追記モード"});
            this.comboBoxWriteMode.Location = new System.Drawing.Point(114, 83);
            this.comboBoxWriteMode.Name = "comboBoxWriteMode";
            this.comboBoxWriteMode.Size = new System.Drawing.Size(107, 20);
            this.comboBoxWriteMode.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 51;
            this.label9.Text = "書き込みモード：";
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(114, 22);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(287, 19);
            this.textBoxFileName.TabIndex = 0;
            this.textBoxFileName.Text = "EdgeTiming.csv";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "ファイル名：";
            // 
            // buttonMonitorEnd
            // 
            this.buttonMonitorEnd.Location = new System.Drawing.Point(453, 70);
            this.buttonMonitorEnd.Name = "buttonMonitorEnd";
            this.buttonMonitorEnd.Size = new System.Drawing.Size(112, 23);
            this.buttonMonitorEnd.TabIndex = 3;
            this.buttonMonitorEnd.Text = "監視停止";
            this.buttonMonitorEnd.UseVisualStyleBackColor = true;
            this.buttonMonitorEnd.Click += new System.EventHandler(this.buttonMonitorEnd_Click);
            // 
            // listBoxStatus
            // 
            this.listBoxStatus.FormattingEnabled = true;
            this.listBoxStatus.HorizontalScrollbar = true;
            this.listBoxStatus.ItemHeight = 12;
            this.listBoxStatus.Location = new System.Drawing.Point(11, 373);
            this.listBoxStatus.Name = "listBoxStatus";
            this.listBoxStatus.Size = new System.Drawing.Size(423, 112);
            this.listBoxStatus.TabIndex = 5;
            // 
            // EdgeTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 506);
            this.Controls.Add(this.listBoxStatus);
            this.Controls.Add(this.buttonMonitorEnd);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_ErrorDetail);
            this.Controls.Add(this.buttonMonitorStart);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.groupBox_Edge);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EdgeTiming";
            this.Text = "デジタル入力エッジロギング";
            this.groupBox_Edge.ResumeLayout(false);
            this.groupBox_Edge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dncDaqDi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dncWriteFileLogging)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

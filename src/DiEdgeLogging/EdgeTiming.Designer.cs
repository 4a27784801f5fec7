namespace DiEdgeLogging
{
    partial class EdgeTiming
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            dnc.daq.DncDaqProperty dncDaqProperty1 = new dnc.daq.DncDaqProperty();
            dnc.writefile.DncWriteFileProperty dncWriteFileProperty1 = new dnc.writefile.DncWriteFileProperty();
            this.daqDevice1 = new dnc.daq.task.DaqDevice(this.components);
            this.dioEdge1 = new dnc.daq.task.DioEdge(this.components);
            this.dioEdge2 = new dnc.daq.task.DioEdge(this.components);
            this.dioEdge3 = new dnc.daq.task.DioEdge(this.components);
            this.dioEdge4 = new dnc.daq.task.DioEdge(this.components);
            this.buttonMonitorEnd = new System.Windows.Forms.Button();
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxDirection0 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxDirection1 = new System.Windows.Forms.ComboBox();
            this.comboBoxDirection2 = new System.Windows.Forms.ComboBox();
            this.comboBoxDirection3 = new System.Windows.Forms.ComboBox();
            this.label_EdgeDirection = new System.Windows.Forms.Label();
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
            this.listBoxStatus = new System.Windows.Forms.ListBox();
            this.buttonMonitorStart = new System.Windows.Forms.Button();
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
            this.label_ErrorDetail = new System.Windows.Forms.Label();
            this.buttonExit = new System.Windows.Forms.Button();
            this.dncDaqDi = new dnc.daq.DncDaq(this.components);
            this.dncWriteFileLogging = new dnc.writefile.DncWriteFile(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_Edge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dncDaqDi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dncWriteFileLogging)).BeginInit();
            this.SuspendLayout();
            // 
            // daqDevice1
            // 
            this.daqDevice1.AiInputMethod = ((short)(0));
            this.daqDevice1.AiRange = new short[0];
            this.daqDevice1.AiScanClock = 0F;
            this.daqDevice1.AoDefaultOutData = new float[256];
            this.daqDevice1.AoRange = new short[0];
            this.daqDevice1.Edge.AddRange(new dnc.daq.task.DioEdge[] {
            this.dioEdge1,
            this.dioEdge2,
            this.dioEdge3,
            this.dioEdge4});
            this.daqDevice1.DoDefaultOutData = new byte[256];
            this.daqDevice1.DeviceName = "DIO000";
            this.daqDevice1.DeviceNo = ((short)(0));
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
            // buttonMonitorEnd
            // 
            this.buttonMonitorEnd.Location = new System.Drawing.Point(503, 89);
            this.buttonMonitorEnd.Name = "buttonMonitorEnd";
            this.buttonMonitorEnd.Size = new System.Drawing.Size(112, 25);
            this.buttonMonitorEnd.TabIndex = 3;
            this.buttonMonitorEnd.Text = "Monitor Stop";
            this.buttonMonitorEnd.UseVisualStyleBackColor = true;
            this.buttonMonitorEnd.Click += new System.EventHandler(this.buttonMonitorEnd_Click);
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Location = new System.Drawing.Point(107, 26);
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.Size = new System.Drawing.Size(75, 20);
            this.textBoxDeviceName.TabIndex = 1;
            this.textBoxDeviceName.Text = "DIO000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Device Name:";
            // 
            // comboBoxDirection0
            // 
            this.comboBoxDirection0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection0.FormattingEnabled = true;
            this.comboBoxDirection0.Items.AddRange(new object[] {
            "Rise",
            "Fall",
            "Both"});
            this.comboBoxDirection0.Location = new System.Drawing.Point(392, 75);
            this.comboBoxDirection0.Name = "comboBoxDirection0";
            this.comboBoxDirection0.Size = new System.Drawing.Size(75, 21);
            this.comboBoxDirection0.TabIndex = 10;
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
            this.groupBox1.Location = new System.Drawing.Point(17, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 112);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edge Settings";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(107, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "bit3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(201, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "bit2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(295, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "bit1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(389, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "bit0";
            // 
            // comboBoxDirection1
            // 
            this.comboBoxDirection1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection1.FormattingEnabled = true;
            this.comboBoxDirection1.Items.AddRange(new object[] {
            "Rise",
            "Fall",
            "Both"});
            this.comboBoxDirection1.Location = new System.Drawing.Point(297, 75);
            this.comboBoxDirection1.Name = "comboBoxDirection1";
            this.comboBoxDirection1.Size = new System.Drawing.Size(75, 21);
            this.comboBoxDirection1.TabIndex = 9;
            // 
            // comboBoxDirection2
            // 
            this.comboBoxDirection2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection2.FormattingEnabled = true;
            this.comboBoxDirection2.Items.AddRange(new object[] {
            "Rise",
            "Fall",
            "Both"});
            this.comboBoxDirection2.Location = new System.Drawing.Point(202, 75);
            this.comboBoxDirection2.Name = "comboBoxDirection2";
            this.comboBoxDirection2.Size = new System.Drawing.Size(75, 21);
            this.comboBoxDirection2.TabIndex = 8;
            // 
            // comboBoxDirection3
            // 
            this.comboBoxDirection3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDirection3.FormattingEnabled = true;
            this.comboBoxDirection3.Items.AddRange(new object[] {
            "Rise",
            "Fall",
            "Both"});
            this.comboBoxDirection3.Location = new System.Drawing.Point(107, 75);
            this.comboBoxDirection3.Name = "comboBoxDirection3";
            this.comboBoxDirection3.Size = new System.Drawing.Size(75, 21);
            this.comboBoxDirection3.TabIndex = 7;
            // 
            // label_EdgeDirection
            // 
            this.label_EdgeDirection.AutoSize = true;
            this.label_EdgeDirection.Location = new System.Drawing.Point(10, 78);
            this.label_EdgeDirection.Name = "label_EdgeDirection";
            this.label_EdgeDirection.Size = new System.Drawing.Size(80, 13);
            this.label_EdgeDirection.TabIndex = 6;
            this.label_EdgeDirection.Text = "Edge Direction:";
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
            this.groupBox2.Location = new System.Drawing.Point(17, 144);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 132);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "File Save Settings";
            // 
            // textBoxFileSwitchNum
            // 
            this.textBoxFileSwitchNum.Location = new System.Drawing.Point(408, 59);
            this.textBoxFileSwitchNum.Name = "textBoxFileSwitchNum";
            this.textBoxFileSwitchNum.Size = new System.Drawing.Size(60, 20);
            this.textBoxFileSwitchNum.TabIndex = 5;
            this.textBoxFileSwitchNum.Text = "100";
            // 
            // comboBoxFileNameOption
            // 
            this.comboBoxFileNameOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFileNameOption.FormattingEnabled = true;
            this.comboBoxFileNameOption.Items.AddRange(new object[] {
            "None",
            "Date",
            "File No.",
            "Date + File No."});
            this.comboBoxFileNameOption.Location = new System.Drawing.Point(107, 59);
            this.comboBoxFileNameOption.Name = "comboBoxFileNameOption";
            this.comboBoxFileNameOption.Size = new System.Drawing.Size(107, 21);
            this.comboBoxFileNameOption.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "File Name Option:";
            // 
            // comboBoxDelimiter
            // 
            this.comboBoxDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDelimiter.FormattingEnabled = true;
            this.comboBoxDelimiter.Items.AddRange(new object[] {
            "Comma",
            "Tab"});
            this.comboBoxDelimiter.Location = new System.Drawing.Point(408, 90);
            this.comboBoxDelimiter.Name = "comboBoxDelimiter";
            this.comboBoxDelimiter.Size = new System.Drawing.Size(60, 21);
            this.comboBoxDelimiter.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(232, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Number of Lines for File Switching:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(232, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Delimiter:";
            // 
            // comboBoxWriteMode
            // 
            this.comboBoxWriteMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWriteMode.FormattingEnabled = true;
            this.comboBoxWriteMode.Items.AddRange(new object[] {
            "Overwrite Mode",
            "Append Mode"});
            this.comboBoxWriteMode.Location = new System.Drawing.Point(107, 90);
            this.comboBoxWriteMode.Name = "comboBoxWriteMode";
            this.comboBoxWriteMode.Size = new System.Drawing.Size(107, 21);
            this.comboBoxWriteMode.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Write Mode:";
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(107, 24);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(361, 20);
            this.textBoxFileName.TabIndex = 1;
            this.textBoxFileName.Text = "EdgeTiming.csv";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "File Name:";
            // 
            // listBoxStatus
            // 
            this.listBoxStatus.FormattingEnabled = true;
            this.listBoxStatus.HorizontalScrollbar = true;
            this.listBoxStatus.Location = new System.Drawing.Point(17, 410);
            this.listBoxStatus.Name = "listBoxStatus";
            this.listBoxStatus.Size = new System.Drawing.Size(480, 121);
            this.listBoxStatus.TabIndex = 6;
            // 
            // buttonMonitorStart
            // 
            this.buttonMonitorStart.Location = new System.Drawing.Point(503, 41);
            this.buttonMonitorStart.Name = "buttonMonitorStart";
            this.buttonMonitorStart.Size = new System.Drawing.Size(112, 25);
            this.buttonMonitorStart.TabIndex = 2;
            this.buttonMonitorStart.Text = "Monitor Start";
            this.buttonMonitorStart.UseVisualStyleBackColor = true;
            this.buttonMonitorStart.Click += new System.EventHandler(this.buttonMonitorStart_Click);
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
            this.groupBox_Edge.Location = new System.Drawing.Point(17, 296);
            this.groupBox_Edge.Name = "groupBox_Edge";
            this.groupBox_Edge.Size = new System.Drawing.Size(480, 87);
            this.groupBox_Edge.TabIndex = 4;
            this.groupBox_Edge.TabStop = false;
            this.groupBox_Edge.Text = "Edge Detected Status";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "bit3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(199, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "bit2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(294, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "bit1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(389, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "bit0";
            // 
            // textBoxCount3
            // 
            this.textBoxCount3.Location = new System.Drawing.Point(104, 48);
            this.textBoxCount3.Name = "textBoxCount3";
            this.textBoxCount3.Size = new System.Drawing.Size(75, 20);
            this.textBoxCount3.TabIndex = 5;
            this.textBoxCount3.Text = "0";
            this.textBoxCount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCount2
            // 
            this.textBoxCount2.Location = new System.Drawing.Point(200, 48);
            this.textBoxCount2.Name = "textBoxCount2";
            this.textBoxCount2.Size = new System.Drawing.Size(75, 20);
            this.textBoxCount2.TabIndex = 6;
            this.textBoxCount2.Text = "0";
            this.textBoxCount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCount1
            // 
            this.textBoxCount1.Location = new System.Drawing.Point(296, 48);
            this.textBoxCount1.Name = "textBoxCount1";
            this.textBoxCount1.Size = new System.Drawing.Size(75, 20);
            this.textBoxCount1.TabIndex = 7;
            this.textBoxCount1.Text = "0";
            this.textBoxCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCount0
            // 
            this.textBoxCount0.Location = new System.Drawing.Point(392, 48);
            this.textBoxCount0.Name = "textBoxCount0";
            this.textBoxCount0.Size = new System.Drawing.Size(75, 20);
            this.textBoxCount0.TabIndex = 8;
            this.textBoxCount0.Text = "0";
            this.textBoxCount0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_Count
            // 
            this.label_Count.AutoSize = true;
            this.label_Count.Location = new System.Drawing.Point(10, 52);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(68, 13);
            this.label_Count.TabIndex = 4;
            this.label_Count.Text = "Count Value:";
            // 
            // label_ErrorDetail
            // 
            this.label_ErrorDetail.AutoSize = true;
            this.label_ErrorDetail.Location = new System.Drawing.Point(15, 394);
            this.label_ErrorDetail.Name = "label_ErrorDetail";
            this.label_ErrorDetail.Size = new System.Drawing.Size(37, 13);
            this.label_ErrorDetail.TabIndex = 5;
            this.label_ErrorDetail.Text = "Status";
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(503, 410);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(112, 25);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // dncDaqDi
            // 
            dncDaqProperty1.DebugLogFileName = "DncDaqDebugLog.log";
            dncDaqProperty1.Device.AddRange(new dnc.daq.task.DaqDevice[] {
            this.daqDevice1});
            dncDaqProperty1.InitMode = dnc.daq.DaqInitMode.ModeCont;
            dncDaqProperty1.TaskMode = dnc.daq.DaqTaskMode.TaskEdge;
            this.dncDaqDi.DaqProperty = dncDaqProperty1;
            this.dncDaqDi.DncName = "dncDaq1";
            this.dncDaqDi.OnEdge += new dnc.daq.EdgeEventHandler(this.dncDaq1_OnEdge);
            this.dncDaqDi.OnError += new dnc.common.DncDaqErrorEventHandler(this.dncDaq1_OnError);
            // 
            // dncWriteFileLogging
            // 
            this.dncWriteFileLogging.DncName = "dncWriteFileLogging";
            dncWriteFileProperty1.ColumnName = new string[] {
        "Occurrence time",
        "Bit No.",
        "Edge detection direction",
        "Edge count value"};
            dncWriteFileProperty1.ColumnNameEnable = true;
            dncWriteFileProperty1.ColumnNameNum = ((short)(4));
            dncWriteFileProperty1.ColumnNum = ((short)(4));
            dncWriteFileProperty1.DataPadingDigit = ((short)(1));
            dncWriteFileProperty1.FileName = "EdgeTiming.csv";
            dncWriteFileProperty1.FileSwitchMode = dnc.writefile.WFileFileChangeMode.LineNumber;
            dncWriteFileProperty1.FileSwitchModeValue = 100;
            dncWriteFileProperty1.IndexDigits = ((short)(1));
            dncWriteFileProperty1.TimeStampFormat = dnc.writefile.WFileTimeStampOption.DateTime;
            this.dncWriteFileLogging.WriteFileProperty = dncWriteFileProperty1;
            // 
            // EdgeTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 548);
            this.Controls.Add(this.buttonMonitorEnd);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.listBoxStatus);
            this.Controls.Add(this.buttonMonitorStart);
            this.Controls.Add(this.groupBox_Edge);
            this.Controls.Add(this.label_ErrorDetail);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EdgeTiming";
            this.Text = "Digital Input Edge Logging";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_Edge.ResumeLayout(false);
            this.groupBox_Edge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dncDaqDi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dncWriteFileLogging)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button buttonMonitorEnd;
        private System.Windows.Forms.TextBox textBoxDeviceName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxDirection0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBoxDirection1;
        private System.Windows.Forms.ComboBox comboBoxDirection2;
        private System.Windows.Forms.ComboBox comboBoxDirection3;
        private System.Windows.Forms.Label label_EdgeDirection;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxFileSwitchNum;
        private System.Windows.Forms.ComboBox comboBoxFileNameOption;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxDelimiter;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxWriteMode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox listBoxStatus;
        private System.Windows.Forms.Button buttonMonitorStart;
        private dnc.daq.task.DaqDevice daqDevice1;
        private dnc.daq.task.DioEdge dioEdge1;
        private dnc.daq.task.DioEdge dioEdge2;
        private dnc.daq.task.DioEdge dioEdge3;
        private dnc.daq.task.DioEdge dioEdge4;
        private System.Windows.Forms.GroupBox groupBox_Edge;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxCount3;
        private System.Windows.Forms.TextBox textBoxCount2;
        private System.Windows.Forms.TextBox textBoxCount1;
        private System.Windows.Forms.TextBox textBoxCount0;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.Label label_ErrorDetail;
        private System.Windows.Forms.Button buttonExit;
        private dnc.daq.DncDaq dncDaqDi;
        private dnc.writefile.DncWriteFile dncWriteFileLogging;
    }
}

/*
 * Runs a form that watches four digital input bits for edges and writes each edge as one line of a
 * delimited log file. The Start handler copies the form's settings into the file writer and the
 * DAQ component, opens the file and then calls Init. After that, the DAQ component raises OnEdge
 * for each detected edge, which writes a four-column line and updates the per-bit counters and the
 * status list. Stop closes the file and then exits the DAQ component, while Exit does both without
 * checking results and closes the form. Errors from either component are turned into text through
 * their lookup calls and shown in the status list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using dnc.common;
using dnc.daq;
using dnc.writefile;

namespace DiEdgeLogging
{
    public partial class EdgeTiming : Form
    {
        #region  コンストラクタの処理                          
        /// <summary>
        /// Preselects every drop-down so that no SelectedIndex is -1 when Start casts the indexes
        /// to enums: Rise for each bit, "Date + File No." (index 3) for the name option, Overwrite
        /// Mode and Comma.
        /// </summary>
        public EdgeTiming()
        {
            InitializeComponent();

            // Initialize COMBOBOXES
            comboBoxDirection0.SelectedIndex = 0;
            comboBoxDirection1.SelectedIndex = 0;
            comboBoxDirection2.SelectedIndex = 0;
            comboBoxDirection3.SelectedIndex = 0;
            comboBoxFileNameOption.SelectedIndex = 3;
            comboBoxWriteMode.SelectedIndex = 0;
            comboBoxDelimiter.SelectedIndex = 0;


        }
        #endregion

        #region  ボタン処理 実行部                       
        /// <summary>
        /// The counters and status list are reset before any input is checked, so they are cleared
        /// even when the file-switch value is rejected.
        /// </summary>
        private void buttonMonitorStart_Click(object sender, EventArgs e)
        {
            int iRetCode = 0; // Define return variable
            string daq_error_string;

            // List BOX STATUS
            listBoxStatus.Items.Clear();
            // COUNTER CLEAR
            textBoxCount0.Text = Convert.ToString(0);
            textBoxCount1.Text = Convert.ToString(0);
            textBoxCount2.Text = Convert.ToString(0);
            textBoxCount3.Text = Convert.ToString(0);

            // Set LOGGING FILE SETTINGS
            dncWriteFileLogging.WriteFileProperty.FileName = textBoxFileName.Text;
            // This cast and those below turn a combo index straight into the enum's numeric value,
            // so each list's item order must match the order of its enum.
            dncWriteFileLogging.WriteFileProperty.NameOption = (WFileFileNameOption)comboBoxFileNameOption.SelectedIndex;
            // FILE SWITCH NUMBER
            int lFileSwitchNum;
            // A non-integer entry stops here, before the file is opened; the file name and name
            // option have already been copied into the writer's properties.
            if (!int.TryParse(textBoxFileSwitchNum.Text,out lFileSwitchNum))
            {
                listBoxStatus.Items.Add("Enter an integer for the Number of Lines for File Switching.");
                return;
            }

            dncWriteFileLogging.WriteFileProperty.FileSwitchModeValue = lFileSwitchNum;

            dncWriteFileLogging.WriteFileProperty.WriteMode = (WFileFileMode)comboBoxWriteMode.SelectedIndex;
            dncWriteFileLogging.WriteFileProperty.Delimiter = (WFileDelimiterType)comboBoxDelimiter.SelectedIndex;

            // Logging file open
            iRetCode = dncWriteFileLogging.Open();
            // A non-zero return means failure; if ErrorString itself fails, the message is logged
            // with an empty description.
            if (iRetCode != 0)
            {
                if (dncWriteFileLogging.ErrorString(iRetCode, out daq_error_string) != 0)
                {
                    daq_error_string = "";
                }
                listBoxStatus.Items.Add(DateTime.Now.ToString() + " WriteFile:Open method error " + iRetCode + " " + daq_error_string);
                return;
            }


            // INPUT DEVICE NAME
            dncDaqDi.DaqProperty.Device[0].DeviceName = textBoxDeviceName.Text;
            // Edge[0] to Edge[3] are the four DioEdge objects added in the designer with EdgeNo 0
            // to 3, so comboBoxDirection0, shown under bit0, sets bit 0.
            dncDaqDi.DaqProperty.Device[0].Edge[0].EdgeType = (DaqDioEdgeType)comboBoxDirection0.SelectedIndex;
            dncDaqDi.DaqProperty.Device[0].Edge[1].EdgeType = (DaqDioEdgeType)comboBoxDirection1.SelectedIndex;
            dncDaqDi.DaqProperty.Device[0].Edge[2].EdgeType = (DaqDioEdgeType)comboBoxDirection2.SelectedIndex;
            dncDaqDi.DaqProperty.Device[0].Edge[3].EdgeType = (DaqDioEdgeType)comboBoxDirection3.SelectedIndex;

            // The file is opened before Init so it can take lines as soon as edges arrive; no
            // separate start call follows Init, and a failed Init closes the file it just opened.
            iRetCode = dncDaqDi.Init();
            if (iRetCode != 0)
            {

                if (dncDaqDi.DaqErrorString(0, iRetCode, out daq_error_string) != 0)
                {
                    daq_error_string = "";
                }
                listBoxStatus.Items.Add(DateTime.Now.ToString() + " Init method error " + iRetCode + " " + daq_error_string);
                dncWriteFileLogging.Close();

                return;
            }
            listBoxStatus.Items.Add(DateTime.Now.ToString() + " Start monitoring");


        }

        /// <summary>
        /// Closes the log file first and only then exits the DAQ component; a failing Close returns
        /// before Exit is reached, and each failure goes to the status list with its looked-up
        /// description.
        /// </summary>
        private void buttonMonitorEnd_Click(object sender, EventArgs e)
        {

            int iRetCode = 0;
            string daq_error_string;

            // Logging file close
            iRetCode = dncWriteFileLogging.Close();
            if (iRetCode != 0)
            {
                if (dncWriteFileLogging.ErrorString(iRetCode, out daq_error_string) != 0)
                {
                    daq_error_string = "";
                }
                listBoxStatus.Items.Add(DateTime.Now.ToString() + " Close method error " + iRetCode + " " + daq_error_string);

                return;
            }
            iRetCode = dncDaqDi.Exit();
            if (iRetCode != 0)
            {
                if (dncDaqDi.DaqErrorString(0, iRetCode, out daq_error_string) != 0)
                {
                    daq_error_string = "";
                }
                listBoxStatus.Items.Add(DateTime.Now.ToString() + " Exit method error " + iRetCode + " " + daq_error_string);
                return;
            }
            listBoxStatus.Items.Add(DateTime.Now.ToString() + " Stop monitoring");


        }
        
        /// <summary>
        /// Both return codes are ignored, so the form closes whatever the two calls return.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {

            dncWriteFileLogging.Close();
            dncDaqDi.Exit();

            // Finish the program
            Close();

        }
        #endregion

        #region  DncDaq event handler                            
        /// <summary>
        /// Builds one line per edge in the column order set in the designer: timestamp, bit number,
        /// edge type name and count. The same timestamp string is reused for the status-list entry.
        /// </summary>
        private void dncDaq1_OnEdge(object sender, EdgeEventArgs e)
        {
            int iRetCode;
            string writefile_error_string;
            string[] writeData = new string[4];

            writeData[0] = DateTime.Now.ToString();
            writeData[1] = e.BitNumber.ToString();
            writeData[2] = e.EdgeType.ToString();
            writeData[3] = e.Count.ToString();

            iRetCode = dncWriteFileLogging.WriteLineData(writeData);
            // If writing the line fails, the counter box and status list are not updated for this
            // edge.
            if (iRetCode != 0)
            {
                if (dncWriteFileLogging.ErrorString(iRetCode, out writefile_error_string) != 0)
                {
                    writefile_error_string = "";
                }
                listBoxStatus.Items.Add(DateTime.Now.ToString() + " WriteFile:WriteLineData method error " + iRetCode + " " + writefile_error_string);
                return;
            }

            // Example: BitNumber 2 with Count 5 puts "5" in textBoxCount2. A bit number outside 0
            // to 3 has no counter box, so it gets an extra status entry here and then the common
            // entry below as well.
            switch (e.BitNumber)
            {
                case 0:                
                    textBoxCount0.Text = Convert.ToString(e.Count);
                    break;
                case 1:
                    textBoxCount1.Text = Convert.ToString(e.Count);
                    break;
                case 2:
                    textBoxCount2.Text = Convert.ToString(e.Count);
                    break;
                case 3:
                    textBoxCount3.Text = Convert.ToString(e.Count);
                    break;
                default:
                    listBoxStatus.Items.Add(writeData[0] + 
                        "BitNo.: " + Convert.ToString(e.BitNumber) +
                        "Count Value: "+Convert.ToString(e.Count)+
                        "Edge Direction: "+e.EdgeType.ToString());
                    break;
            }

            listBoxStatus.Items.Add(writeData[0]+
                " Bit: "+writeData[1]+
                " Direction: "+writeData[2]+
                " Count Value: "+writeData[3]);


        }
        /// <summary>
        /// The error text is looked up on the thread that raised the event. The six status lines
        /// are then added through Invoke when called off the UI thread, which waits until they are
        /// added, and added directly otherwise.
        /// </summary>
        private void dncDaq1_OnError(object sender, Int16 DeviceNo, DncErrorEventArgs e)
        {
            string error_string;

            // Change error code value to message
            if (dncDaqDi.DaqErrorString(DeviceNo, e.Error, out error_string) != 0)
            {
                error_string = "";
            }

            // Thread processing
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    // ERROR STATUS, SET ERROR CODE AND MESSAGE
                    listBoxStatus.Items.Add(DateTime.Now.ToString() + " DncDaq error event occurred");
                    listBoxStatus.Items.Add("Device No.: " + DeviceNo);
                    listBoxStatus.Items.Add("Error type: " + e.ErrorType.ToString());
                    listBoxStatus.Items.Add("Error code(value): " + e.Error);
                    listBoxStatus.Items.Add("Error code(character string): " + error_string);
                    listBoxStatus.Items.Add("Error parameter: " + e.Param);
                    return;
                }));
                return;
            }
            
            listBoxStatus.Items.Add(DateTime.Now.ToString() + " DncDaq error event occurred");
            listBoxStatus.Items.Add("Device No.: " + DeviceNo);
            listBoxStatus.Items.Add("Error type: " + e.ErrorType.ToString());
            listBoxStatus.Items.Add("Error code(value): " + e.Error);
            listBoxStatus.Items.Add("Error code(character string): " + error_string);
            listBoxStatus.Items.Add("Error parameter: " + e.Param);

        }
        #endregion
    }
}

/*
 * Fills the parameter form's drop-down lists and wires the input checks for its grids and address
 * boxes. Fixed choices go into combo boxes as ComboBoxItem value/text pairs. The pre-record and
 * alarm-output durations come from int-to-text dictionaries that feed both a bound combo box and
 * the grid cells. For each of the two grids, one combo box floats over the current cell of a
 * single column. Moving between cells places it, picking an entry writes the text into the cell
 * and the code into the cell's Tag, and a dirty cell turns on Apply. Cell and text-box Validating
 * handlers reject bad durations, HHMM-HHMM periods and dotted IPv4 addresses, and keep focus until
 * the entry is corrected.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using TORTAVIA.NetView.Module.Entity;
using EncoderConfiguration;
using System.Text.RegularExpressions;


namespace EncoderConfiguration
{
    //参数窗口
    public partial class MainForm : Form
    {
        #region 变量定义
        /// <summary>
        /// Identifies the form's property groups. Values run 0 to 4 in declaration order, so
        /// reordering members changes any number stored or compared against them.
        /// </summary>
        private enum PropertyBagIdentifier
        {
            /// <summary>
            /// 基本参数
            /// </summary>
            Basic,

            /// <summary>
            /// 串口参数
            /// </summary>
            SerialPort,

            /// <summary>
            /// 报警参数
            /// </summary>
            Alarm,

            /// <summary>
            /// 联动参数
            /// </summary>
            Linkage,

            /// <summary>
            /// 更新参数
            /// </summary>
            Update
        }

        /// <summary>
        /// Pairs a stored value with the text a combo box shows. Equals compares the stored value
        /// with the argument itself, so an item holding int 9600 equals a boxed 9600, but not the
        /// string "9600" or another ComboBoxItem. GetHashCode stays the object's own.
        /// </summary>
        public class ComboBoxItem
        {
            /// <summary>
            /// Raw value the item stands for: an int for the numeric lists, a string for mode and
            /// decoder type.
            /// </summary>
            private object m_Value;
            private string m_Text;


            public object Value
            {
                get { return m_Value; }
                set { m_Value = value; }
            }

            public string Text
            {
                get { return m_Text; }
                set { m_Text = value; }
            }

            /// <summary>
            /// The returned text is what the combo box draws for the item and what the hover
            /// tooltip shows.
            /// </summary>
            public override string ToString()
            {
                return m_Text;
            }


            /// <summary>
            /// 用于存储value 与 text项
            /// </summary>
            /// <param name="value">Value项</param>
            /// <param name="text">Text项</param>
            public ComboBoxItem(object value, string text)
            {
                m_Value = value;
                m_Text = text;
            }

            /// <summary>
            /// Returns true when obj equals the stored value, e.g. an item built as (2, "2")
            /// matches the int 2. A null argument always gives false.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj != null && object.Equals(m_Value, obj))
                {
                    return true;
                }
                return false;
            }
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
        /// <summary>
        /// Values are 0 for Disable and 1 for Enable, by declaration order.
        /// </summary>
        private enum SelectIdentifier
        {
            Disable,
            Enable
        }


        /// <summary>
        /// 向下拉列表框控件写入本地数据
        /// </summary>
        private void InitSerialPortComboBox()
        {
            //写入端口号
            cbSerialPort.Items.Add(new ComboBoxItem(1, "1"));
            // Items are appended, not replaced, so a second call lists every entry twice. The
            // numeric lists store int values whose text is the same digits.
            cbSerialPort.Items.Add(new ComboBoxItem(2, "2"));

            //写入球机编号
            cbVideoId.Items.Add(new ComboBoxItem(1, "1"));
            cbVideoId.Items.Add(new ComboBoxItem(2, "2"));

            //写入控制方式
            cbMode.Items.Add(new ComboBoxItem("RS485", "RS485"));
            cbMode.Items.Add(new ComboBoxItem("RS232", "RS232"));


            //写入波特率
            cbBaudRate.Items.Add(new ComboBoxItem(50, "50"));
            // Baud rates store the rate itself as an int, so the value is the bit rate, e.g. 9600,
            // not a list index.
            cbBaudRate.Items.Add(new ComboBoxItem(75, "75"));
            cbBaudRate.Items.Add(new ComboBoxItem(110, "110"));
            cbBaudRate.Items.Add(new ComboBoxItem(150, "150"));
            cbBaudRate.Items.Add(new ComboBoxItem(300, "300"));
            cbBaudRate.Items.Add(new ComboBoxItem(600, "600"));
            cbBaudRate.Items.Add(new ComboBoxItem(1200, "1200"));
            cbBaudRate.Items.Add(new ComboBoxItem(2400, "2400"));
            cbBaudRate.Items.Add(new ComboBoxItem(4800, "4800"));
            cbBaudRate.Items.Add(new ComboBoxItem(9600, "9600"));
            cbBaudRate.Items.Add(new ComboBoxItem(19200, "19200"));
            cbBaudRate.Items.Add(new ComboBoxItem(38400, "38400"));
            cbBaudRate.Items.Add(new ComboBoxItem(57600, "57600"));
            cbBaudRate.Items.Add(new ComboBoxItem(115200, "115200"));

            //写入校验位
            cbParity.Items.Add(new ComboBoxItem(0, Translation.ParityNo));
            // Parity is stored as a code 0, 1 or 2 with translated labels for none, odd and even.
            // The label changes with the language but the code does not.
            cbParity.Items.Add(new ComboBoxItem(1, Translation.ParityOdd));
            cbParity.Items.Add(new ComboBoxItem(2, Translation.ParityEven));

            //写入流控制
            cbFlowControl.Items.Add(new ComboBoxItem(0, Translation.FlowControlNo));
            // Flow control likewise stores codes 0, 1 and 2 for the none, software and hardware
            // labels, so the value, not the translated text, identifies the choice.
            cbFlowControl.Items.Add(new ComboBoxItem(1, Translation.FlowControlSoft));
            cbFlowControl.Items.Add(new ComboBoxItem(2, Translation.FlowControlHard));

            //写入数据位
            cbDataBit.Items.Add(new ComboBoxItem(5, "5"));
            // Data bits 5 to 8 and stop bits 1 or 2 are stored as ints equal to their text.
            cbDataBit.Items.Add(new ComboBoxItem(6, "6"));
            cbDataBit.Items.Add(new ComboBoxItem(7, "7"));
            cbDataBit.Items.Add(new ComboBoxItem(8, "8"));

            //写入停止位
            cbStopBit.Items.Add(new ComboBoxItem(1, "1"));
            cbStopBit.Items.Add(new ComboBoxItem(2, "2"));

            //写入解码器类型
            cbDecoderType.Items.Add(new ComboBoxItem("A01", "A01"));
            // Decoder types store the protocol name as both value and text, so a selection matches
            // only the exact string, including case and hyphen or underscore.
            cbDecoderType.Items.Add(new ComboBoxItem("ACES", "ACES"));
            cbDecoderType.Items.Add(new ComboBoxItem("ADR8060", "ADR8060"));
            cbDecoderType.Items.Add(new ComboBoxItem("ALSON", "ALSON"));
            cbDecoderType.Items.Add(new ComboBoxItem("ANTEN", "ANTEN"));
            cbDecoderType.Items.Add(new ComboBoxItem("AUTO_H", "AUTO_H"));
            cbDecoderType.Items.Add(new ComboBoxItem("AUTO_M", "AUTO_M"));
            cbDecoderType.Items.Add(new ComboBoxItem("BBV", "BBV"));
            cbDecoderType.Items.Add(new ComboBoxItem("CAT_KING", "CAT_KING"));
            cbDecoderType.Items.Add(new ComboBoxItem("CELOTEX", "CELOTEX"));
            cbDecoderType.Items.Add(new ComboBoxItem("CHANGLIN", "CHANGLIN"));
            cbDecoderType.Items.Add(new ComboBoxItem("DAHUA", "DAHUA"));
            cbDecoderType.Items.Add(new ComboBoxItem("DELTADOME", "DELTADOME"));
            cbDecoderType.Items.Add(new ComboBoxItem("DENNARD_DOME", "DENNARD_DOME"));
            cbDecoderType.Items.Add(new ComboBoxItem("DM_PELCO_D", "DM_PELCO_D"));
            cbDecoderType.Items.Add(new ComboBoxItem("DM_QUICKBALL", "DM_QUICKBALL"));
            cbDecoderType.Items.Add(new ComboBoxItem("D_MAX", "D_MAX"));
            cbDecoderType.Items.Add(new ComboBoxItem("Demo_Speed", "Demo_Speed"));
            cbDecoderType.Items.Add(new ComboBoxItem("EVI", "EVI"));
            cbDecoderType.Items.Add(new ComboBoxItem("HD600", "HD600"));
            cbDecoderType.Items.Add(new ComboBoxItem("HOWELL", "HOWELL"));
            cbDecoderType.Items.Add(new ComboBoxItem("HUNTER", "HUNTER"));
            cbDecoderType.Items.Add(new ComboBoxItem("HY", "HY"));
            cbDecoderType.Items.Add(new ComboBoxItem("IDOME_IVIEW_LCU", "IDOME_IVIEW_LCU"));
            cbDecoderType.Items.Add(new ComboBoxItem("INFINOVA", "INFINOVA"));
            cbDecoderType.Items.Add(new ComboBoxItem("INV3609HD", "INV3609HD"));
            cbDecoderType.Items.Add(new ComboBoxItem("JC4116", "JC4116"));
            cbDecoderType.Items.Add(new ComboBoxItem("KALATEL_KTD_312", "KALATEL_KTD_312"));
            cbDecoderType.Items.Add(new ComboBoxItem("KC3360S", "KC3360S"));
            cbDecoderType.Items.Add(new ComboBoxItem("KTD_348", "KTD_348"));
            cbDecoderType.Items.Add(new ComboBoxItem("LC_D2104", "LC_D2104"));
            cbDecoderType.Items.Add(new ComboBoxItem("LG", "LG"));
            cbDecoderType.Items.Add(new ComboBoxItem("LILIN", "LILIN"));
            cbDecoderType.Items.Add(new ComboBoxItem("LILIN_1016", "LILIN_1016"));
            cbDecoderType.Items.Add(new ComboBoxItem("LILIN_820", "LILIN_820"));
            cbDecoderType.Items.Add(new ComboBoxItem("M_MV2050", "M_MV2050"));
            cbDecoderType.Items.Add(new ComboBoxItem("M_PANEL", "M_PANEL"));
            cbDecoderType.Items.Add(new ComboBoxItem("NAIJIE", "NAIJIE"));
            cbDecoderType.Items.Add(new ComboBoxItem("NETSTREAMER", "NETSTREAMER"));
            cbDecoderType.Items.Add(new ComboBoxItem("NKO8G", "NKO8G"));
            cbDecoderType.Items.Add(new ComboBoxItem("PANASONIC", "PANASONIC"));
            cbDecoderType.Items.Add(new ComboBoxItem("PARCO", "PARCO"));
            cbDecoderType.Items.Add(new ComboBoxItem("PELCO_P", "PELCO_P"));
            cbDecoderType.Items.Add(new ComboBoxItem("PELCO-D", "PELCO-D"));
            cbDecoderType.Items.Add(new ComboBoxItem("PELCO-DWX", "PELCO-DWX"));
            cbDecoderType.Items.Add(new ComboBoxItem("PHLIPS", "PHLIPS"));
            cbDecoderType.Items.Add(new ComboBoxItem("PLD", "PLD"));
            cbDecoderType.Items.Add(new ComboBoxItem("RED_APPLE", "RED_APPLE"));
            cbDecoderType.Items.Add(new ComboBoxItem("RM110", "RM110"));
            cbDecoderType.Items.Add(new ComboBoxItem("SAE", "SAE"));
            cbDecoderType.Items.Add(new ComboBoxItem("SAE_QUICKBALL", "SAE_QUICKBALL"));
            cbDecoderType.Items.Add(new ComboBoxItem("SAMPLE", "SAMPLE"));
            cbDecoderType.Items.Add(new ComboBoxItem("SAMSUNG", "SAMSUNG"));
            cbDecoderType.Items.Add(new ComboBoxItem("SP9096X", "SP9096X"));
            cbDecoderType.Items.Add(new ComboBoxItem("ST_832", "ST_832"));
            cbDecoderType.Items.Add(new ComboBoxItem("TC_PELCO_D", "TC_PELCO_D"));
            cbDecoderType.Items.Add(new ComboBoxItem("TC_PELCO_P", "TC_PELCO_P"));
            cbDecoderType.Items.Add(new ComboBoxItem("TECHWIN", "TECHWIN"));
            cbDecoderType.Items.Add(new ComboBoxItem("TLPELCO_P", "TLPELCO_P"));
            cbDecoderType.Items.Add(new ComboBoxItem("TL_HHX2000", "TL_HHX2000"));
            cbDecoderType.Items.Add(new ComboBoxItem("TX_CONTROL_232", "TX_CONTROL_232"));
            cbDecoderType.Items.Add(new ComboBoxItem("VCL_SPEED_DOME", "VCL_SPEED_DOME"));
            cbDecoderType.Items.Add(new ComboBoxItem("VCOM_VC_2000", "VCOM_VC_2000"));
            cbDecoderType.Items.Add(new ComboBoxItem("WEIHAN", "WEIHAN"));
            cbDecoderType.Items.Add(new ComboBoxItem("XYM_12", "XYM_12"));
            cbDecoderType.Items.Add(new ComboBoxItem("YH_06", "YH_06"));
            cbDecoderType.Items.Add(new ComboBoxItem("YOULI", "YOULI"));

        }


        /// <summary>
        /// 报警参数
        /// </summary>
        private void InitAlarmComboBox()
        {
            // Resolution codes are 0 QCIF, 1 CIF and 2 D1, and quality codes 0 to 2 run from the
            // best label to the normal one.
            cbPhotoResolution.Items.Add(new ComboBoxItem(0, "QCIF"));
            cbPhotoResolution.Items.Add(new ComboBoxItem(1, "CIF"));
            cbPhotoResolution.Items.Add(new ComboBoxItem(2, "D1"));

            cbPhotoQuality.Items.Add(new ComboBoxItem(0, Translation.Best));
            cbPhotoQuality.Items.Add(new ComboBoxItem(1, Translation.Better));
            cbPhotoQuality.Items.Add(new ComboBoxItem(2, Translation.Normal));
        }

        /// <summary>
        /// 联动参数
        /// </summary>
        private void InitLinkageComboBox()
        {
            //写入Gpin
            if (m_InOutPropertyBag != null)
            {
                // Adds one entry per input in the in/out bag and looks up the device with the same
                // id on the encoder; an input without a device gets the id followed by the
                // NoConfig text. The bags and m_Encoder must be loaded before this runs; with a
                // null bag the list is left empty.
                for (int i = 0; i < m_InOutPropertyBag.Input.Count; i++)
                {
                    // Ids are 1-based: index 0 gives id 1, which is both the item value and the
                    // number before the colon, e.g. "3: " plus the device name.
                    int id = i + 1;
                    DIDevice diDevice = m_Encoder.GetEncoderChildrenDevice<DIDevice>(id);
                    if (diDevice != null)
                    {
                        cbGpinId.Items.Add(new ComboBoxItem(id, id.ToString() + ": " + diDevice.Name));

                    }
                    else
                    {
                        cbGpinId.Items.Add(new ComboBoxItem(id, id.ToString() + Translation.NoConfig));
                    }
                }
            }
            // Status code 0 is the closed state and 1 the open state.
            cbGpinAlarmStatus.Items.Add(new ComboBoxItem(0, Translation.Closed));
            cbGpinAlarmStatus.Items.Add(new ComboBoxItem(1, Translation.Opened));

            //写入视频丢失通道
            if (m_AlarmPropertyBag != null)
            {
                // Video-loss channels follow the alarm-record row count, one id per row, labelled
                // from the camera that has the same 1-based id.
                for (int i = 0; i < m_AlarmPropertyBag.AlarmRecord.Count; i++)
                {
                    int id = i + 1;
                    CameraDevice cameraDevice = m_Encoder.GetEncoderChildrenDevice<CameraDevice>(id);
                    if (cameraDevice != null)
                    {
                        cbVideoLoseVideoId.Items.Add(new ComboBoxItem(id, id.ToString() + ": " + cameraDevice.Name));
                    }
                    else
                    {
                        cbVideoLoseVideoId.Items.Add(new ComboBoxItem(id, id.ToString() + Translation.NoConfig));
                    }
                }
            }

            // The hover tip shows the full "id: name" text, which a narrow box may cut off. Each
            // call adds these handlers again, as well as duplicate items.
            cbGpinId.MouseHover += new EventHandler(ComboBoxMouseHoverTip);
            cbVideoLoseVideoId.MouseHover += new EventHandler(ComboBoxMouseHoverTip);
        }

        /// <summary>
        /// Uses the selected item's ToString, i.e. its text. With nothing selected, the previous
        /// tooltip is left in place.
        /// </summary>
        private void ComboBoxMouseHoverTip(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            if (cb.SelectedItem != null)
            {
                toolTip.SetToolTip(cb, cb.SelectedItem.ToString());
            }

        }

        #region 摄像机报警记录实现
        /// <summary>
        /// The handlers in this region tie cbAlarmPreRecordTime to the pre-record column of
        /// dgvAlarmRecord. The alarm-output region repeats the same pattern for its own grid,
        /// column and field map.
        /// </summary>
        private void cbAlarmPreRecordTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a duration writes its text into the current cell and its code into the
            // cell's Tag.
            DataGridViewChangeWithComboBoxSelectedIndex(sender, alarmPreRecordTimeFields, dgvAlarmRecord);
        }

        private void dgvAlarmRecord_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling would leave the combo box over the wrong cell, so it is hidden until the
            // next current-cell change places it again.
            ComboBoxVisibilityChangeWithDataGridViewScroll(cbAlarmPreRecordTime);
        }

        private void dgvAlarmRecord_CurrentCellChanged(object sender, EventArgs e)
        {
            dataGridViewCurrentCellChanged(sender, alarmPreRecordTimeColumnName, cbAlarmPreRecordTime, alarmPreRecordTimeFields);
        }

        private void dgvAlarmRecord_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ComboBoxWidthChangeWithDataGridViewColumn(sender, cbAlarmPreRecordTime, alarmPreRecordTimeColumnName);
        }

        private void dgvAlarmRecord_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Turns on Apply only while the current cell is dirty, which the combo box handler
            // sets through NotifyCurrentCellDirty.
            DataGridViewChangesLinkApply(sender, e);
        }
        #endregion

        #region 摄像机报警输出联动实现
        /// <summary>
        /// Same wiring as the alarm-record region, using the alarm-output duration fields and
        /// column.
        /// </summary>
        private void cbAlarmOutputTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataGridViewChangeWithComboBoxSelectedIndex(sender, alarmOutputTimeFields, dgvAlarmOutputActivatedTimes);
        }

        private void dgvAlarmOutputActivatedTimes_Scroll(object sender, ScrollEventArgs e)
        {
            ComboBoxVisibilityChangeWithDataGridViewScroll(cbAlarmOutputTime);
        }

        private void dgvAlarmOutputActivatedTimes_CurrentCellChanged(object sender, EventArgs e)
        {
            dataGridViewCurrentCellChanged(sender, alarmOutputTimeColumnName, cbAlarmOutputTime, alarmOutputTimeFields);
        }

        private void dgvAlarmOutputActivatedTimes_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ComboBoxWidthChangeWithDataGridViewColumn(sender, cbAlarmOutputTime, alarmOutputTimeColumnName);
        }

        private void dgvAlarmOutputActivatedTimes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridViewChangesLinkApply(sender, e);
        }
        #endregion

        /// <summary>
        /// 摄像机报警记录和摄像机报警输出联动要使用的预录时长或触发时长枚举值文本绑定
        /// </summary>
        #region 绑定预录时长和报警输出联动
        private void FillAlarmPreRecordTimeFields(IDictionary<int, string> dictionary)
        {
            // Cleared first, so refilling the same dictionary does not throw on a duplicate key.
            // Keys 0 to 7 are codes, not seconds: 1 is five seconds, 6 is thirty seconds, 0 means
            // no pre-record and 7 carries the PreRecordALAP text.
            dictionary.Clear();
            dictionary.Add(0, Translation.PreRecordNo);
            dictionary.Add(1, Translation.Seconds5);
            dictionary.Add(2, Translation.Seconds10);
            dictionary.Add(3, Translation.Seconds15);
            dictionary.Add(4, Translation.Seconds20);
            dictionary.Add(5, Translation.Seconds25);
            dictionary.Add(6, Translation.Seconds30);
            dictionary.Add(7, Translation.PreRecordALAP);
        }

        private void FillAlarmOutputTimeFields(IDictionary<int, string> dictionary)
        {
            dictionary.Clear();
            // Here keys are seconds, so 300 is five minutes. -1 marks manual closing and 0 closes
            // the alarm output, so 0 is not a zero-length duration.
            dictionary.Add(-1, Translation.CloseManually);
            dictionary.Add(5, Translation.Seconds5);
            dictionary.Add(10, Translation.Seconds10);
            dictionary.Add(30, Translation.Seconds30);
            dictionary.Add(60, Translation.Minute1);
            dictionary.Add(120, Translation.Minutes2);
            dictionary.Add(300, Translation.Minutes5);
            dictionary.Add(600, Translation.Minutes10);
            dictionary.Add(0, Translation.CloseAlarmOutput);
        }

        private void BandComboBoxWithFields(ComboBox comboBox, IDictionary<int, string> comboBoxFields)
        {
            // Both columns are added without a type, so DataTable makes them string columns and
            // the keys are stored as text such as "5". SelectedValue therefore returns a string.
            // Rows follow the order in which the dictionary enumerates.
            DataTable data = new DataTable();
            data.Columns.Add("value");
            data.Columns.Add("display");
            DataRow dr;

            foreach (KeyValuePair<int, string> kvp in comboBoxFields)
            {

                dr = data.NewRow();
                dr[0] = kvp.Key;
                dr[1] = kvp.Value;
                data.Rows.Add(dr);
            }

            comboBox.ValueMember = "value";
            comboBox.DisplayMember = "display";
            comboBox.DataSource = data;
            // Mono fills a bound combo box only when it gets a binding context, which it does not take from a tab page not yet shown
            comboBox.BindingContext = this.BindingContext;
            // DropDownList blocks free typing, so the box's Text can only be one of the display
            // strings, which is what the grid handler matches against.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;


        }
        /// <summary>
        /// Turns raw codes already in a grid column into display text and keeps the raw value in
        /// the cell's Tag. A pre-record cell holding 2 gets Tag 2 and the Seconds10 text; a code
        /// with no entry keeps its raw value in both. Null cells are skipped and get no Tag. A
        /// second pass would give display text to Convert.ToInt32, which throws on non-numeric
        /// text, so this runs once per fill.
        /// </summary>
        private void InitDataGridViewWithFields(DataGridView dgv, string dataGridViewColumnName, IDictionary<int, string> comboBoxFields)
        {
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[dataGridViewColumnName].Value != null)
                {
                    dgv.Rows[i].Cells[dataGridViewColumnName].Tag = dgv.Rows[i].Cells[dataGridViewColumnName].Value;
                    foreach (KeyValuePair<int, string> kvp in comboBoxFields)
                    {
                        if (Convert.ToInt32(dgv.Rows[i].Cells[dataGridViewColumnName].Value) == kvp.Key)
                        {
                            dgv.Rows[i].Cells[dataGridViewColumnName].Value = kvp.Value;
                            break;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Places the combo box over the current cell only when that cell is in the named column,
        /// and hides it otherwise. Setting the combo's Text to the cell's display text selects the
        /// matching entry and may raise SelectedIndexChanged. If CurrentCell is null, the property
        /// access throws and the empty catch leaves the combo as it was.
        /// </summary>
        private void dataGridViewCurrentCellChanged(object sender, string dataGridViewColumnName, ComboBox comboBox, IDictionary<int, string> comboBoxFields)
        {
            DataGridView dgv = sender as DataGridView;
            try
            {
                if (dgv.CurrentCell.OwningColumn.Name == dataGridViewColumnName)
                {

                    // Passing false returns the whole cell rectangle even when part of it is
                    // scrolled out of view.
                    Rectangle rectangle = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    comboBox.Text = Convert.ToString(dgv.CurrentCell.Value);
                    comboBox.Location = rectangle.Location;
                    comboBox.Size = rectangle.Size;
                    comboBox.Visible = true;

                }
                else
                {
                    comboBox.Visible = false;
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Finds the entry whose text equals the combo's Text and updates the current cell only
        /// when the cell's text differs. Without that check, just moving onto a cell, which sets
        /// the combo's Text, would write the same value back, mark the grid dirty and turn on
        /// Apply. Tag gets the int key, e.g. 300 for the five-minute entry.
        /// </summary>
        private void DataGridViewChangeWithComboBoxSelectedIndex(object sender, IDictionary<int, string> comboBoxFields, DataGridView dataGridView)
        {
            foreach (KeyValuePair<int, string> kvp in comboBoxFields)
            {
                if ((sender as ComboBox).Text == kvp.Value)
                {
                    if (Convert.ToString(dataGridView.CurrentCell.Value) != kvp.Value)
                    {
                        dataGridView.CurrentCell.Value = kvp.Value;
                        dataGridView.CurrentCell.Tag = kvp.Key;
                        // Marks the cell dirty so CurrentCellDirtyStateChanged fires and turns on
                        // Apply.
                        dataGridView.NotifyCurrentCellDirty(true);
                    }
                    break;
                }

            }
        }

        private void ComboBoxVisibilityChangeWithDataGridViewScroll(ComboBox comboBox)
        {
            comboBox.Visible = false;
        }

        /// <summary>
        /// Keeps the overlay matched to the cell's new size and position when a column is resized.
        /// Unlike the current-cell handler, it checks CurrentCell for null itself.
        /// </summary>
        private void ComboBoxWidthChangeWithDataGridViewColumn(object sender, ComboBox comboBox, string dataGridViewColumnName)
        {
            DataGridView dgv = sender as DataGridView;

            if (dgv.CurrentCell != null && dgv.CurrentCell.OwningColumn.Name == dataGridViewColumnName)
            {
                Rectangle rectangle = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                comboBox.Location = rectangle.Location;
                comboBox.Size = rectangle.Size;
            }

        }

        /// <summary>
        /// The event also fires when the dirty flag clears; in that case IsCurrentCellDirty is
        /// false and nothing happens.
        /// </summary>
        private void DataGridViewChangesLinkApply(object sender, EventArgs e)
        {
            if ((sender as DataGridView).IsCurrentCellDirty)
            {

                EnableApply(sender, e);
            }
        }
        #endregion 绑定预录时长和报警输出联动

        #region 输入框输入验证和错误提示
        private void dgvAlarmRecord_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            DataGridView dgv = sender as DataGridView;
            // Only the record-time column is checked; other columns pass through the switch
            // unchanged.
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                case alarmRecordTimeColumnName:
                    {
                        // Clears any earlier error before checking, so a corrected value removes
                        // the row's mark.
                        dgv.Rows[e.RowIndex].ErrorText = string.Empty;
                        int result = 0;
                        // Accepts whole numbers above zero such as "15"; "0", "-3", "1.5" and
                        // empty text are rejected.
                        if (!int.TryParse(e.FormattedValue.ToString(), out result)
                            || result <= 0)
                        {
                            // 取消编辑器中当前修改掉的值
                            dgv.CancelEdit();
                            // 全选文本框内的文字
                            SendKeys.Send("^a");
                            dgv.Rows[e.RowIndex].ErrorText = Translation.IntBiggerThanZero;
                            // Cancelling also keeps the current cell from changing, so the user
                            // stays on it until the value passes.
                            e.Cancel = true; // 通知系统执行的操作已被取消

                        }
                        break;
                    }
            }

        }

        private void dgvAlarmOutputActivatedTimes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            switch (dgv.Columns[e.ColumnIndex].Name)
            {
                // Checks the activated-times column with ValidateDeployTime. Any message cancels
                // the edit, selects the text and marks the row, as the record-time check does.
                case activatedTimesColumnName:
                    {
                        dgv.Rows[e.RowIndex].ErrorText = string.Empty;
                        string errorMsg = string.Empty;
                        String value = e.FormattedValue.ToString();
                        // errorMsg stays empty only when the period passes every check in
                        // ValidateDeployTime.
                        ValidateDeployTime(value, out errorMsg);
                        if (errorMsg != string.Empty)
                        {
                            // 取消编辑器中当前修改掉的值
                            dgv.CancelEdit();
                            // 全选文本框内的文字
                            SendKeys.Send("^a");
                            dgv.Rows[e.RowIndex].ErrorText = errorMsg;
                            e.Cancel = true; // 通知系统执行的操作已被取消
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Expects "HHMM-HHMM", e.g. "0830-1730": exactly 9 characters with the first hyphen at
        /// index 4. Checks stop at the first failure, each with its own translated message; success
        /// leaves errorText empty.
        /// </summary>
        private void ValidateDeployTime(string deployTime, out string errorText)
        {

            if (deployTime.Length != 9)
            {

                errorText = Translation.ErrorInDeployTimeLength;
                return;
            }

            if (deployTime.IndexOf("-") != 4)
            {
                errorText = Translation.ErrorInDeployTimeSeparator;
                return;
            }

            // Two-character slices at 0, 2, 5 and 7 give start hour, start minute, end hour and
            // end minute. IsInt allows a sign, so "-1" passes here and is rejected later by the
            // range checks.
            if (!IsInt(deployTime.Substring(0, 2)))
            {
                errorText = Translation.ErrorInDeployTimeBeginHour;
                return;
            }
            if (!IsInt(deployTime.Substring(2, 2)))
            {
                errorText = Translation.ErrorInDeployTimeBeginMin;
                return;
            }
            if (!IsInt(deployTime.Substring(5, 2)))
            {
                errorText = Translation.ErrorInDeployTimeEndHour;
                return;
            }
            if (!IsInt(deployTime.Substring(7, 2)))
            {
                errorText = Translation.ErrorInDeployTimeEndMin;
                return;
            }
            // Range and order are checked only after all four slices are known to be integers,
            // because IsPeriod converts them without any guard.
            if (!IsPeriod(deployTime))
            {
                errorText = Translation.ErrorInDeployTimePeriod;
                return;
            }

            errorText = string.Empty;
        }

        /// <summary>
        /// Empty or whitespace-only text is false. Otherwise the whole string must be an optional
        /// sign followed by digits, so " 5" and "1.0" fail while "+5" and "-5" pass.
        /// </summary>
        public static bool IsInt(string value)
        {
            return value.Trim() == string.Empty ? false : Regex.IsMatch(value, @"^[+-]?\d+$");
        }
        /// <summary>
        /// Hours must be 0 to 24 and minutes 0 to 59. Hour 24 is allowed, so "2300-2400" passes.
        /// </summary>
        private bool IsPeriod(string period)
        {
            int startHour = Convert.ToInt32(period.Substring(0, 2));
            int startMin = Convert.ToInt32(period.Substring(2, 2));
            int endHour = Convert.ToInt32(period.Substring(5, 2));
            int endMin = Convert.ToInt32(period.Substring(7, 2));

            if (startHour < 0 || startHour > 24)
            {
                return false;
            }

            if (endHour < 0 || endHour > 24)
            {
                return false;
            }

            if (startMin < 0 || startMin > 59)
            {
                return false;
            }

            if (endMin < 0 || endMin > 59)
            {
                return false;
            }


            // Start must not be later than end, comparing the hour first and then the minute.
            // "1730-0830" and "0830-0815" fail, an equal start and end such as "0830-0830" passes,
            // and a period that crosses midnight is rejected.
            if (startHour > endHour)
            {
                return false;
            }

            if (startHour == endHour && startMin > endMin)
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Hooks digit-only key filtering and IP validation onto the eight address text boxes. Each
        /// call adds all three handlers again, so this belongs in one-time setup.
        /// </summary>
        private void ValidatIP()
        {
            IList<TextBox> textbox = new List<TextBox>();
            textbox.Add(tbGateway);
            textbox.Add(tbIpAddress);
            textbox.Add(tbSubnetMask);
            textbox.Add(tbMainDNS);
            textbox.Add(tbAlarmServerIp);
            textbox.Add(tbRegisterServerIp);
            textbox.Add(tbHeartBeatServerIp);
            textbox.Add(tbFTPServerIP);
            foreach (TextBox tb in textbox)
            {
                tb.KeyDown += new KeyEventHandler(ValidateInKeyDown);
                tb.KeyPress += new KeyPressEventHandler(ValidateInKeyPress);
                tb.Validating += new CancelEventHandler(IPValidating);
            }

        }
        /// <summary>
        /// Clears the box's previous error first. On failure it cancels the focus change, puts
        /// focus back on the box and shows the message beside it. Empty text fails the length
        /// check, so an address box cannot be left blank.
        /// </summary>
        private void IPValidating(object sender, CancelEventArgs e)
        {

            string errormsg = string.Empty;
            TextBox tb = sender as TextBox;
            errorProvider.SetError(tb, string.Empty);


            if (!ValidIP(tb.Text, out errormsg))
            {
                e.Cancel = true; // 通知系统执行的操作已被取消
                tb.Focus();
                errorProvider.SetError(tb, errormsg);
            }
        }
        private bool ValidIP(string ip, out string errorMsg)
        {
            if (ip.Length < 7 || ip.Length > 15)
            {
                errorMsg = Translation.ErrorInIPLength;
                return false;
            }

            // The first three dots split the address. Everything after the third dot is the fourth
            // part, so "1.2.3.4.5" gives "4.5", which IsInt rejects.
            int i = ip.IndexOf(".");
            if (i == -1)
            {
                errorMsg = Translation.ErrorInIPSeparator;
                return false;
            }

            int j = ip.IndexOf(".", i + 1);
            if (j == -1)
            {
                errorMsg = Translation.ErrorInIPSeparator;
                return false;
            }

            int k = ip.IndexOf(".", j + 1);
            if (k == -1)
            {
                errorMsg = Translation.ErrorInIPSeparator;
                return false;
            }

            string strAdd = ip.Substring(0, i);
            string strBdd = ip.Substring(i + 1, j - i - 1);
            string strCdd = ip.Substring(j + 1, k - j - 1);
            string strDdd = ip.Substring(k + 1, ip.Length - k - 1);

            if (!IsInt(strAdd))
            {
                errorMsg = Translation.ErrorInIPConstructor;
                return false;
            }
            if (!IsInt(strBdd))
            {
                errorMsg = Translation.ErrorInIPConstructor;
                return false;
            }
            if (!IsInt(strCdd))
            {
                errorMsg = Translation.ErrorInIPConstructor;
                return false;
            }
            if (!IsInt(strDdd))
            {
                errorMsg = Translation.ErrorInIPConstructor;
                return false;
            }

            int a = Convert.ToInt32(strAdd);
            int b = Convert.ToInt32(strBdd);
            int c = Convert.ToInt32(strCdd);
            int d = Convert.ToInt32(strDdd);

            // Each part must be 0 to 255. IsInt accepts a sign, so "-1" reaches this check and
            // fails here.
            if (a < 0 || a > 255)
            {
                errorMsg = Translation.ErrorInIPIntRange;
                return false;
            }
            if (b < 0 || b > 255)
            {
                errorMsg = Translation.ErrorInIPIntRange;
                return false;
            }
            if (c < 0 || c > 255)
            {
                errorMsg = Translation.ErrorInIPIntRange;
                return false;
            }
            if (d < 0 || d > 255)
            {
                errorMsg = Translation.ErrorInIPIntRange;
                return false;
            }


            errorMsg = string.Empty;
            return true;
        }
        /// <summary>
        /// Runs before KeyPress for the same key and records in the form's nonNumberEntered flag
        /// whether that key should be swallowed. The top-row and keypad digits, Backspace, Delete,
        /// Enter, Tab and both period keys are allowed; the check looks at KeyCode only.
        /// </summary>
        private void ValidateInKeyDown(object sender, KeyEventArgs e)
        {

            // Reset on every key, so one rejected key does not block the next.
            nonNumberEntered = false;
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus to the next control, which also raises Validating on this box.
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
            {
                if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9)
                {
                    if (e.KeyCode != Keys.Back
                        && e.KeyCode != Keys.Delete
                        && e.KeyCode != Keys.Enter
                        && e.KeyCode != Keys.Tab
                        && e.KeyCode != Keys.Decimal
                        && e.KeyCode != Keys.OemPeriod)
                    {
                        // 如果输入的不是数字键，则将禁止键盘输入标志，置为True
                        nonNumberEntered = true;
                    }
                }
            }

        }

        /// <summary>
        /// Setting Handled stops the character from reaching the text box. Keys that raise no
        /// KeyPress, such as the arrows, are not affected by the flag.
        /// </summary>
        private void ValidateInKeyPress(object sender, KeyPressEventArgs e)
        {

            if (nonNumberEntered == true)
            {
                // 禁止触发该控件的 KeyPress 事件
                e.Handled = true;
            }
        }
        #endregion
        #endregion
    }

    public class NumValidation
    {
        /// <summary>
        /// Clamps a number into 0 to 100: -5 gives 0, 150 gives 100, and 42 is returned unchanged.
        /// </summary>
        public static int RangeValidation(int originalNum)
        {
            if (originalNum < 0)
                originalNum = 0;
            else if (originalNum > 100)
                originalNum = 100;
            return originalNum;
        }
    }
}

/*
 * Sets up a Windows Forms window that holds a 16-row channel grid, two sub-audio tone lists, a
 * priority channel list and a status label that shows the chosen serial port. The constructor
 * picks a port and then fills the grid and the lists through BindData, BindSubaudio and
 * BindOtherData. The Chinese language menu entry calls setChineseText, which replaces the visible
 * texts of menus, tool buttons, labels, list entries and grid headers, and moves several labels.
 * It then clears and refills the lists and renumbers the grid. BindDataDel must run before the two
 * list-filling methods, because those methods only append.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace VELVIRA
{
    public partial class Form1 : Form
    {
        // The radio holds this many channels, one grid row and one priority channel entry each.
        private const int ChannelCount = 16;

        // The 50 standard CTCSS tones in Hz, offered after "none" in both sub-audio lists.
        private static readonly string[] SubaudioTones = ("67.0 69.3 71.9 74.4 77.0 79.7 82.5 85.4 88.5 91.5 94.8 97.4 " +
            "100.0 103.5 107.2 110.9 114.8 118.8 123.0 127.3 131.8 136.5 141.3 146.2 151.4 156.7 159.8 162.2 " +
            "165.5 167.9 171.3 173.8 177.3 179.9 183.5 186.2 189.9 192.8 196.6 199.5 203.5 206.5 210.7 218.1 " +
            "225.7 229.1 233.6 241.8 250.3 254.1").Split(' ');

        /// <summary>
        /// Name of the serial port shown in the status bar, set only in the constructor here. It is
        /// the empty string when the system reports no port.
        /// </summary>
        private string selSerialName;

        /// <summary>
        /// InitializeComponent runs first, before any control is touched. The port name is then
        /// read, and the grid and lists are filled last.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // The first port the system reports is used until another is chosen, and none if
            // there is no port at all.
            string[] ports = SerialPort.GetPortNames();
            // Ports are taken in the order SerialPort.GetPortNames returns them, which is not
            // sorted. If the system reports COM3 and then COM1, COM3 is chosen.
            selSerialName = ports.Length > 0 ? ports[0] : "";
            // With no port the label reads just the prefix, because selSerialName is empty.
            this.toolStripStatusLabel1.Text = "COM Port:" + selSerialName;
            // On a fresh grid this adds all 16 rows. BindSubaudio and BindOtherData then append
            // after whatever entries the lists already hold.
            BindData();
            BindSubaudio();
            BindOtherData();
        }

        /// <summary>
        /// Handles the Chinese language choice by relabelling the whole window in one call.
        /// </summary>
        private void chineseMenuItem_Click(object sender, System.EventArgs e)
        {
            setChineseText();
            // Mono does not repaint the grid's header row for a new HeaderText until the window is
            // resized, so the grid is redrawn here.
            this.dataGridView1.Invalidate();
        }

        /// <summary>
        /// Rewrites every visible text for Chinese and then refills the lists and renumbers the
        /// grid. Nothing here restores the English texts or the earlier label positions.
        /// </summary>
        public void setChineseText()
        {
            // Uses the port chosen in the constructor, so the port name stays the same after the
            // change of language.
            this.toolStripStatusLabel1.Text = "通信端口:" + selSerialName;

            this.Text = "VELVIRA 写频软件";

            // Top-level menus are reached by position. Reordering the menu strip would put these
            // texts on the wrong menus.
            this.menuStrip1.Items[0].Text = "文件(&F)";
            this.menuStrip1.Items[1].Text = "功能设置(&S)";
            this.menuStrip1.Items[2].Text = "编程(&P)";
            this.menuStrip1.Items[3].Text = "工厂设置(&M)";
            this.menuStrip1.Items[4].Text = "语言(&L)";
            this.menuStrip1.Items[5].Text = "帮助(&H)";

            // Each cast assumes the menu at that index is a ToolStripMenuItem. Any other item type
            // makes the cast throw InvalidCastException.
            ToolStripMenuItem fileMenu = (ToolStripMenuItem)this.menuStrip1.Items[0];
            fileMenu.DropDownItems[0].Text = "新建";
            fileMenu.DropDownItems[1].Text = "打开";
            fileMenu.DropDownItems[2].Text = "保存";
            fileMenu.DropDownItems[3].Text = "另存为...";
            // Index 4 of the file menu is skipped, so whatever item sits there keeps its text.
            fileMenu.DropDownItems[5].Text = "退出";

            ToolStripMenuItem settingsMenu = (ToolStripMenuItem)this.menuStrip1.Items[1];
            settingsMenu.DropDownItems[0].Text = "收音机编辑(&R)";
            settingsMenu.DropDownItems[1].Text = "电子串号";
            settingsMenu.DropDownItems[2].Text = "侧键";

            ToolStripMenuItem programMenu = (ToolStripMenuItem)this.menuStrip1.Items[2];
            programMenu.DropDownItems[0].Text = "读频";
            programMenu.DropDownItems[1].Text = "写频";
            // Index 2 of this menu is left unchanged.
            programMenu.DropDownItems[3].Text = "端口选择";

            ToolStripMenuItem factoryMenu = (ToolStripMenuItem)this.menuStrip1.Items[3];
            factoryMenu.DropDownItems[0].Text = "调试模式";
            factoryMenu.DropDownItems[1].Text = "销售区域";
            factoryMenu.DropDownItems[2].Text = "生成注册码";

            ToolStripMenuItem languageMenu = (ToolStripMenuItem)this.menuStrip1.Items[4];
            languageMenu.DropDownItems[0].Text = "中文 Chinese";
            languageMenu.DropDownItems[1].Text = "英文 English";

            ToolStripMenuItem helpMenu = (ToolStripMenuItem)this.menuStrip1.Items[5];
            helpMenu.DropDownItems[0].Text = "关于";
            helpMenu.DropDownItems[1].Text = "区域注册";

            // Indices 3, 6 and 8 of the tool strip are skipped and keep their texts.
            this.toolStrip1.Items[0].Text = "新建";
            this.toolStrip1.Items[1].Text = "打开";
            this.toolStrip1.Items[2].Text = "保存";
            this.toolStrip1.Items[4].Text = "读频";
            this.toolStrip1.Items[5].Text = "写频";
            this.toolStrip1.Items[7].Text = "端口选择";
            this.toolStrip1.Items[9].Text = "关于";

            this.gbParam.Text = "参数设置";
            this.lFreqBand.Text = "频率设置";
            this.lSqLevel.Text = "静噪级别";
            this.lTOT.Text = "发射限时";
            this.lVoxLevel.Text = "声控级别";
            this.lVoxDelay.Text = "声控延时";
            this.cbAllFunc.Text = "禁止设置整机功能";
            this.lBatSleep.Text = "电池省电";
            this.lFreqStep.Text = "频率步进";
            this.lBackLight.Text = "背光灯";
            this.lAutoShutDown.Text = "自动关机";
            this.lPromptTone.Text = "提示音";
            this.cbSetPower.Text = "禁止设置功率";
            this.lWorkMode.Text = "工作模式";
            this.lCurrentCH.Text = "当前信道";
            this.lCHDispMode.Text = "信道显示模式";
            this.lTail.Text = "尾音消除";
            this.lScanMode.Text = "扫描模式";
            this.cbFM.Text = "禁止收音机";
            this.lInfoDispMode.Text = "信息显示模式";
            this.lPriorityCH.Text = "优先信道";
            // Writing through the Items indexer replaces the entry in place, so the count stays
            // the same. The index must already exist, or an ArgumentOutOfRangeException is thrown.
            this.cbPriorityCH.Items[0] = "无";
            this.lPowerOnInfo.Text = "开机信息";
            this.cbTXStart.Text = "发射开始";
            this.cbTXEnd.Text = "发射结束";
            this.cbEndPromptTone.Text = "结束提示音";
            this.lColor.Text = "背光灯颜色";
            this.lCallT.Text = "呼叫音";
            this.lChanA.Text = "快速信道A";
            this.lChanB.Text = "快速信道B";
            this.lLowVoltage.Text = "低电电压";
            // Labels and check boxes are moved to fixed coordinates. Later layout changes in the
            // designer would be overridden here on every switch to Chinese.
            this.lFreqBand.Location = new System.Drawing.Point(38, 25);
            this.lSqLevel.Location = new System.Drawing.Point(38, 55);
            this.lTOT.Location = new System.Drawing.Point(38, 85);
            this.lVoxLevel.Location = new System.Drawing.Point(38, 115);
            this.lVoxDelay.Location = new System.Drawing.Point(38, 145);
            this.cbAllFunc.Location = new System.Drawing.Point(40, 175);
            this.lBatSleep.Location = new System.Drawing.Point(199, 25);
            this.lFreqStep.Location = new System.Drawing.Point(199, 55);
            this.lBackLight.Location = new System.Drawing.Point(211, 85);
            this.lAutoShutDown.Location = new System.Drawing.Point(199, 115);
            this.lPromptTone.Location = new System.Drawing.Point(211, 145);
            this.cbSetPower.Location = new System.Drawing.Point(198, 175);
            this.lWorkMode.Location = new System.Drawing.Point(364, 25);
            this.lCurrentCH.Location = new System.Drawing.Point(364, 55);
            this.lCHDispMode.Location = new System.Drawing.Point(341, 85);
            this.lTail.Location = new System.Drawing.Point(364, 115);
            this.lScanMode.Location = new System.Drawing.Point(364, 145);
            this.cbFM.Location = new System.Drawing.Point(368, 175);
            this.lInfoDispMode.Location = new System.Drawing.Point(571, 25);
            this.lPriorityCH.Location = new System.Drawing.Point(595, 55);
            this.lPowerOnInfo.Location = new System.Drawing.Point(595, 85);
            this.cbTXStart.Location = new System.Drawing.Point(579, 115);
            this.cbTXEnd.Location = new System.Drawing.Point(579, 145);
            this.cbEndPromptTone.Location = new System.Drawing.Point(579, 175);
            this.lColor.Location = new System.Drawing.Point(740, 25);
            this.lCallT.Location = new System.Drawing.Point(764, 55);
            this.lChanA.Location = new System.Drawing.Point(744, 85);
            this.lChanB.Location = new System.Drawing.Point(744, 115);
            this.lLowVoltage.Location = new System.Drawing.Point(751, 145);

            this.gbFullFreq.Text = "全频";
            this.lRxFreq.Text = "接收频率";
            this.lOffsetFreq.Text = "偏移频率";
            this.lDiffFreqMode.Text = "异频模式";
            this.lRxSubaudio.Text = "接收亚音";
            this.lTxSubaudio.Text = "发射亚音";
            this.lTxPower.Text = "功率";
            this.lBand.Text = "带宽";
            this.lBCL.Text = "繁忙锁定";
            this.lPTTID.Text = "PTT ID";

            // Only four labels of the full-frequency group are moved. The others keep the
            // positions they already have.
            this.lOffsetFreq.Location = new System.Drawing.Point(122, 18);
            this.lDiffFreqMode.Location = new System.Drawing.Point(211, 18);
            this.lTxPower.Location = new System.Drawing.Point(456, 18);
            this.lBCL.Location = new System.Drawing.Point(597, 18);



            // Each list below must already hold at least as many entries as the highest index
            // written. For example, cbAutoShutDown needs seven entries and cbCallT needs ten.
            this.cbTOT.Items[0] = "关";
            this.cbTOT.Items[1] = "60秒";
            this.cbTOT.Items[2] = "120秒";
            this.cbTOT.Items[3] = "180秒";

            this.cbVoxLevel.Items[0] = "关";
            this.cbVoxLevel.Items[1] = "低";
            this.cbVoxLevel.Items[2] = "中";
            this.cbVoxLevel.Items[3] = "高";

            this.cbVoxDelay.Items[0] = "1秒";
            this.cbVoxDelay.Items[1] = "2秒";
            this.cbVoxDelay.Items[2] = "3秒";
            this.cbVoxDelay.Items[3] = "4秒";

            this.cbBatSleep.Items[0] = "关";
            this.cbBackLight.Items[0] = "关";
            this.cbBackLight.Items[1] = "自动";
            this.cbBackLight.Items[2] = "开";
            this.cbAutoShutDown.Items[0] = "关";
            this.cbAutoShutDown.Items[1] = "10分钟";
            this.cbAutoShutDown.Items[2] = "20分钟";
            this.cbAutoShutDown.Items[3] = "30分钟";
            this.cbAutoShutDown.Items[4] = "1小时";
            this.cbAutoShutDown.Items[5] = "2小时";
            this.cbAutoShutDown.Items[6] = "3小时";
            this.cbPromptTone.Items[0] = "关";
            this.cbPromptTone.Items[1] = "开";

            this.cbColor.Items[0] = "橙色";
            this.cbColor.Items[1] = "蓝色";
            this.cbColor.Items[2] = "紫色";

            this.cbCallT.Items[0] = "呼叫音1";
            this.cbCallT.Items[1] = "呼叫音2";
            this.cbCallT.Items[2] = "呼叫音3";
            this.cbCallT.Items[3] = "呼叫音4";
            this.cbCallT.Items[4] = "呼叫音5";
            this.cbCallT.Items[5] = "呼叫音6";
            this.cbCallT.Items[6] = "呼叫音7";
            this.cbCallT.Items[7] = "呼叫音8";
            this.cbCallT.Items[8] = "呼叫音9";
            this.cbCallT.Items[9] = "呼叫音10";

            this.cbWorkMode.Items[0] = "全频";
            this.cbWorkMode.Items[1] = "信道";
            this.cbLock.Items[0] = "未锁定";
            this.cbLock.Items[1] = "锁定";
            this.cbCHDispMode.Items[0] = "频率";
            this.cbCHDispMode.Items[1] = "信道";
            this.cbCHDispMode.Items[2] = "名称";
            this.cbTail.Items[0] = "关";
            this.cbTail.Items[1] = "开";
            this.cbScanMode.Items[0] = "普通";
            this.cbScanMode.Items[1] = "优先";
            this.cbInfoDispMode.Items[0] = "关";
            this.cbInfoDispMode.Items[1] = "电压";
            this.cbInfoDispMode.Items[2] = "信息";

            this.cbDiffFreqMode.Items[0] = "关";
            this.cbDiffFreqMode.Items[1] = "加";
            this.cbDiffFreqMode.Items[2] = "减";
            // Entry 0 is renamed before BindDataDel runs, and BindDataDel keeps entry 0, so the
            // new "none" text survives the rebind.
            this.cbRxSubaudio.Items[0] = "无";
            this.cbTxSubaudio.Items[0] = "无";
            this.cbFullFreqPower.Items[0] = "低";
            this.cbFullFreqPower.Items[1] = "高";
            this.cbBand.Items[0] = "窄带";
            this.cbBand.Items[1] = "宽带";
            this.cbFullFreqBCL.Items[0] = "关";
            this.cbFullFreqBCL.Items[1] = "开";
            this.cbPTTID.Items[0] = "关";
            this.cbPTTID.Items[1] = "开";

            // Columns 2 and 4 get the same header, one for the receive tone and one for the
            // transmit tone.
            this.dataGridView1.Columns[0].HeaderText = "信道";
            this.dataGridView1.Columns[1].HeaderText = "接收频率";
            this.dataGridView1.Columns[2].HeaderText = "亚音频";
            this.dataGridView1.Columns[3].HeaderText = "发射频率";
            this.dataGridView1.Columns[4].HeaderText = "亚音频";
            this.dataGridView1.Columns[5].HeaderText = "功率";
            this.dataGridView1.Columns[6].HeaderText = "繁忙锁定";
            this.dataGridView1.Columns[7].HeaderText = "带宽";
            this.dataGridView1.Columns[8].HeaderText = "扫描";
            this.dataGridView1.Columns[9].HeaderText = "PTT ID";
            this.dataGridView1.Columns[10].HeaderText = "可选功能";
            this.dataGridView1.Columns[11].HeaderText = "信道名称";

            // Clearing comes first so that the refill below leaves 51 entries in each tone list
            // and 17 in the priority list, not a growing number on every click.
            BindDataDel();
            // On a grid that already has 16 rows this adds nothing, so typed channel data stays in
            // place.
            BindData();
            BindSubaudio();
            BindOtherData();
            // The row count is read once before the loop. Every row's first cell is rewritten to
            // its 1-based position, so rows 0 to 15 show "1" to "16" again, even if the user
            // edited those cells.
            for (int irow = 0, rowcount = this.dataGridView1.Rows.Count; irow < rowcount; irow++)
            {
                this.dataGridView1.Rows[irow].Cells[0].Value = (irow + 1).ToString();
            }
        }

        /// <summary>
        /// Removes what BindSubaudio and BindOtherData add, keeping the first ("none") entry of
        /// each list, so that a rebind refills the lists rather than appending to them.
        /// </summary>
        private void BindDataDel()
        {
            // The three lists are handled alike, and each keeps only its entry 0.
            foreach (ComboBox list in new[] { cbRxSubaudio, cbTxSubaudio, cbPriorityCH })
            {
                // Removing from the end avoids shifting the remaining entries. A list with zero or
                // one entry is left as it is.
                while (list.Items.Count > 1)
                    list.Items.RemoveAt(list.Items.Count - 1);
            }
        }

        /// <summary>
        /// Gives the grid one row for each channel, numbered from 1. Only missing rows are added,
        /// so a rebind keeps what the user typed.
        /// </summary>
        private void BindData()
        {
            // The loop starts at the current row count. Zero rows gives 16 new rows, 16 rows gives
            // none, and a grid with more than 16 rows is not trimmed.
            for (int irow = this.dataGridView1.Rows.Count; irow < ChannelCount; irow++)
            {
                // The single value fills the first cell, which is the channel column. The other
                // cells stay empty.
                this.dataGridView1.Rows.Add((irow + 1).ToString());
            }
        }

        /// <summary>
        /// Both lists get the same 50 tones after their entry 0, so list index k shows tone k-1.
        /// Index 1 is "67.0" and index 50 is "254.1". A second call without BindDataDel would
        /// append the tones again.
        /// </summary>
        private void BindSubaudio()
        {
            // AddRange adds the strings of the shared static array, so both lists show the same
            // text for each index.
            this.cbRxSubaudio.Items.AddRange(SubaudioTones);
            this.cbTxSubaudio.Items.AddRange(SubaudioTones);
        }

        /// <summary>
        /// Fills the priority channel list so that list index i matches channel i, from 1 to 16,
        /// with index 0 left for "none".
        /// </summary>
        private void BindOtherData()
        {
            // The loop bound is the same constant that sizes the grid, so the list and the rows
            // stay in step if ChannelCount changes.
            for (int ich = 1; ich <= ChannelCount; ich++)
            {
                this.cbPriorityCH.Items.Add(ich.ToString());
            }
        }
    }
}

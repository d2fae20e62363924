using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VELVIRA
{
    partial class Form1
    {
        /// <summary>
        /// Builds the main window. setChineseText addresses menus, toolbar items, list items and
        /// grid columns by index, so the order of everything added here is part of that contract.
        /// Where setChineseText moves a label, its control stands just right of the Chinese
        /// caption, and the English caption stands left of the control.
        /// </summary>
        private void InitializeComponent()
        {
            // A "-" entry becomes a separator, which fills the untitled slots setChineseText skips.
            this.menuStrip1 = new MenuStrip();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                NewMenu("&File", "New", "Open", "Save", "Save As...", "-", "Exit"),
                NewMenu("&Settings", "&Radio Edit", "Serial Number", "Side Keys"),
                NewMenu("&Program", "Read", "Write", "-", "Port Select"),
                NewMenu("Factory (&M)", "Debug Mode", "Sales Region", "Generate Registration Code"),
                NewMenu("&Language", "中文 Chinese", "英文 English"),
                NewMenu("&Help", "About", "Region Registration") });
            ((ToolStripMenuItem)this.menuStrip1.Items[4]).DropDownItems[0].Click += this.chineseMenuItem_Click;

            this.toolStrip1 = new ToolStrip();
            foreach (string caption in new[] { "New", "Open", "Save", "-", "Read", "Write", "-", "Port Select", "-", "About" })
                this.toolStrip1.Items.Add(caption);

            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.statusStrip1 = new StatusStrip();
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);

            // Five columns of six rows. Lists and text boxes sit 3 pixels above their label's row.
            this.gbParam = new GroupBox { Text = "Parameters", Location = new Point(6, 52), Size = new Size(912, 205) };
            this.lFreqBand = AddLabel(gbParam, "Freq Band", 6, 25);
            AddTextBox(gbParam, 94, 22, 66);
            this.lSqLevel = AddLabel(gbParam, "SQ Level", 6, 55);
            AddTextBox(gbParam, 94, 52, 66);
            this.lTOT = AddLabel(gbParam, "TX Timeout", 6, 85);
            this.cbTOT = AddList(gbParam, 94, 82, 66, "Off", "60 s", "120 s", "180 s");
            this.lVoxLevel = AddLabel(gbParam, "VOX Level", 6, 115);
            this.cbVoxLevel = AddList(gbParam, 94, 112, 66, "Off", "Low", "Medium", "High");
            this.lVoxDelay = AddLabel(gbParam, "VOX Delay", 6, 145);
            this.cbVoxDelay = AddList(gbParam, 94, 142, 66, "1 s", "2 s", "3 s", "4 s");
            this.cbAllFunc = AddCheck(gbParam, "Lock All Functions", 6, 175);

            this.lBatSleep = AddLabel(gbParam, "Battery Save", 167, 25);
            this.cbBatSleep = AddList(gbParam, 255, 22, 80, "Off", "1:1", "1:2", "1:4");
            this.lFreqStep = AddLabel(gbParam, "Freq Step", 167, 55);
            AddTextBox(gbParam, 255, 52, 80);
            this.lBackLight = AddLabel(gbParam, "Backlight", 167, 85);
            this.cbBackLight = AddList(gbParam, 255, 82, 80, "Off", "Auto", "On");
            this.lAutoShutDown = AddLabel(gbParam, "Auto Off", 167, 115);
            this.cbAutoShutDown = AddList(gbParam, 255, 112, 80, "Off", "10 min", "20 min", "30 min", "1 h", "2 h", "3 h");
            this.lPromptTone = AddLabel(gbParam, "Prompt Tone", 167, 145);
            this.cbPromptTone = AddList(gbParam, 255, 142, 80, "Off", "On");
            this.cbSetPower = AddCheck(gbParam, "Lock Power Setting", 167, 175);

            this.lWorkMode = AddLabel(gbParam, "Work Mode", 342, 25);
            this.cbWorkMode = AddList(gbParam, 420, 22, 90, "Frequency", "Channel");
            this.lCurrentCH = AddLabel(gbParam, "Current CH", 342, 55);
            this.cbLock = AddList(gbParam, 420, 52, 90, "Unlocked", "Locked");
            this.lCHDispMode = AddLabel(gbParam, "CH Display", 342, 85);
            this.cbCHDispMode = AddList(gbParam, 420, 82, 90, "Frequency", "Channel", "Name");
            this.lTail = AddLabel(gbParam, "Tail Tone", 342, 115);
            this.cbTail = AddList(gbParam, 420, 112, 90, "Off", "On");
            this.lScanMode = AddLabel(gbParam, "Scan Mode", 342, 145);
            this.cbScanMode = AddList(gbParam, 420, 142, 90, "Normal", "Priority");
            this.cbFM = AddCheck(gbParam, "Disable FM Radio", 342, 175);

            this.lInfoDispMode = AddLabel(gbParam, "Info Display", 515, 25);
            this.cbInfoDispMode = AddList(gbParam, 650, 22, 75, "Off", "Voltage", "Message");
            this.lPriorityCH = AddLabel(gbParam, "Priority CH", 515, 55);
            this.cbPriorityCH = AddList(gbParam, 650, 52, 75, "None");
            this.lPowerOnInfo = AddLabel(gbParam, "Power-On Info", 515, 85);
            AddTextBox(gbParam, 650, 82, 75);
            this.cbTXStart = AddCheck(gbParam, "TX Start", 515, 115);
            this.cbTXEnd = AddCheck(gbParam, "TX End", 515, 145);
            this.cbEndPromptTone = AddCheck(gbParam, "End Prompt Tone", 515, 175);

            this.lColor = AddLabel(gbParam, "Light Color", 732, 25);
            this.cbColor = AddList(gbParam, 810, 22, 92, "Orange", "Blue", "Purple");
            this.lCallT = AddLabel(gbParam, "Call Tone", 732, 55);
            this.cbCallT = AddList(gbParam, 810, 52, 92, Enumerable.Range(1, 10).Select(i => "Call Tone " + i).ToArray());
            this.lChanA = AddLabel(gbParam, "Quick CH A", 732, 85);
            AddTextBox(gbParam, 810, 82, 92);
            this.lChanB = AddLabel(gbParam, "Quick CH B", 732, 115);
            AddTextBox(gbParam, 810, 112, 92);
            this.lLowVoltage = AddLabel(gbParam, "Low Voltage", 732, 145);
            AddTextBox(gbParam, 810, 142, 92);

            // One row of headers, each control under its header.
            this.gbFullFreq = new GroupBox { Text = "Full Frequency", Location = new Point(6, 260), Size = new Size(912, 66) };
            this.lRxFreq = AddLabel(gbFullFreq, "RX Freq", 6, 18);
            AddTextBox(gbFullFreq, 6, 36, 100);
            this.lOffsetFreq = AddLabel(gbFullFreq, "Offset Freq", 122, 18);
            AddTextBox(gbFullFreq, 122, 36, 80);
            this.lDiffFreqMode = AddLabel(gbFullFreq, "Diff Mode", 211, 18);
            this.cbDiffFreqMode = AddList(gbFullFreq, 211, 36, 70, "Off", "Plus", "Minus");
            this.lRxSubaudio = AddLabel(gbFullFreq, "RX Tone", 290, 18);
            this.cbRxSubaudio = AddList(gbFullFreq, 290, 36, 74, "None");
            this.lTxSubaudio = AddLabel(gbFullFreq, "TX Tone", 372, 18);
            this.cbTxSubaudio = AddList(gbFullFreq, 372, 36, 74, "None");
            this.lTxPower = AddLabel(gbFullFreq, "Power", 456, 18);
            this.cbFullFreqPower = AddList(gbFullFreq, 456, 36, 60, "Low", "High");
            this.lBand = AddLabel(gbFullFreq, "Bandwidth", 526, 18);
            this.cbBand = AddList(gbFullFreq, 526, 36, 62, "Narrow", "Wide");
            this.lBCL = AddLabel(gbFullFreq, "BCL", 597, 18);
            this.cbFullFreqBCL = AddList(gbFullFreq, 597, 36, 55, "Off", "On");
            this.lPTTID = AddLabel(gbFullFreq, "PTT ID", 662, 18);
            this.cbPTTID = AddList(gbFullFreq, 662, 36, 55, "Off", "On");

            this.dataGridView1 = new DataGridView
            {
                Location = new Point(6, 332),
                Size = new Size(912, 400),
                AllowUserToAddRows = false
            };
            foreach (string header in new[] { "CH", "RX Freq", "Sub-audio", "TX Freq", "Sub-audio", "Power", "BCL", "Bandwidth", "Scan", "PTT ID", "Optional", "CH Name" })
                this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = header, Width = 70 });
            this.dataGridView1.Columns[0].ReadOnly = true;

            // The strips come last so that they dock above the panels.
            this.Controls.AddRange(new Control[] { gbParam, gbFullFreq, dataGridView1, statusStrip1, toolStrip1, menuStrip1 });
            this.MainMenuStrip = this.menuStrip1;
            this.ClientSize = new Size(924, 760);
            this.Text = "VELVIRA Programming Software";
        }

        private static ToolStripMenuItem NewMenu(string caption, params string[] entries)
        {
            var menu = new ToolStripMenuItem(caption);
            foreach (string entry in entries)
                menu.DropDownItems.Add(entry);
            return menu;
        }

        private static Label AddLabel(GroupBox box, string caption, int x, int y)
        {
            var label = new Label { Text = caption, Location = new Point(x, y), AutoSize = true };
            box.Controls.Add(label);
            return label;
        }

        private static ComboBox AddList(GroupBox box, int x, int y, int width, params string[] items)
        {
            var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(x, y), Width = width };
            list.Items.AddRange(items);
            list.SelectedIndex = 0;
            box.Controls.Add(list);
            return list;
        }

        private static CheckBox AddCheck(GroupBox box, string caption, int x, int y)
        {
            var check = new CheckBox { Text = caption, Location = new Point(x, y), AutoSize = true };
            box.Controls.Add(check);
            return check;
        }

        private static void AddTextBox(GroupBox box, int x, int y, int width)
        {
            box.Controls.Add(new TextBox { Location = new Point(x, y), Width = width });
        }

        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private GroupBox gbParam, gbFullFreq;
        private DataGridView dataGridView1;
        private Label lFreqBand, lSqLevel, lTOT, lVoxLevel, lVoxDelay, lBatSleep, lFreqStep, lBackLight,
            lAutoShutDown, lPromptTone, lWorkMode, lCurrentCH, lCHDispMode, lTail, lScanMode, lInfoDispMode,
            lPriorityCH, lPowerOnInfo, lColor, lCallT, lChanA, lChanB, lLowVoltage,
            lRxFreq, lOffsetFreq, lDiffFreqMode, lRxSubaudio, lTxSubaudio, lTxPower, lBand, lBCL, lPTTID;
        private ComboBox cbTOT, cbVoxLevel, cbVoxDelay, cbBatSleep, cbBackLight, cbAutoShutDown, cbPromptTone,
            cbWorkMode, cbLock, cbCHDispMode, cbTail, cbScanMode, cbInfoDispMode, cbPriorityCH, cbColor, cbCallT,
            cbDiffFreqMode, cbRxSubaudio, cbTxSubaudio, cbFullFreqPower, cbBand, cbFullFreqBCL, cbPTTID;
        private CheckBox cbAllFunc, cbSetPower, cbFM, cbTXStart, cbTXEnd, cbEndPromptTone;
    }
}

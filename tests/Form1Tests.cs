/*
 * Each test builds a Form1 and reads its private designer fields by reflection, because the
 * controls are not exposed. The first test checks the state after construction: 16 channel rows,
 * the sub-audio and priority lists, and the COM port status text. The second test sets a selection
 * and a cell value, then clicks the Chinese language entry, and checks that the captions change
 * while data and list sizes stay the same.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VELVIRA.Tests
{
    public class Form1Tests
    {
        // The controls are the designer's private fields, so the tests reach them by name.
        private static T Field<T>(Form1 form, string name)
        {
            // A misspelled name makes GetField return null, so the test fails here with a
            // NullReferenceException instead of an assertion message.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static string[] Numbers(int count)
        {
            // Numbers(3) gives "1", "2", "3", which matches the text in the grid's CH column.
            return Enumerable.Range(1, count).Select(i => i.ToString()).ToArray();
        }

        private static string[] ChannelColumn(DataGridView grid)
        {
            // Column 0 is the read-only CH column.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value).ToArray();
        }

        [Fact]
        public void StartShowsChannelsListsAndPort()
        {
            using (var form = new Form1())
            {
                Assert.Equal(Numbers(16), ChannelColumn(Field<DataGridView>(form, "dataGridView1")));
                var rxSubaudio = Field<ComboBox>(form, "cbRxSubaudio");
                Assert.Equal(51, rxSubaudio.Items.Count);
                // Index 50 is the last of the 51 entries.
                Assert.Equal(new object[] { "None", "67.0", "254.1" }, new[] { rxSubaudio.Items[0], rxSubaudio.Items[1], rxSubaudio.Items[50] });
                var priority = Field<ComboBox>(form, "cbPriorityCH");
                // 17 items: "None" followed by channels 1 to 16.
                Assert.Equal(new[] { "None" }.Concat(Numbers(16)), priority.Items.Cast<string>());
                Assert.Equal("COM Port:" + Field<string>(form, "selSerialName"), Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void ChineseMenuSwitchesTheWindowAndKeepsItsData()
        {
            using (var form = new Form1())
            {
                var tot = Field<ComboBox>(form, "cbTOT");
                // Changing the selection and a cell before switching lets the test show that the
                // switch keeps them.
                tot.SelectedIndex = 2;
                var grid = Field<DataGridView>(form, "dataGridView1");
                grid.Rows[3].Cells[11].Value = "Base";
                var menu = Field<MenuStrip>(form, "menuStrip1");

                ((ToolStripMenuItem)menu.Items[4]).DropDownItems[0].PerformClick();

                Assert.Equal("VELVIRA 写频软件", form.Text);
                Assert.Equal("语言(&L)", menu.Items[4].Text);
                // Index 4 counts the separator after Save, so this is the Read button.
                Assert.Equal("读频", Field<ToolStrip>(form, "toolStrip1").Items[4].Text);
                Assert.Equal("信道名称", grid.Columns[11].HeaderText);
                Assert.Equal(2, tot.SelectedIndex);
                // The index survives while its text becomes the Chinese caption.
                Assert.Equal("120秒", tot.Text);
                var rxSubaudio = Field<ComboBox>(form, "cbRxSubaudio");
                Assert.Equal(51, rxSubaudio.Items.Count);
                Assert.Equal("无", rxSubaudio.Items[0]);
                Assert.Equal(17, Field<ComboBox>(form, "cbPriorityCH").Items.Count);
                Assert.Equal(Numbers(16), ChannelColumn(grid));
                Assert.Equal("Base", grid.Rows[3].Cells[11].Value);
                Assert.Equal("通信端口:" + Field<string>(form, "selSerialName"), Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            }
        }
    }
}

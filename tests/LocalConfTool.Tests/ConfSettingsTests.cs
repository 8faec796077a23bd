/*
 * Exercises the typed settings dataset read from the Sample.xml copied beside the test assembly.
 * It checks the table and relation counts, the DataAdapter view of address settings under both
 * format versions, and FrmMasterSetting's save path. Read gives each test a fresh copy, and Walk
 * locates one address setting by its label within a data group.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALLENIX.Tools.LocalConfTool;
using Xunit;

namespace JALLENIX.Tests
{
    public class ConfSettingsTests
    {
        public static readonly string Sample = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "conf", "Sample.xml");

        public static JALLENIXConfSettings Read()
        {
            JALLENIXConfSettings set = new JALLENIXConfSettings();
            // IgnoreSchema reads only data rows into the tables and relations the typed dataset
            // already declares.
            set.ReadXml(Sample, XmlReadMode.IgnoreSchema);
            return set;
        }

        static DataAdapter Walk(DataRow groups, string lable)
        {
            DataAdapter data = new DataAdapter("0201", groups);
            // Each candidate row gets its own adapter only so its label can be read. The outer
            // adapter's Extract then loads the match, so its AddressSettings describe that row.
            data.Extract(data.DataGroups.addressSettings.First(r => new DataAdapter("0201", r).AddressSettings.lable == lable));
            return data;
        }

        [Fact]
        public void MasterSettingsLoadsTheBoardListAndSavesAChange()
        {
            string message = null;
            // The configured path uses backslashes; swapping them for slashes lets it name the
            // file where '/' is the separator. The content kept here is written back in finally.
            string before = File.ReadAllText(MyConfig.SettingConfigurationFile.Replace('\\', '/'));
            try
            {
                using (FrmMasterSetting frm = new FrmMasterSetting())
                {
                    frm.Show();
                    JALLENIXConfSettings set = Priv.Get<JALLENIXConfSettings>(frm, "jallenixConfSettings1");
                    Assert.Equal("12AB", set.BoardTypeList[0].BoardID);
                    set.BoardTypeList[0]["BoardRemarks"] = "changed";
                    // a save that cannot write keeps the edit for the next one
                    string path = MyConfig.SettingConfigurationFile.Replace('\\', '/');
                    // Putting a directory where the file was makes the next save fail to write, so
                    // the first menuSave_Click must throw while the remarks edit stays in the row.
                    File.Move(path, path + ".away");
                    Directory.CreateDirectory(path);
                    Assert.ThrowsAny<System.Exception>(() => Priv.Call(frm, "menuSave_Click", null, System.EventArgs.Empty));
                    Directory.Delete(path);
                    File.Move(path + ".away", path);
                    // Registered just before the working save, so its message box is captured and
                    // closed. The asserts after the form closes check that this second save wrote
                    // the edit made before the failed one.
                    Dialogs.Answer(f => { message = Dialogs.Text(f); Dialogs.Close(f); return true; });
                    Priv.Call(frm, "menuSave_Click", null, System.EventArgs.Empty);
                }
                Assert.Contains("保存しました", message);
                Assert.Equal("changed", Read().BoardTypeList[0].BoardRemarks);
            }
            finally
            {
                File.WriteAllText(MyConfig.SettingConfigurationFile.Replace('\\', '/'), before);
            }
        }

        [Fact]
        public void SampleReadsIntoEveryTableAndRelation()
        {
            JALLENIXConfSettings set = Read();
            // Counts over the whole typed schema; adding a table or relation to it changes them.
            Assert.Equal(31, set.Tables.Count);
            Assert.Equal(25, set.Relations.Count);
            JALLENIXConfSettings.BoardTypeListRow board = set.BoardTypeList[0];
            Assert.Equal(9600, board.BaudRate);
            Assert.True(board.CheckSystemNumber);
            Assert.Equal(2, board.GetDataGroupsRows().Length);
            Assert.Equal(2, board.GetGroupList1Rows()[0].GetDataGroups1Rows().Length);
        }

        [Fact]
        public void DataAdapterResolvesAddressesTemplatesAndCommonLists()
        {
            JALLENIXConfSettings set = Read();
            DataRow basic = set.BoardTypeList[0].GetDataGroupsRows()[0];
            DataRow commands = set.BoardTypeList[0].GetDataGroupsRows()[1];

            // Addresses as resolved for format 0201; the third one, decimal 288, is 0x120 in the
            // second group.
            Assert.Equal(0x100, Walk(basic, "速度").AddressSettings.address);
            Assert.Equal(0x102, Walk(basic, "名称").AddressSettings.address);
            Assert.Equal(288, Walk(commands, "生データ").AddressSettings.address);

            DataAdapter template = new DataAdapter("0201", basic);
            // The group's last address setting takes its label, unit and maximum from a template,
            // yet keeps its own address 0x115.
            template.Extract(template.DataGroups.addressSettings.Last());
            Assert.Equal("温度", template.AddressSettings.lable);
            Assert.Equal("℃", template.AddressSettings.unitString);
            Assert.Equal(100, template.AddressSettings.maximum);
            Assert.Equal(0x115, template.AddressSettings.address);

            DataAdapter common = Walk(basic, "出力");
            Assert.Equal(new[] { "OFF", "ON" }, common.AddressSettings.dataList.Select(r => r["Lable"]).ToArray());

            DataAdapter shared = new DataAdapter("0201", set.BoardTypeList[0].GetGroupList1Rows()[0].GetDataGroups1Rows()[1]);
            Assert.Equal(new[] { "共通値", "共通段" }, shared.DataGroups.addressSettings.Select(r => r["Lable"]));

            Assert.Equal(ContentAlignment.MiddleRight, Walk(commands, "生データ").AddressSettings.layOutLableTextAlign);
            Assert.Equal(ContentAlignment.MiddleLeft, Walk(basic, "速度").AddressSettings.layOutLableTextAlign);
        }

        [Fact]
        public void FormatVersion0200MapsRawStringToSound()
        {
            DataRow commands = Read().BoardTypeList[0].GetDataGroupsRows()[1];
            DataRow raw = new DataAdapter("0201", commands).DataGroups.addressSettings[1];
            // The same row gives data type 5 under format 0201 and 7 under 0200, the per-version
            // mapping this test pins.
            Assert.Equal(5, new DataAdapter("0201", raw).AddressSettings.dataType);
            Assert.Equal(7, new DataAdapter("0200", raw).AddressSettings.dataType);
        }
    }
}

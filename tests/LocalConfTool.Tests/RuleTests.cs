/*
 * Exercises frmConfMain's private rules through the Priv reflection helper: bit setting and
 * toggling, merging of nearby read addresses, the board-list filter by company code, and keeping
 * only the newest copy of a board definition. The company filter runs in its own application
 * domain with its own configuration file, because the code reads the company code from application
 * settings. Startup is checked in two ways: by calling StartUp.Main with a patch file, and by
 * launching the program under mono with update arguments.
 */
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using JALLENIX.Tools.LocalConfTool;
using Xunit;

namespace JALLENIX.Tests
{
    public class RuleTests
    {
        [Fact]
        public void SetBitAndToggleBitCountBitsFromTheLowestOfTheLastByte()
        {
            using (frmConfMain form = new frmConfMain())
            {
                // Bits are numbered from 1 at the lowest bit of the last byte. Bit 9 is therefore
                // the lowest bit of the first byte, which becomes 0x01. Passing the args array
                // lets the test read the changed buffer back from args[3].
                object[] args = { 2, true, 9, new byte[2] };
                Priv.Call(form, "SetBit", args);
                Assert.Equal(new byte[] { 0x01, 0x00 }, args[3]);
                args = new object[] { 2, false, 1, new byte[] { 0xFF, 0xFF } };
                // Clearing bit 1 of FF FF touches only the lowest bit of the last byte, giving FF
                // FE.
                Priv.Call(form, "SetBit", args);
                Assert.Equal(new byte[] { 0xFF, 0xFE }, args[3]);

                JALLENIXConfSettings set = ConfSettingsTests.Read();
                DataRow alarm = set.AddressSettings.Select("Lable = '警報'")[0];
                alarm["Value"] = "00";
                // ToggleBit returns true when it changed the row's Value. Setting the bit turns
                // "00" into "01", a second set leaves it as it is and returns false, and clearing
                // brings back "00".
                Assert.True((bool)Priv.Call(form, "ToggleBit", true, alarm, new DataAdapter("0201", alarm)));
                Assert.Equal("01", alarm["Value"]);
                Assert.False((bool)Priv.Call(form, "ToggleBit", true, alarm, new DataAdapter("0201", alarm)));
                Assert.True((bool)Priv.Call(form, "ToggleBit", false, alarm, new DataAdapter("0201", alarm)));
                Assert.Equal("00", alarm["Value"]);
            }
        }

        [Fact]
        public void ReadsOfNeighbouringAddressesAreSummarised()
        {
            using (frmConfMain form = new frmConfMain())
            {
                // The list maps the start address of each summarised read to its length.
                SortedList list = Priv.Get<SortedList>(form, "paramGrpAddrList");
                Priv.Call(form, "AddCmdData", 0x100, 2, (int)BoardSettingProtocol.DataTypes.INT);
                Priv.Call(form, "AddCmdData", 0x102, 8, (int)BoardSettingProtocol.DataTypes.STRING);
                // 0x0FE plus 2 ends at 0x100, the start of the first entry, so this read joins the
                // run from the front.
                Priv.Call(form, "AddCmdData", 0x0FE, 2, (int)BoardSettingProtocol.DataTypes.SELECT);
                // 0x104 lies inside the string read at 0x102, which runs to 0x10A, so it adds
                // nothing.
                Priv.Call(form, "AddCmdData", 0x104, 1, (int)BoardSettingProtocol.DataTypes.BIT);
                Priv.Call(form, "AddCmdData", 0x200, 1, (int)BoardSettingProtocol.DataTypes.TIME);
                Priv.Call(form, "AddCmdData", 0x300, 1, (int)BoardSettingProtocol.DataTypes.INT);
                // The run covers 0x0FE up to the end of the string at 0x102+8=0x10A, which is 12
                // bytes. The TIME entry at 0x200 must not appear at all, and 0x300 stays on its
                // own.
                Assert.Equal(new[] { 0x0FE, 0x300 }, list.Keys.Cast<int>());
                Assert.Equal(new[] { 12, 1 }, list.Values.Cast<int>());
            }
        }

        /// <summary>Runs the company filter in an application domain whose settings hold the company code.</summary>
        public class CompanyFilter : System.MarshalByRefObject
        {
            /// <summary>
            /// Filter runs on an uninitialized frmConfMain, so its constructor and form setup never
            /// run. Only the filter string crosses back to the calling domain.
            /// </summary>
            public string Filter()
            {
                return (string)Priv.Call(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(frmConfMain)), "FilterBoardListByCompanyCode");
            }

            public static string For(string company)
            {
                // A temporary configuration file holding only the CompanyCD setting becomes the
                // new domain's configuration, so that domain's application settings see the given
                // code.
                string config = Path.GetTempFileName();
                File.WriteAllText(config, "<configuration><appSettings><add key=\"CompanyCD\" value=\"" + company + "\" /></appSettings></configuration>");
                System.AppDomainSetup setup = new System.AppDomainSetup { ApplicationBase = System.AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config };
                // The domain shares this domain's base directory, so it can load the test and
                // program assemblies.
                System.AppDomain domain = System.AppDomain.CreateDomain(company, null, setup);
                try
                {
                    // Because CompanyFilter derives from MarshalByRefObject, creating it by
                    // assembly and type name inside the new domain gives a proxy, and Filter
                    // executes in that domain.
                    return ((CompanyFilter)domain.CreateInstanceAndUnwrap(typeof(CompanyFilter).Assembly.FullName, typeof(CompanyFilter).FullName)).Filter();
                }
                finally
                {
                    // The domain is unloaded even when Filter throws.
                    System.AppDomain.Unload(domain);
                }
            }
        }

        [Fact]
        public void BoardListIsFilteredByCompanyCode()
        {
            // One company code gives an empty filter, meaning no restriction, while STD gives just
            // its own clause.
            Assert.Equal("", CompanyFilter.For("JALLENIX"));
            Assert.Equal("CompanyCD = 'STD'", CompanyFilter.For("STD"));
            // Any other code is added after the STD clause, and an apostrophe in it is doubled, as
            // DataTable filter syntax requires.
            string filter = CompanyFilter.For("O'Neil");
            Assert.Equal("CompanyCD = 'STD' OR CompanyCD = 'O''Neil'", filter);
            // The built filter must also parse as a DataTable.Select expression and pick exactly
            // one row of the sample board list.
            Assert.Single(ConfSettingsTests.Read().BoardTypeList.Select(filter));
        }

        [Fact]
        public void OnlyTheNewestCopyOfABoardIsKept()
        {
            using (frmConfMain form = new frmConfMain())
            {
                JALLENIXConfSettings set = Priv.Get<JALLENIXConfSettings>(form, "jallenixConfSettings1");
                string sample = File.ReadAllText(ConfSettingsTests.Sample);
                // Three copies of the sample, each with its format and define versions replaced,
                // are merged into the form's data set. The format version decides first, so
                // 0200/0009 loses to both 0201 copies despite its higher define version, and
                // 0201/0002 then beats 0201/0000.
                foreach (string[] version in new[] { new[] { "0201", "0000" }, new[] { "0201", "0002" }, new[] { "0200", "0009" } })
                {
                    string copy = Path.GetTempFileName();
                    File.WriteAllText(copy, sample.Replace(">0201<", ">" + version[0] + "<").Replace(">0001<", ">" + version[1] + "<"));
                    set.ReadXml(copy, XmlReadMode.IgnoreSchema);
                }
                Priv.Call(form, "FilterSimilarBoardConfigFiles");
                Assert.Equal(new object[] { "0201/0002" }, set.BoardTypeList.Select().Select(r => r["FormatVersion"] + "/" + r["DefineVersion"]));
            }
        }

        [Fact]
        public void PatchFileIsImportedIntoConf()
        {
            // The process id in the name keeps concurrent runs from sharing one patch file.
            string patch = Path.Combine(Path.GetTempPath(), "Patch" + Process.GetCurrentProcess().Id + ".nlebc");
            File.WriteAllText(patch, "<JALLENIXConfSettings />");
            // The patch is expected in the conf folder beside the program, under its own base name
            // with an .xml extension.
            string imported = Path.Combine(System.Windows.Forms.Application.StartupPath, "conf", Path.GetFileNameWithoutExtension(patch) + ".xml");
            try
            {
                // Closes the first dialog Main shows, so a modal dialog cannot hold up the test.
                Dialogs.Answer(f => Dialogs.Close(f));
                Priv.Call(typeof(StartUp), "Main", new object[] { new[] { patch } });
                // The patch content must be copied unchanged.
                Assert.Equal("<JALLENIXConfSettings />", File.ReadAllText(imported));
            }
            finally
            {
                // The imported file sits in the program's own conf folder, so it is removed even
                // when the assertion fails.
                File.Delete(imported);
            }
        }

        [Fact]
        public void UpdateArgumentsReplaceTheConfFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "lct-update-" + Process.GetCurrentProcess().Id);
            // Target holds the files in use, source/conf holds the new ones, and source/del names
            // files to remove.
            foreach (string dir in new[] { "target/conf", "source/conf", "source/del" }) Directory.CreateDirectory(Path.Combine(root, dir));
            File.WriteAllText(Path.Combine(root, "target/conf/Old.xml"), "old");
            File.WriteAllText(Path.Combine(root, "target/conf/Keep.xml"), "keep");
            // The file in del is empty; only its name, which matches target's Old.xml, matters.
            File.WriteAllText(Path.Combine(root, "source/del/Old.xml"), "");
            File.WriteAllText(Path.Combine(root, "source/conf/Keep.xml"), "new");
            File.WriteAllText(Path.Combine(root, "source/conf/Added.xml"), "added");

            // Both folder arguments end with a slash, and LocalConfTool.exe is started from the
            // test's own base directory.
            ProcessStartInfo start = new ProcessStartInfo("mono", "LocalConfTool.exe /tdir:" + root + "/target/ /sdir:" + root + "/source/")
            { UseShellExecute = false, WorkingDirectory = System.AppDomain.CurrentDomain.BaseDirectory };
            using (Process program = Process.Start(start))
            {
                // The update must finish within 30 seconds.
                Assert.True(program.WaitForExit(30000));
            }
            // Old.xml is gone, Added.xml is copied in, and Keep.xml is overwritten with the source
            // content.
            Assert.Equal(new[] { "Added.xml", "Keep.xml" }, Directory.GetFiles(Path.Combine(root, "target/conf")).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("new", File.ReadAllText(Path.Combine(root, "target/conf/Keep.xml")));
        }
    }
}

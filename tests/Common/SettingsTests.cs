using Xunit;

namespace Tests.Common
{
    [Collection("Database")]
    public class SettingsTests
    {
        public SettingsTests(DatabaseFixture fx) { }

        static void Save(string name, string value)
        {
            new DAL.AppSettings().PAppSettings(new Entity.AppSetting { SettingName = name, SettingValue = value });
        }

        [Fact]
        public void Load_Settings_reads_each_setting_back_into_its_typed_field()
        {
            Save("MAXFORM", "7");
            Save("MORINV", "True");
            Save("ISBLOCKED", "1");
            Save("ACCSYSTEM", "P");
            Save("MaxRmd", "50.5");
            Save("BKPATH", "/backup");
            Save("SPIVAT", "True");
            Save("STKALERT", "False");
            Save("DGBW", "not a number");

            DBL.AppSetting.Load_Settings();

            Assert.Equal(7, DBL.AppSetting.MAXFORM);
            Assert.True(DBL.AppSetting.MORINV);
            Assert.Equal(1, DBL.AppSetting.ISBLOCKED);
            Assert.Equal('P', DBL.AppSetting.ACCSYSTEM);
            Assert.Equal(50.5m, DBL.AppSetting.MaxRmd);
            Assert.Equal("/backup", DBL.AppSetting.BKPATH);
            Assert.True(DBL.AppSetting.SalesPriceIncVAT);
            Assert.False(DBL.AppSetting.STKALERT);
            Assert.Equal(0, DBL.AppSetting.DGBW);
            Assert.Contains(DBL.AppSetting.AppSetList, s => s.SettingName == "MAXFORM" && s.SettingValue == "7");
        }

        [Fact]
        public void LoadSetting_reads_the_settings_of_this_machine_only()
        {
            var dal = new DAL.MCSettings();
            dal.Save(new Entity.MCSettings { PCID = "PC-1", SettingName = "INVPRINTER", SettingValue = "Printer A" });
            dal.Save(new Entity.MCSettings { PCID = "PC-1", SettingName = "COMPNO", SettingValue = "3" });
            dal.Save(new Entity.MCSettings { PCID = "PC-1", SettingName = "EnWhatsUp", SettingValue = "True" });
            dal.Save(new Entity.MCSettings { PCID = "PC-2", SettingName = "INVPRINTER", SettingValue = "Printer B" });

            DBL.MCSetting.LoadSetting("PC-1");

            Assert.Equal("Printer A", DBL.MCSetting.INVPRINTER);
            Assert.Equal(3, DBL.MCSetting.Company_NO);
            Assert.True(DBL.MCSetting.enWhatsapp);
        }
    }
}

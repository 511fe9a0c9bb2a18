using System.Collections.Generic;
using Xunit;

namespace Tests.Common
{
    public class DateToolsTests
    {
        [Fact]
        public void ValidateExpDate_accepts_only_real_dates_in_the_expiry_format()
        {
            DBL.AppSetting.AppSetList = new List<Entity.AppSetting>();
            Assert.True(DBL.DateTools.ValidateExpDate("20240229"));
            Assert.False(DBL.DateTools.ValidateExpDate("20230229"));
            Assert.False(DBL.DateTools.ValidateExpDate("202402"));

            DBL.AppSetting.AppSetList = new List<Entity.AppSetting> { new Entity.AppSetting { SettingName = "ExpFrmt", SettingValue = "####/##" } };
            Assert.Equal("####/##", DBL.DateTools.getExpireationFormat());
            Assert.True(DBL.DateTools.ValidateExpDate("202612"));
            Assert.False(DBL.DateTools.ValidateExpDate("202613"));
            DBL.AppSetting.AppSetList = new List<Entity.AppSetting>();
        }
    }
}

using CommonLib;
using System;
using Xunit;

namespace CashierNew.Tests
{
    public class CommonLibTests
    {
        public class Sample
        {
            public decimal Remain_amount { get; set; }
            public string MemberName { get; set; }
            public string Nothing { get; set; }
        }

        [Fact]
        public void JsonWritesCamelCaseAndReadsAnyCase()
        {
            string json = Json.toJsonString(new Sample { Remain_amount = 12.5m, MemberName = "张三" });
            Assert.Contains("\"memberName\":\"张三\"", json);
            Assert.Contains("\"remain_amount\":12.5", json);
            Assert.Contains("\"nothing\":null", json);
            Assert.DoesNotContain("nothing", Json.toJsonString(new Sample(), true));
            Sample back = Json.parseObject<Sample>("{\"REMAIN_AMOUNT\":3.2,\"membername\":\"李四\"}");
            Assert.Equal(3.2m, back.Remain_amount);
            Assert.Equal("李四", back.MemberName);
            Assert.Equal(2, Json.parseArray<Sample>("[{},{}]").Count);
        }

        [Fact]
        public void Md5IsLowerHexOfUtf8()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Util.getMD5Code("abc"));
            Assert.Equal(32, RandomUtil.getUUIDNoLine().Length);
            Assert.Matches("^[a-z0-9]{16}$", RandomUtil.getRandomString(16, STRING_TYPE.LETTERLOWER_NUMBER));
        }

        [Fact]
        public void RegularUtilPatterns()
        {
            Assert.True(RegularUtil.IsIp("192.168.1.20"));
            Assert.False(RegularUtil.IsIp("192.168.1.256"));
            Assert.True(RegularUtil.isMobileNum("13800138000"));
            Assert.False(RegularUtil.isMobileNum("1380013800"));
            Assert.True(RegularUtil.IsMatchRegular("12.50", @"^\d+(\.\d{1,2})?$"));
            Assert.False(RegularUtil.IsMatchRegular(null, @"^\d+$"));
        }

        [Fact]
        public void DecimalUtilRoundsAndExtractsNumbers()
        {
            Assert.Equal(1.01m, DecimalUtil.decimalFloor_2(1.005m));
            Assert.Equal("12.30", DecimalUtil.decimal2String(12.3m));
            Assert.Equal(0m, DecimalUtil.getDecimal("abc"));
            Assert.Equal("1.2", DecimalUtil.getDoubleByStr("￥1.2.3元"));
        }

        [Fact]
        public void DateTimeUtilParsesByFormat()
        {
            Assert.Equal(new DateTime(2026, 12, 13, 8, 5, 9), DateTimeUtil.string2DateTime("2026-12-13 08:05:09", "yyyy-MM-dd HH:mm:ss"));
            Assert.Equal(new DateTime(2026, 1, 1, 0, 0, 0), DateTimeUtil.string2DateTime("2026", "yyyy-MM-dd"));
            // a single-digit month does not line up with MM: the date is still read, not 2026-01-01
            Assert.Equal(new DateTime(2026, 5, 6, 8, 5, 0), DateTimeUtil.string2DateTime("2026-5-6 08:05", "yyyy-MM-dd HH:mm:ss"));
            Assert.Equal(DateTimeUtil.long2DateTime(0).AddDays(1), DateTimeUtil.long2DateTime(86400000L));
        }
    }
}

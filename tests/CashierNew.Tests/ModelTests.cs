using CashierNew.application.app.utils;
using Xunit;

namespace CashierNew.Tests
{
    public class ModelTests
    {
        [Fact]
        public void AmountIsSpokenInChineseUnits()
        {
            // Digits stay as digits and only the units are inserted. A zero digit keeps its unit,
            // as in "0十".
            Assert.Equal("1百0十5", AmountTransitionUtil.MoneyToUpper("105"));
            Assert.Equal("1千2百3十4.56", AmountTransitionUtil.MoneyToUpper("1234.56"));
            Assert.Equal("0.5", AmountTransitionUtil.MoneyToUpper("0.5"));
        }

        [Fact]
        public void PayCodeTellsItsPayType()
        {
            Assert.Equal("wx_pay", PayTypeUtil.getPayType("134567890123456789"));
            Assert.Equal("ali_pay", PayTypeUtil.getPayType("281234567890123456"));
            Assert.Equal("member_wallet", PayTypeUtil.getPayType("163688000000000001"));
            Assert.Equal("union_online", PayTypeUtil.getPayType("6212345678901234567"));
            // A code that matches no pay type gives an empty string, not null.
            Assert.Equal("", PayTypeUtil.getPayType("12345"));
            Assert.False(PayTypeUtil.IsPayCode("12345"));
        }
    }
}

using Xunit;

namespace ObneTec.Tests
{
    public class FinancialTests
    {
        [Fact]
        public void IbanIsBuiltFromTheRibParts()
        {
            Assert.Equal("FR76 3000 6000 0112 3456 7890 189",
                Financial.Bank.GetIBANString("FR76", "30006", "00001", "12345678901", "89"));
        }

        [Fact]
        public void DiscountAmountLowersTheAmounts()
        {
            // 2 x 50 moins 10 % moins une remise de 5 : 85 HT, 102 TTC à 20 %.
            Assert.Equal(85m, Financial.Calc.HT(50m, 2m, 10m, 5m, false));
            Assert.Equal(102m, Financial.Calc.TTC(50m, 2m, 10m, 5m, 20m, 100, false));
        }
    }
}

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
    }
}

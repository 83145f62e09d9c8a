using System.Text;
using Focus.DatabaseFactory;
using Xunit;

namespace Enterprise.Tests
{
    public class DatabaseFactoryTests
    {
        [Fact]
        public void CompanyCodeIsBase36OfTheId()
        {
            Assert.Equal("1Z", DatabaseWrapper.Base36Encode(71));
            Assert.Equal("", DatabaseWrapper.GetCompanyCode(0));
        }

        [Fact]
        public void FEncryptionRoundTrips()
        {
            string hidden = FEncryption.Encrypt("secret".ToCharArray());
            Assert.NotEqual("secret", hidden);
            Assert.Equal("secret", FEncryption.Decrypt(hidden));
        }

        [Fact]
        public void EncryptStringRoundTripsWithThePassword()
        {
            string cipher = EncryptDecrypt.EncryptString("voucher 42", "key");
            Assert.Equal("voucher 42", EncryptDecrypt.DecryptString(cipher, "key"));
        }
    }
}

/*
 * xUnit tests for Crypto: cryptoMethod must turn "Hola mundo" into a fixed hex ciphertext and
 * back, and getConfigDecryptGen must find a setting whatever its letter case.
 */
using CryptoGenDotNet;
using Xunit;

namespace Tests
{
    public class CryptoTests
    {
        /// <summary>
        /// The encryption test compares against this exact value, so any change in how Crypto
        /// encrypts breaks it.
        /// </summary>
        const string Cifrado = "B185FE38F62CE4E7065896E98E2A5AD5";

        [Fact]
        public void EncryptsAndDecryptsWithTheConfiguredKeyAndIV()
        {
            Crypto crypto = new Crypto();
            Assert.Equal(Cifrado, crypto.cryptoMethod("Hola mundo", true));
            Assert.Equal("Hola mundo", crypto.cryptoMethod(Cifrado, false));
        }

        [Fact]
        public void EmptyTextGivesEmptyAndBadCiphertextGivesNull()
        {
            Crypto crypto = new Crypto();
            Assert.Equal("", crypto.cryptoMethod("", false));
            // The test expects null, not an exception, for malformed ciphertext.
            Assert.Null(crypto.cryptoMethod("ABCD", false));
        }

        [Fact]
        public void GetConfigDecryptGenMatchesNameIgnoringCase()
        {
            Crypto crypto = new Crypto();
            Assert.Equal("Hola mundo", crypto.getConfigDecryptGen("PASSWORD"));
            Assert.Null(crypto.getConfigDecryptGen("absent"));
        }
    }
}

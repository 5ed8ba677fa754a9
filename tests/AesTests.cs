/*
 * Checks that Aes round-trips mixed Chinese and ASCII text through a ciphertext that differs from
 * it, and that input it cannot decrypt returns an empty string instead of throwing.
 */
using Common;
using Xunit;

namespace Tests
{
    public class AesTests
    {
        [Fact]
        public void EncryptsAndDecryptsChineseText()
        {
            string text = "唧唧Down 用户 password=123";
            string encrypted = Aes.Encrypt_AES(text);
            Assert.NotEqual(text, encrypted);
            Assert.Equal(text, Aes.Decrypt_AES(encrypted));
        }

        [Theory]
        [InlineData("abc")]
        [InlineData("this is not base64 text!")]
        public void DecryptOfBadInputGivesEmpty(string input)
        {
            Assert.Equal("", Aes.Decrypt_AES(input));
        }
    }
}

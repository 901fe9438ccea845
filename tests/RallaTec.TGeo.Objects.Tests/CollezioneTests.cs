using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Objects.Tests
{
    public class CollezioneTests
    {
        [Theory]
        [InlineData("Password1")]
        [InlineData("zZ09 aA-xy")]
        public void EncryptString2_IsUndoneByDecryptString2(string chiaro)
        {
            string cifrato = Collezione.EncryptString2(chiaro);
            // Without this check, a round trip that left the text unchanged would also pass.
            Assert.NotEqual(chiaro, cifrato);
            Assert.Equal(chiaro, Collezione.DecryptString2(cifrato));
        }

        [Fact]
        public void EncryptString_IsUndoneByDecryptString()
        {
            string cifrato, chiaro;
            Collezione.encryptString("Abc123", out cifrato);
            Collezione.decryptString(cifrato, out chiaro);
            Assert.Equal("Abc123", chiaro);
        }
    }
}

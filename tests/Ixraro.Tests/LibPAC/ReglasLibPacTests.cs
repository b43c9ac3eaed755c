using Common;
using LibPAC;
using Xunit;

namespace Ixraro.Tests.LibPAC
{
    public class ReglasLibPacTests
    {
        [Fact]
        public void SinRfcNoLlamaAlServicio()
        {
            // LibPAC reads its settings once per process, so Asegura comes first even though this
            // call stops before the service.
            PacLocal.Asegura();
            var r = new clsCfdSoltavel("", false).timbraXml("<x/>", "t", 1);
            Assert.False(r.responseValidate);
            Assert.Equal("No se suministro el RFC del emisor", r.responseError);
        }

        [Fact]
        public void TokenEsSha1HexMinusculasSinGuiones()
        {
            // "abc" hashes to 40 lowercase hex digits with no dashes.
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", HashImageExtensions.ToSha1Hex("abc"));
        }
    }
}

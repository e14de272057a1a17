using Xunit;

namespace mellaZo.Tests
{
    public class BuildTests
    {
        [Fact]
        public void HiddenStringsStayUndecoded()
        {
            Assert.Equal("-42", SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-42));
        }
    }
}

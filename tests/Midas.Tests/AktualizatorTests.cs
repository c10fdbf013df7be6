using MidasAktualizator;
using Xunit;

namespace Midas.Tests
{
    public class AktualizatorTests
    {
        [Fact]
        public void ZwrocNowszyNrWersji_PorownujeBuildRewizjeIRowne()
        {
            Assert.Equal(2, Pomocnicze.ZwrocNowszyNrWersji("1.05.0123", "1.05.0200"));
            Assert.Equal(1, Pomocnicze.ZwrocNowszyNrWersji("1.06.0001", "1.05.0200"));
            Assert.Equal(0, Pomocnicze.ZwrocNowszyNrWersji("1.05.0123", "1.05.0123"));
        }
    }
}

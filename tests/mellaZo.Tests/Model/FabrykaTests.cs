/*
 * Checks which adapter type Fabryka.GetProgram returns for each program number, and which category
 * type Fabryka.GetCategory returns.
 */
using mellaZo.objekty.Interface;
using Xunit;

namespace mellaZo.Tests.Model
{
    public class FabrykaTests
    {
        [Fact]
        public void ProgramNumberPicksTheAdapter()
        {
            Assert.IsType<ASubiekt>(Fabryka.GetProgram(1));
            Assert.IsType<ANexo>(Fabryka.GetProgram(3));
            Assert.IsType<AWapro>(Fabryka.GetProgram(2));
            // Number 0 gives the same adapter type as number 2.
            Assert.IsType<AWapro>(Fabryka.GetProgram(0));
            Assert.IsType<mellaZo.objekty.Interface.Kategoria.Subiekt>(Fabryka.GetCategory(1));
            Assert.IsType<mellaZo.objekty.Interface.Kategoria.NEXO>(Fabryka.GetCategory(3));
            Assert.IsType<mellaZo.objekty.Interface.Kategoria.WAPRO>(Fabryka.GetCategory(2));
        }
    }
}

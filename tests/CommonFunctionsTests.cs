using CyteZo;
using Xunit;

namespace CyteZo.Tests
{
    public class CommonFunctionsTests
    {
        [Fact]
        public void ConvertDateFormat_turns_dashes_into_slashes()
        {
            Assert.Equal("05/11/2023", CommonFunctions.ConvertDateFormat("05-11-2023"));
        }
    }
}

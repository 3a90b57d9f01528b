using Xunit;

namespace Game.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Placeholder() { Harness.Level(1); Harness.Run("frames 2"); }
    }
}

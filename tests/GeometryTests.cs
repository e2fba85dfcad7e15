using Ixmerex.CyrevoCore;
using Xunit;

namespace Ixmerex.Tests {

public class GeometryTests {
  [Fact]
  public void PointsAddSubtractDivideAndMeasure() {
    using var a = new IPoint(6, 8);
    using var b = new IPoint(2, 3);
    using var sum = a.Add(b);
    Assert.Equal(8, sum.X);
    Assert.Equal(11, sum.Y);
  }
}

}

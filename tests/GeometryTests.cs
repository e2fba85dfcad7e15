/*
 * Checks arithmetic, distance, intersection, merge, IoU, swap and equality on the integer,
 * unsigned and float points, sizes and rects, and conversion of scored rects to their base rect.
 * Every expected value is worked by hand from the inputs.
 */
using Ixmerex.CyrevoCore;
using Xunit;

namespace Ixmerex.Tests {

public class GeometryTests {
  [Fact]
  public void PointsAddSubtractDivideAndMeasure() {
    using var i = new IPoint(6, 8);
    using var iOther = new IPoint(2, 4);
    using var iSum = i.Add(iOther);
    using var iDiff = i.Sub(iOther);
    using var iHalf = i.Div(2);
    Assert.Equal((8, 12, 4, 4, 3, 4), (iSum.X, iSum.Y, iDiff.X, iDiff.Y, iHalf.X, iHalf.Y));
    // The distance from (6, 8) to a default IPoint is 10, so the default point is the origin.
    Assert.Equal(10.0, i.Distance(new IPoint()), 6);

    using var u = new UPoint(9, 3);
    using var uSum = u.Add(new UPoint(1, 1));
    using var uDiff = u.Sub(new UPoint(4, 3));
    using var uThird = u.Div(3);
    // (9, 3) minus (4, 3) is (5, 0), and (9, 3) divided by 3 is (3, 1).
    Assert.Equal((10u, 4u, 5u, 0u, 3u, 1u), (uSum.X, uSum.Y, uDiff.X, uDiff.Y, uThird.X, uThird.Y));
    Assert.Equal(5.0, new UPoint(3, 0).Distance(new UPoint(0, 4)), 6);

    using var f = new FPoint(1.5f, -2f);
    using var fSum = f.Add(new FPoint(0.5f, 1f));
    using var fDiff = f.Sub(new FPoint(0.5f, 1f));
    // Dividing by 0.5 doubles each coordinate, so (1.5, −2) becomes (3, −4).
    using var fHalf = f.Div(0.5f);
    Assert.Equal((2f, -1f, 1f, -3f, 3f, -4f), (fSum.X, fSum.Y, fDiff.X, fDiff.Y, fHalf.X, fHalf.Y));
    Assert.Equal(2.5, new FPoint(0, 0).Distance(new FPoint(1.5f, 2f)), 6);
    Assert.True(fSum.Equals(new FPoint(2f, -1f)));
    Assert.False(fSum.Equals(fDiff));
  }

  [Fact]
  public void SizesAddAndSubtract() {
    using var size = new ISize(10, 20);
    using var sum = size.Add(new ISize(1, 2));
    using var diff = size.Sub(new ISize(4, 25));
    // ISize subtraction can go negative: 20 − 25 = −5.
    Assert.Equal((11, 22, 6, -5), (sum.X, sum.Y, diff.X, diff.Y));
    using var usum = new USize(3, 4).Add(new USize(5));
    // USize(5) has Y 0, since (3, 4) + (5, 0) = (8, 4).
    Assert.Equal((8u, 4u), (usum.X, usum.Y));
    using var fdiff = new FSize(3, 4).Sub(new FSize(1, 1));
    Assert.Equal((2f, 3f), (fdiff.X, fdiff.Y));
  }

  [Fact]
  public void RectsIntersectMergeAndMeasure() {
    using var a = new IRect(0, 0, 4, 2);
    using var b = new IRect(2, 0, 4, 2);
    using var overlap = a.Intersect(b);
    using var merged = a.Merge(b);
    Assert.True(overlap.Equals(new IRect(2, 0, 2, 2)));
    Assert.True(merged.Equals(new IRect(0, 0, 6, 2)));
    // The overlap area is 4 and the union is 8 + 8 − 4 = 12, so IoU is 4/12; FarX and FarY are X +
    // W and Y + H.
    Assert.Equal(4.0 / 12.0, a.IoU(b), 6);
    Assert.Equal((8, 4, 2), (a.Area(), a.FarX(), a.FarY()));
    // Disjoint rects intersect to a zero-size rect and have IoU 0.
    using var apart = a.Intersect(new IRect(10, 10, 1, 1));
    Assert.Equal((0, 0), (apart.W, apart.H));
    Assert.Equal(0.0, a.IoU(new IRect(10, 10, 1, 1)));

    using var u = new URect(1, 1, 2, 2);
    using var uMerged = u.Merge(new URect(4, 4, 1, 1));
    // Merge gives the bounding rect: (4, 4, 1, 1) ends at 5, so width and height from 1 become 4.
    Assert.True(uMerged.Equals(new URect(1, 1, 4, 4)));
    Assert.Equal((4u, 3u, 3u), (u.Area(), u.FarX(), u.FarY()));
    // The intersection is 1 x 2 = 2 and the union 4 + 2 − 2 = 4, so IoU is 0.5.
    Assert.Equal(0.5, u.IoU(new URect(2, 1, 1, 2)), 6);

    using var f = new FRect(0.5f, 0.5f, 1f, 2f);
    using var fOverlap = f.Intersect(new FRect(1f, 0f, 2f, 1f));
    // The overlap runs from x 1 to 1.5 and from y 0.5 to 1.
    Assert.True(fOverlap.Equals(new FRect(1f, 0.5f, 0.5f, 0.5f)));
    Assert.Equal((2f, 1.5f, 2.5f), (f.Area(), f.FarX(), f.FarY()));

    // Swap exchanges all four fields of both rects.
    f.Swap(fOverlap);
    Assert.Equal((1f, 0.5f, 0.5f, 0.5f), (f.X, f.Y, f.W, f.H));
    Assert.Equal((0.5f, 0.5f, 1f, 2f), (fOverlap.X, fOverlap.Y, fOverlap.W, fOverlap.H));
    Assert.False(f.Equals(fOverlap));
  }

  [Fact]
  public void ScoredRectsUsedAsTheirBaseRectKeepTheirGeometryAndSwapTheirScore() {
    using var scored = new IScoredRect(3, 4, 5, 6, 0.75f);
    // Implicit conversion to IRect keeps X, Y, W and H.
    IRect asRect = scored;
    Assert.Equal((3, 4, 5, 6), (asRect.X, asRect.Y, asRect.W, asRect.H));

    using var u = new UScoredRect(new URect(1, 2, 3, 4), 0.5f);
    URect uRect = u;
    Assert.Equal((1u, 2u, 3u, 4u, 12u), (uRect.X, uRect.Y, uRect.W, uRect.H, uRect.Area()));

    using var first = new FScoredRect(1, 1, 1, 1, 0.25f);
    using var second = new FScoredRect(2, 2, 2, 2, 0.5f);
    // Swap on scored rects exchanges the score as well as the geometry.
    first.Swap(second);
    Assert.Equal((2f, 0.5f, 1f, 0.25f), (first.X, first.Score, second.X, second.Score));
  }

  [Fact]
  public void DivisionByZeroIsAnInvalidArgument() {
    // All three point types, float included, throw InvalidArgument on a zero divisor.
    Assert.Throws<InvalidArgument>(() => new IPoint(1, 1).Div(0));
    Assert.Throws<InvalidArgument>(() => new UPoint(1, 1).Div(0));
    Assert.Throws<InvalidArgument>(() => new FPoint(1, 1).Div(0));
  }
}

}

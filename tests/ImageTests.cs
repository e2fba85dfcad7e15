/*
 * Tests the images: wrapping caller memory with a row step, reading single samples with
 * GetValue(x, y, channel), copying, swapping, and rejecting reads out of range.
 */
using System;
using System.Runtime.InteropServices;
using Ixmerex.CyrevoCore;
using Xunit;

namespace Ixmerex.Tests {

public class ImageTests {
  [Fact]
  public void AnImageWrappingPaddedRowsReadsTheCallersPixelsBack() {
    // Two pixels of three channels a row, and two padding samples after each row.
    byte[] samples = { 1, 2, 3, 4, 5, 6, 99, 99, 7, 8, 9, 10, 11, 12, 99, 99 };
    GCHandle pin = GCHandle.Alloc(samples, GCHandleType.Pinned);
    Image8U image;
    try {
      // Step 8 counts bytes per row (6 samples plus 2 padding), so sample (x, y, c) sits at y × 8
      // + x × 3 + c; (1, 0, 2) is index 5, value 6.
      image = new Image8U(pin.AddrOfPinnedObject(), 2, 2, 3, 8);
    } finally {
      pin.Free();
    }
    using (image) {
      // The values stay readable after the source is cleared, so the image holds its own copy of
      // the pixels.
      Array.Clear(samples);
      Assert.Equal((2u, 2u, 3u, 8u), (image.Width, image.Height, image.Channels, image.Step));
      Assert.Equal(6, image.GetValue(1, 0, 2));
      Assert.Equal(7, image.GetValue(0, 1, 0));
      Assert.Equal(12, image.GetValue(1, 1, 2));
      using var copy = new Image8U(image);
      // In the copy, (1, 1, 1) is index 8 + 3 + 1 = 12, which holds value 11.
      Assert.Equal(11, copy.GetValue(1, 1, 1));
    }
  }

  [Fact]
  public void SwapExchangesTwoImages() {
    using var color = new Image32F(5, 2, 3);
    using var empty = new Image32F();
    empty.Swap(color);
    // After Swap the default image has the 5 x 2 size and the other has width 0.
    Assert.Equal((5u, 2u, 0u), (empty.Width, empty.Height, color.Width));
  }

  [Fact]
  public void ReadingOutsideTheImageIsAnInvalidArgument() {
    using var image = new Image8U(4, 3, 1);
    // x must be below Width 4, y below Height 3 and the channel below 1; an image with no pixels
    // rejects any read.
    Assert.Throws<InvalidArgument>(() => image.GetValue(4, 0, 0));
    Assert.Throws<InvalidArgument>(() => image.GetValue(0, 3, 0));
    Assert.Throws<InvalidArgument>(() => image.GetValue(0, 0, 1));
    Assert.Throws<InvalidArgument>(() => new Image16U().GetValue(0, 0, 0));
  }
}

}

using System;
using System.Runtime.InteropServices;
using Ixmerex.CyrevoCore;

namespace Ixmerex.Tests {

/// <summary>
/// A gray picture that a test draws, handed to the engine as an Image8U of one channel.
/// </summary>
public class Canvas {
  public readonly int Width, Height;
  public readonly byte[] Pixels;

  public Canvas(int width, int height, byte background = 0) {
    Width = width;
    Height = height;
    Pixels = new byte[width * height];
    Array.Fill(Pixels, background);
  }

  public Canvas Fill(int x, int y, int w, int h, byte value) {
    for (int row = y; row < y + h; row++)
      for (int col = x; col < x + w; col++)
        Pixels[row * Width + col] = value;
    return this;
  }

  public Image8U ToImage() {
    GCHandle pin = GCHandle.Alloc(Pixels, GCHandleType.Pinned);
    try {
      return new Image8U(pin.AddrOfPinnedObject(), (uint)Width, (uint)Height, 1, (uint)Width);
    } finally {
      pin.Free();
    }
  }
}

}

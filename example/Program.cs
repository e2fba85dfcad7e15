using System;
using System.Runtime.InteropServices;
using Ixmerex.CyrevoCore;
using Ixmerex.FaceSdk;

// Draws two different faces (bright shapes) in one gray image, detects them, enrolls each, prints
// the match scores and finds one of them in a face database. With the native stand-in (stubs/) a
// face is any bright region.
static class Program {
  const int Width = 96, Height = 48;

  static void Fill(byte[] pixels, int x, int y, int w, int h, byte value) {
    for (int row = y; row < y + h; row++)
      for (int col = x; col < x + w; col++)
        pixels[row * Width + col] = value;
  }

  static Image8U Picture() {
    var pixels = new byte[Width * Height];
    Fill(pixels, 8, 8, 28, 32, 255);  // a square face with two dark eyes
    Fill(pixels, 14, 16, 5, 4, 0);
    Fill(pixels, 25, 16, 5, 4, 0);
    Fill(pixels, 56, 6, 30, 36, 255); // a taller face with a dark mouth
    Fill(pixels, 62, 30, 18, 5, 0);
    GCHandle pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
    try {
      return new Image8U(pin.AddrOfPinnedObject(), Width, Height, 1, Width);
    } finally {
      pin.Free();
    }
  }

  static void Main() {
    const RECOGNITION_ALGO alg = RECOGNITION_ALGO.ALG3;
    using var config = new ConfigManager();
    using var image = Picture();
    using var detector = IDetector.create(config, DETECTOR_TYPE.DEFAULT);
    using var extractor = IExtractor.create(config, alg);
    using var matcher = IMatcher.create(config, alg);
    using var database = IDatabase.create(config, alg);

    var faces = detector.detect(image);
    Console.WriteLine($"found {faces.Count} faces");
    var descriptors = new Descriptor[faces.Count];
    for (int i = 0; i < faces.Count; i++) {
      Console.WriteLine($"face {i}: {faces[i].X},{faces[i].Y} {faces[i].W}x{faces[i].H}, score {faces[i].Score:F2}");
      descriptors[i] = extractor.enroll(image, faces[i]);
      database.add(i, 0, descriptors[i]);
    }
    if (faces.Count < 2) return;

    Console.WriteLine($"match of face 0 and face 1: {matcher.match(descriptors[0], descriptors[1]):F3}");
    Console.WriteLine($"match of face 0 with itself: {matcher.match(descriptors[0], descriptors[0]):F3}");
    foreach (var item in database.match_person(descriptors[1], 1, 0.5f))
      Console.WriteLine($"the database finds face 1 as person {item.person_id}, photo {item.photo_id}, score {item.score:F3}");
    foreach (var d in descriptors) d.Dispose();
  }
}

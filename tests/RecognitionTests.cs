/*
 * Checks face descriptors end to end on synthetic Canvas images: enrolling, matching, the
 * serialized form, a person and photo database and a timestamped archive. Face and Match are the
 * shared helpers. Each creates and disposes its own extractor or matcher from the class-wide
 * config and Alg, so callers only dispose what they get back. ThreePeople builds the six-entry
 * database that most database tests start from. Failures are checked by exception type:
 * ExtractionError, MatcherError, DescriptorError and DatabaseError.
 */
using System;
using System.IO;
using System.Linq;
using Ixmerex.CyrevoCore;
using Ixmerex.FaceSdk;
using Xunit;

namespace Ixmerex.Tests {

public class RecognitionTests {
  /// <summary>
  /// Every descriptor, matcher, database and archive here uses this algorithm; ALG1 and ALG2 appear
  /// only to provoke mismatch errors.
  /// </summary>
  const RECOGNITION_ALGO Alg = RECOGNITION_ALGO.ALG3;
  static readonly ConfigManager Config = new ConfigManager();

  // A face of person p (1 to 3): a bright bar at its own place; photos differ in the bar's height.
  static Descriptor Face(int person, int photo = 0) {
    // Person 2, photo 1 gives a bar at x 12 to 19 and y 4 to 25 (height 22). Person 1 starts at x
    // 4 and person 3 at x 20, so the three bars never overlap within the 32-pixel width.
    using var image = new Canvas(32, 32).Fill(8 * person - 4, 4, 8, 20 + 2 * photo, 255).ToImage();
    using var box = new IRect(0, 0, 32, 32);
    using var extractor = IExtractor.create(Config, Alg);
    // Enrolls over the whole 32 x 32 image. Image, box and extractor are disposed on return, and
    // the caller disposes the descriptor.
    return extractor.enroll(image, box);
  }

  static float Match(Descriptor a, Descriptor b) {
    using var matcher = IMatcher.create(Config, Alg);
    // A fresh matcher per call; tests expect exactly 1 for two descriptors of the same pixels.
    return matcher.match(a, b);
  }

  // Hands out one byte a read, so the native side has to read on until its bytes arrive.
  class Trickle : MemoryStream {
    /// <summary>
    /// Capping count at 1 makes every read return at most one byte, even when more remain.
    /// </summary>
    public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, Math.Min(count, 1));
  }

  [Fact]
  public void TheSameBoxMatchesWithOneAndAnotherLess() {
    // Two bright blocks, the right one with a dark 8 x 6 hole, so the two detected boxes hold
    // different pixels; the test relies on the detector returning at least two boxes.
    using var image = new Canvas(64, 32).Fill(4, 4, 20, 24, 255).Fill(36, 4, 24, 24, 255).Fill(40, 10, 8, 6, 0).ToImage();
    using var detector = IDetector.create(Config, DETECTOR_TYPE.DEFAULT);
    var faces = detector.detect(image);
    using var extractor = IExtractor.create(Config, Alg);
    using Descriptor a = extractor.enroll(image, faces[0]), again = extractor.enroll(image, faces[0]), b = extractor.enroll(image, faces[1]);
    // Enrolling the same box twice must match at exactly 1, so enrollment is repeatable for the
    // same input.
    Assert.Equal(1f, Match(a, again));
    Assert.InRange(Match(a, b), 0f, 0.99f);
  }

  [Fact]
  public void TheFormHoldsAlgorithmCountAndGridMeansRowByRow() {
    using var image = new Canvas(16, 16).Fill(0, 0, 8, 16, 255).ToImage();
    using var box = new IRect(0, 0, 16, 16);
    using var extractor = IExtractor.create(Config, Alg);
    using var face = extractor.enroll(image, box);
    // Sized to the algorithm's maximum; SerializeTo is expected to fill it exactly and return that
    // byte count.
    var form = new byte[Descriptor.get_max_serialized_size(Alg)];
    Assert.Equal(form.Length, face.SerializeTo(form));
    // The form starts with the algorithm as an Int32 at offset 0 and the value count 64 as a
    // UInt32 at offset 4.
    Assert.Equal(((int)Alg, 64u), (BitConverter.ToInt32(form, 0), BitConverter.ToUInt32(form, 4)));
    var values = Enumerable.Range(0, 64).Select(i => BitConverter.ToSingle(form, 8 + 4 * i));
    // The 16 x 16 image splits into an 8 x 8 grid of 2 x 2 cells stored row by row, so i % 8 is
    // the column. Columns 0 to 3 cover the bright x 0 to 7 and read 1; the rest read 0. For
    // example, i = 11 is row 1, column 3, so it reads 1.
    Assert.Equal(Enumerable.Range(0, 64).Select(i => i % 8 < 4 ? 1f : 0f), values);
  }

  [Fact]
  public void EmptyBoxesAndOtherAlgorithmsGiveThePartsErrors() {
    // Left unfilled; enrolling the full box below still succeeds, so only the bad boxes cause the
    // extraction errors.
    using var image = new Canvas(16, 16).ToImage();
    using var extractor = IExtractor.create(Config, Alg);
    // Width 0 makes this box empty; the next one starts at 20, 20, past the 16 x 16 image.
    using var empty = new IRect(4, 4, 0, 8);
    using var outside = new IRect(20, 20, 8, 8);
    Assert.Throws<ExtractionError>(() => extractor.enroll(image, empty));
    Assert.Throws<ExtractionError>(() => extractor.enroll(image, outside));
    using var other = IExtractor.create(Config, RECOGNITION_ALGO.ALG1);
    using var box = new IRect(0, 0, 16, 16);
    using Descriptor a = extractor.enroll(image, box), b = other.enroll(image, box);
    // a holds Alg and b ALG1, and the Alg matcher rejects the mixed pair.
    Assert.Throws<MatcherError>(() => Match(a, b));
  }

  [Fact]
  public void DescriptorSurvivesStreamAndSpan() {
    using var face = Face(2);
    using var stream = new Trickle();
    face.SerializeTo(stream);
    // Writing leaves the position at the end, so it is rewound before reading back.
    stream.Position = 0;
    using var fromStream = Descriptor.DeserializeFrom(Alg, stream);
    Assert.Equal(1f, Match(face, fromStream));
    var span = new byte[Descriptor.get_max_serialized_size(Alg)];
    // written may be below the buffer length, so only that prefix is passed on.
    int written = face.SerializeTo(span);
    using var fromSpan = Descriptor.DeserializeFrom(Alg, new ReadOnlySpan<byte>(span, 0, written));
    Assert.Equal(1f, Match(face, fromSpan));
  }

  [Fact]
  public void BadFormsBuffersAndStreamsGiveDescriptorError() {
    using var face = Face(1);
    var form = new byte[Descriptor.get_max_serialized_size(Alg)];
    face.SerializeTo(form);
    // One byte short of the size the call above filled completely, so the form cannot fit.
    Assert.Throws<DescriptorError>(() => face.SerializeTo(new byte[form.Length - 1]));
    Assert.Throws<DescriptorError>(() => Descriptor.DeserializeFrom(RECOGNITION_ALGO.ALG2, form));
    Assert.Throws<DescriptorError>(() => Descriptor.DeserializeFrom(Alg, new MemoryStream(form, 0, form.Length - 1)));
    var readOnly = Assert.Throws<DescriptorError>(() => face.SerializeTo(new MemoryStream(form, false)));
    Assert.Contains("does not support writing", readOnly.Message);
    // A MemoryStream over a fixed 8-byte array cannot grow, and the form holds 8 header bytes plus
    // 64 floats.
    Assert.Throws<DescriptorError>(() => face.SerializeTo(new MemoryStream(new byte[8])));
  }

  /// <summary>
  /// Six entries keyed (person, photo): persons 1 to 3, photos 0 and 1. The caller disposes the
  /// database.
  /// </summary>
  static IDatabase ThreePeople() {
    var db = IDatabase.create(Config, Alg);
    for (int person = 1; person <= 3; person++)
      for (int photo = 0; photo < 2; photo++) {
        using var face = Face(person, photo);
        db.add(person, photo, face);
      }
    return db;
  }

  /// <summary>
  /// Keeps result order, so array assertions check ranking as well as membership.
  /// </summary>
  static (int, int)[] Found(System.Collections.Generic.List<DatabaseMatchItem> items) =>
    items.Select(item => (item.person_id, item.photo_id)).ToArray();

  [Fact]
  public void DatabaseFindsTheRightPersonFirst() {
    using var db = ThreePeople();
    using var query = Face(2, 1);
    // The query equals stored (2, 1), so that comes first; (2, 0) is the same person's bar at
    // another height and ranks second.
    Assert.Equal(new[] { (2, 1), (2, 0) }, Found(db.match_photo(query, 2, 0.5f)));
    var persons = db.match_person(query, 3, 0.5f);
    Assert.Equal((2, 1), (persons[0].person_id, persons[0].photo_id));
    // The three results cover three distinct persons, led by the best person's best photo.
    Assert.Equal(3, persons.Select(item => item.person_id).Distinct().Count());
    Assert.Single(db.match_person(query, 1, 0.5f));
  }

  [Fact]
  public void DatabaseHasDelAndSet() {
    using var db = ThreePeople();
    using var query = Face(2, 1);
    // del(person, photo) removes one entry and del(person) the rest of that person's, taking the
    // size from 6 to 4.
    db.del(2, 1);
    Assert.False(db.has(2, 1));
    Assert.True(db.has(2, 0));
    db.del(2);
    Assert.Equal((4u, false), (db.size(), db.has(2, 0)));
    // set overwrites (3, 0) with the query and adds the absent (4, 0), so the size goes from 4 to
    // 5 and both lead the match.
    db.set(3, 0, query);
    db.set(4, 0, query);
    Assert.Equal(5u, db.size());
    Assert.Equal(new[] { (3, 0), (4, 0) }, Found(db.match_photo(query, 2, 0.5f)));
  }

  [Fact]
  public void DatabaseComesBackWholeFromStreamAndSpan() {
    using var db = ThreePeople();
    using var query = Face(3, 1);
    using var stream = new Trickle();
    db.SerializeTo(stream);
    using var fromStream = IDatabase.create(Config, Alg);
    using var face = Face(1);
    // The size of 6 after loading shows DeserializeFrom replaces this extra entry instead of
    // adding to it.
    fromStream.add(9, 9, face);
    stream.Position = 0;
    fromStream.DeserializeFrom(stream);
    using var fromSpan = IDatabase.create(Config, Alg);
    // ToArray returns all written bytes whatever the position, so the span load needs no rewind.
    fromSpan.DeserializeFrom(stream.ToArray());
    foreach (var copy in new[] { fromStream, fromSpan }) {
      Assert.Equal(6u, copy.size());
      var expected = db.match_photo(query, 6, 0.5f);
      var got = copy.match_photo(query, 6, 0.5f);
      Assert.All(expected.Zip(got), pair => Assert.True(FaceSdk.Main.Equals(pair.First, pair.Second)));
    }
    Assert.Throws<DatabaseError>(() => fromSpan.DeserializeFrom(stream.ToArray().AsSpan(0, (int)stream.Length - 1)));
    // The failed load leaves the six loaded entries in place.
    Assert.Equal(6u, fromSpan.size());
  }

  [Fact]
  public void DatabaseRejectsAPairTwiceAndOtherAlgorithms() {
    using var db = ThreePeople();
    using var face = Face(1);
    // add refuses a key already present; set is the way to overwrite.
    Assert.Throws<DatabaseError>(() => db.add(1, 0, face));
    using var other = IDatabase.create(Config, RECOGNITION_ALGO.ALG1);
    // An ALG1 database refuses an Alg descriptor both when adding and when matching.
    Assert.Throws<DatabaseError>(() => other.add(5, 0, face));
    Assert.Throws<DatabaseError>(() => other.match_photo(face, 1, 0.5f));
  }

  [Fact]
  public void ArchiveSearchesByTimeAndGroupAndErases() {
    using var archive = IArchive.create(Config, Alg);
    using Descriptor one = Face(1), two = Face(2);
    // Entries are (timestamp, group, face id, descriptor), added out of time order.
    archive.add(30, 1, 100, one);
    archive.add(10, 1, 101, one);
    archive.add(20, 1, 102, two);
    archive.add(20, 2, 103, one);
    // begin_time and end_time are the smallest and largest timestamps, not the first and last
    // added.
    Assert.Equal((10ul, 30ul), (archive.begin_time(), archive.end_time()));
    // Time 15 to 30 in group 1 leaves face 100 at 30 and face 102 at 20. Face 101 is too early and
    // 103 is in group 2. The exact match 100 ranks first.
    var found = archive.search(15, 30, 1, one, 5, 0.5f);
    Assert.Equal(new[] { 100, 102 }, found.Select(item => item.face_id));
    Assert.Equal((30ul, 1, 1f), (found[0].timestamp, found[0].group_id, found[0].score));
    // A limit of 1 returns one item even though several qualify.
    Assert.Single(archive.search(0, 100, 1, one, 1, 0.5f));
    archive.erase(20);
    // erase(20) removed the entries at 10, 20 and 20, so it drops everything up to and including
    // that time.
    Assert.Equal((1u, 30ul, 30ul), (archive.size(), archive.begin_time(), archive.end_time()));
  }

  [Fact]
  public void MainEqualsTellsEqualMatchItemsFromDifferentOnes() {
    using DatabaseMatchItem a = new DatabaseMatchItem { person_id = 1, photo_id = 2, score = 0.5f }, b = new DatabaseMatchItem { person_id = 1, photo_id = 2, score = 0.5f };
    // Equal fields give true; changing only photo_id, or below only timestamp, gives false.
    Assert.True(FaceSdk.Main.Equals(a, b));
    b.photo_id = 3;
    Assert.False(FaceSdk.Main.Equals(a, b));
    using ArchiveMatchItem c = new ArchiveMatchItem { timestamp = 7, group_id = 1, face_id = 2, score = 0.5f }, d = new ArchiveMatchItem { timestamp = 7, group_id = 1, face_id = 2, score = 0.5f };
    Assert.True(FaceSdk.Main.Equals(c, d));
    d.timestamp = 8;
    Assert.False(FaceSdk.Main.Equals(c, d));
  }
}

}

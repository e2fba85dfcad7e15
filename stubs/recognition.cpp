// Stand-in for the native face-analysis engine, which can't be had here: IExtractor, IMatcher,
// Descriptor, the stream directors, IDatabase and IArchive. A descriptor is the mean gray of an
// 8 x 8 grid over the box.
#include "faces.h"

namespace {

constexpr int ALGORITHMS = 5;   // RECOGNITION_ALGO: ALG1 .. ALG5
constexpr uint32_t VALUES = 64; // an 8 x 8 grid
const char* const ALGORITHM_NAMES[ALGORITHMS] = {"ALG1", "ALG2", "ALG3", "ALG4", "ALG5"};

struct Descriptor {
  int alg = 0;
  std::vector<float> values;
};

struct Extractor {
  int alg;
};

struct Matcher {
  int alg;
};

// A descriptor of alg, else code.
const Descriptor& of_algorithm(const Descriptor& d, int alg, int code) {
  if (d.alg != alg) fail(code, "a descriptor of another algorithm");
  return d;
}

// 1 - (Euclidean distance of the values) / 8, at least 0; both descriptors must be of alg and of
// one length, else code.
float similarity(const Descriptor& a, const Descriptor& b, int alg, int code) {
  if (a.alg != alg || b.alg != alg || a.values.size() != b.values.size())
    fail(code, "descriptors of another algorithm or length");
  double sq = 0;
  for (size_t i = 0; i < a.values.size(); i++) sq += ((double)a.values[i] - b.values[i]) * ((double)a.values[i] - b.values[i]);
  return (float)std::max(0.0, 1 - std::sqrt(sq) / 8);
}

// IStreamReader and IStreamWriter. The base classes are an empty stream, which is what the C# base
// methods reach; the directors call the C# overrides that director_connect hands over.
struct StreamReader {
  bool failed = false;
  virtual ~StreamReader() = default;
  virtual uint64_t read(void*, uint64_t) { return 0; }
  virtual bool seek(int64_t) { return false; }
  virtual void mark_failed() { failed = true; }
  virtual bool is_failed() { return failed; }
};

struct ReaderDirector : StreamReader {
  uint64_t (*read_fn)(void*, uint64_t) = nullptr;
  BOOL (*seek_fn)(int64_t) = nullptr;
  void (*mark_failed_fn)() = nullptr;
  BOOL (*is_failed_fn)() = nullptr;
  uint64_t read(void* dst, uint64_t size) override { return read_fn ? read_fn(dst, size) : StreamReader::read(dst, size); }
  bool seek(int64_t offset) override { return seek_fn ? seek_fn(offset) != 0 : StreamReader::seek(offset); }
  void mark_failed() override { mark_failed_fn ? mark_failed_fn() : StreamReader::mark_failed(); }
  bool is_failed() override { return is_failed_fn ? is_failed_fn() != 0 : StreamReader::is_failed(); }
};

struct StreamWriter {
  virtual ~StreamWriter() = default;
  virtual bool write(const void*, uint64_t) { return false; }
};

struct WriterDirector : StreamWriter {
  BOOL (*write_fn)(const void*, uint64_t) = nullptr;
  bool write(const void* src, uint64_t size) override { return write_fn ? write_fn(src, size) != 0 : StreamWriter::write(src, size); }
};

// ---- serialised forms: little-endian int32/uint32/float32 ----

void put(std::vector<uint8_t>& out, uint32_t v) {
  for (int i = 0; i < 4; i++) out.push_back((uint8_t)(v >> 8 * i));
}

void put(std::vector<uint8_t>& out, const Descriptor& d) {
  put(out, (uint32_t)d.alg);
  put(out, (uint32_t)d.values.size());
  for (float v : d.values) {
    uint32_t bits;
    std::memcpy(&bits, &v, 4);
    put(out, bits);
  }
}

// A form handed over: written to a caller's buffer (a buffer too small: DescriptorError) or to a
// stream writer (a false write: code).
size_t to_buffer(const std::vector<uint8_t>& form, void* dst, int64_t size) {
  if ((int64_t)form.size() > size) fail(DescriptorError, "buffer too small for the descriptor");
  std::memcpy(dst, form.data(), form.size());
  return form.size();
}

void to_writer(const std::vector<uint8_t>& form, void* writer, int code) {
  if (!deref<StreamWriter>(writer).write(form.data(), form.size())) fail(code, "the stream could not be written");
}

// Where a form is read from: a caller's buffer, or a stream reader read until the bytes arrive or
// read returns 0. A cut-off form is code.
struct Input {
  int code;
  StreamReader* reader = nullptr;
  const uint8_t* data = nullptr;
  size_t size = 0, pos = 0;

  static Input buffer(const void* data, int64_t size, int code) {
    return Input{code, nullptr, static_cast<const uint8_t*>(data), (size_t)size};
  }

  void get(uint8_t* dst, size_t n) {
    if (!reader) {
      if (size - pos < n) fail(code, "the serialised form is cut off");
      std::memcpy(dst, data + pos, n);
      pos += n;
      return;
    }
    for (size_t done = 0; done < n;) {
      uint64_t got = reader->read(dst + done, n - done);
      if (got == 0) fail(code, "the serialised form is cut off");
      done += (size_t)std::min<uint64_t>(got, n - done);
    }
  }

  uint32_t u32() {
    uint8_t b[4];
    get(b, 4);
    return b[0] | b[1] << 8 | b[2] << 16 | (uint32_t)b[3] << 24;
  }

  Descriptor descriptor(int alg) {
    Descriptor d;
    d.alg = (int32_t)u32();
    of_algorithm(d, alg, code);
    uint32_t count = u32();
    for (uint32_t i = 0; i < count; ++i) {
      uint32_t bits = u32();
      std::memcpy(&d.values.emplace_back(), &bits, 4);
    }
    return d;
  }
};

std::vector<uint8_t> form_of(const Descriptor& d) {
  std::vector<uint8_t> form;
  put(form, d);
  return form;
}

// ---- IDatabase, IArchive and their match items ----

struct DatabaseMatchItem {
  int person_id = 0, photo_id = 0;
  float score = 0;
};

struct ArchiveMatchItem {
  uint64_t timestamp = 0;
  int group_id = 0, face_id = 0;
  float score = 0;
};

// The top_k items by score, highest first.
template <class Item> std::vector<Item>* top(std::vector<Item> items, uint32_t top_k) {
  std::stable_sort(items.begin(), items.end(), [](const Item& a, const Item& b) { return a.score > b.score; });
  if (items.size() > top_k) items.resize(top_k);
  return new std::vector<Item>(std::move(items));
}

struct Database {
  struct Entry {
    int person, photo;
    Descriptor desc;
  };
  int alg;
  std::vector<Entry> entries;

  Entry* find(int person, int photo) {
    for (Entry& e : entries)
      if (e.person == person && e.photo == photo) return &e;
    return nullptr;
  }
  void add(int person, int photo, const Descriptor& d) {
    of_algorithm(d, alg, DatabaseError);
    if (find(person, photo)) fail(DatabaseError, "the database already holds this person and photo");
    entries.push_back(Entry{person, photo, d});
  }
  std::vector<DatabaseMatchItem> scores(const Descriptor& d) const {
    of_algorithm(d, alg, DatabaseError);
    std::vector<DatabaseMatchItem> items;
    for (const Entry& e : entries) items.push_back(DatabaseMatchItem{e.person, e.photo, similarity(d, e.desc, alg, DatabaseError)});
    return items;
  }
  // The count, then each entry: person, photo, serialised descriptor.
  void read(Input in) {
    Database copy{alg, {}};
    for (uint32_t n = in.u32(); n > 0; n--) {
      int person = (int32_t)in.u32(), photo = (int32_t)in.u32();
      copy.add(person, photo, in.descriptor(alg));
    }
    entries.swap(copy.entries);
  }
};

struct Archive {
  struct Entry {
    uint64_t timestamp;
    int group, face;
    Descriptor desc;
  };
  int alg;
  std::vector<Entry> entries;

  // The oldest or the newest timestamp, 0 when empty.
  uint64_t time(bool newest) const {
    uint64_t t = entries.empty() ? 0 : entries[0].timestamp;
    for (const Entry& e : entries) t = newest ? std::max(t, e.timestamp) : std::min(t, e.timestamp);
    return t;
  }
};

} // namespace

// ---- IExtractor, IMatcher ----

SDK_ENTRY(void*, IExtractor_create, (void*, int alg), { return new Extractor{algorithm(alg, ALGORITHMS)}; })
SDK_ENTRY(void*, IExtractor_clone, (void* p), { return new Extractor(deref<Extractor>(p)); })
SDK_ENTRY(void, delete_IExtractor, (void* p), { delete static_cast<Extractor*>(p); })
SDK_ENTRY(void*, IExtractor_enroll, (void* p, void* image, void* bbox), {
  Descriptor d{deref<Extractor>(p).alg, {}};
  const Image8U& pixels = image_with_pixels<uint8_t>(image);
  Box b = clip(pixels, box_of(deref<Rect<int>>(bbox)), ExtractionError);
  // Row by row; a cell of a box narrower or lower than 8 pixels is at least one pixel.
  for (int i = 0; i < 8; i++)
    for (int j = 0; j < 8; j++) {
      Box cell{b.x0 + b.w() * j / 8, b.y0 + b.h() * i / 8, 0, 0};
      cell.x1 = std::max(cell.x0 + 1, b.x0 + b.w() * (j + 1) / 8);
      cell.y1 = std::max(cell.y0 + 1, b.y0 + b.h() * (i + 1) / 8);
      d.values.push_back((float)mean(pixels, cell));
    }
  return new Descriptor(std::move(d));
})

SDK_ENTRY(void*, IMatcher_create, (void*, int alg), { return new Matcher{algorithm(alg, ALGORITHMS)}; })
SDK_ENTRY(void*, IMatcher_clone, (void* p), { return new Matcher(deref<Matcher>(p)); })
SDK_ENTRY(void, delete_IMatcher, (void* p), { delete static_cast<Matcher*>(p); })
SDK_ENTRY(float, IMatcher_match, (void* p, void* a, void* b), {
  return similarity(deref<Descriptor>(a), deref<Descriptor>(b), deref<Matcher>(p).alg, MatcherError);
})

// ---- Descriptor ----

SDK_ENTRY(void*, new_Descriptor__SWIG_0, (), { return new Descriptor(); })
SDK_ENTRY(void*, new_Descriptor__SWIG_1, (void* other), { return new Descriptor(deref<Descriptor>(other)); })
SDK_ENTRY(void, delete_Descriptor, (void* p), { delete static_cast<Descriptor*>(p); })
SDK_ENTRY(void, Descriptor_Swap, (void* a, void* b), { std::swap(deref<Descriptor>(a), deref<Descriptor>(b)); })
SDK_ENTRY(char*, Descriptor_get_algorithm_name, (int alg), { return malloc_string(ALGORITHM_NAMES[algorithm(alg, ALGORITHMS)]); })
SDK_ENTRY(uint32_t, Descriptor_get_max_serialized_size, (int alg), {
  algorithm(alg, ALGORITHMS);
  return 8 + 4 * VALUES;
})

SDK_ENTRY(uint32_t, Descriptor_serialize_into, (void* p, void* buffer, uint32_t size), {
  return (uint32_t)to_buffer(form_of(deref<Descriptor>(p)), buffer, size);
})
SDK_ENTRY(int, Descriptor_SerializeToImpl__SWIG_1, (void* p, void* span, int size), {
  return (int)to_buffer(form_of(deref<Descriptor>(p)), span, size);
})
SDK_ENTRY(void, Descriptor_SerializeToImpl__SWIG_0, (void* p, void* writer), {
  to_writer(form_of(deref<Descriptor>(p)), writer, DescriptorError);
})

// deserialize_from reads a form of the descriptor's own algorithm into it.
SDK_ENTRY(uint32_t, Descriptor_deserialize_from, (void* p, void* buffer, uint32_t size), {
  Descriptor& d = deref<Descriptor>(p);
  Input in = Input::buffer(buffer, size, DescriptorError);
  d = in.descriptor(d.alg);
  return (uint32_t)in.pos;
})
SDK_ENTRY(void*, Descriptor_DeserializeFromImpl__SWIG_1, (int alg, void* span, int size), {
  return new Descriptor(Input::buffer(span, size, DescriptorError).descriptor(algorithm(alg, ALGORITHMS)));
})
SDK_ENTRY(void*, Descriptor_DeserializeFromImpl__SWIG_0, (int alg, void* reader), {
  return new Descriptor(Input{DescriptorError, &deref<StreamReader>(reader)}.descriptor(algorithm(alg, ALGORITHMS)));
})

// ---- the stream directors ----

SDK_ENTRY(void*, new_IStreamReader, (), { return static_cast<StreamReader*>(new ReaderDirector()); })
SDK_ENTRY(void, delete_IStreamReader, (void* p), { delete static_cast<StreamReader*>(p); })
SDK_ENTRY(void, IStreamReader_director_connect,
          (void* p, uint64_t (*read)(void*, uint64_t), BOOL (*seek)(int64_t), void (*mark_failed)(), BOOL (*is_failed)()), {
  ReaderDirector& director = static_cast<ReaderDirector&>(deref<StreamReader>(p));
  director.read_fn = read;
  director.seek_fn = seek;
  director.mark_failed_fn = mark_failed;
  director.is_failed_fn = is_failed;
})
SDK_ENTRY(uint64_t, IStreamReader_read, (void* p, void* dst, uint64_t size), { return deref<StreamReader>(p).StreamReader::read(dst, size); })
SDK_ENTRY(BOOL, IStreamReader_seek, (void* p, int64_t offset), { return deref<StreamReader>(p).StreamReader::seek(offset); })
SDK_ENTRY(void, IStreamReader_mark_failed, (void* p), { deref<StreamReader>(p).StreamReader::mark_failed(); })
SDK_ENTRY(BOOL, IStreamReader_is_failed, (void* p), { return deref<StreamReader>(p).StreamReader::is_failed(); })

SDK_ENTRY(void*, new_IStreamWriter, (), { return static_cast<StreamWriter*>(new WriterDirector()); })
SDK_ENTRY(void, delete_IStreamWriter, (void* p), { delete static_cast<StreamWriter*>(p); })
SDK_ENTRY(void, IStreamWriter_director_connect, (void* p, BOOL (*write)(const void*, uint64_t)), {
  static_cast<WriterDirector&>(deref<StreamWriter>(p)).write_fn = write;
})
SDK_ENTRY(BOOL, IStreamWriter_write, (void* p, void* src, uint64_t size), { return deref<StreamWriter>(p).StreamWriter::write(src, size); })

// ---- the match items ----

NEW_DELETE(DatabaseMatchItem, DatabaseMatchItem)
FIELD(DatabaseMatchItem, DatabaseMatchItem, person_id, int)
FIELD(DatabaseMatchItem, DatabaseMatchItem, photo_id, int)
FIELD(DatabaseMatchItem, DatabaseMatchItem, score, float)
NEW_DELETE(ArchiveMatchItem, ArchiveMatchItem)
FIELD(ArchiveMatchItem, ArchiveMatchItem, timestamp, uint64_t)
FIELD(ArchiveMatchItem, ArchiveMatchItem, group_id, int)
FIELD(ArchiveMatchItem, ArchiveMatchItem, face_id, int)
FIELD(ArchiveMatchItem, ArchiveMatchItem, score, float)
VECTOR_ENTRIES(IntermediateDatabaseMatchItemVector, DatabaseMatchItem)
VECTOR_ENTRIES(IntermediateArchiveMatchItemVector, ArchiveMatchItem)

SDK_ENTRY(BOOL, Equals__SWIG_0, (void* a, void* b), {
  const DatabaseMatchItem &x = deref<DatabaseMatchItem>(a), &y = deref<DatabaseMatchItem>(b);
  return x.person_id == y.person_id && x.photo_id == y.photo_id && x.score == y.score;
})
SDK_ENTRY(BOOL, Equals__SWIG_1, (void* a, void* b), {
  const ArchiveMatchItem &x = deref<ArchiveMatchItem>(a), &y = deref<ArchiveMatchItem>(b);
  return x.timestamp == y.timestamp && x.group_id == y.group_id && x.face_id == y.face_id && x.score == y.score;
})

// ---- IDatabase ----

SDK_ENTRY(void*, IDatabase_create, (void*, int alg), { return new Database{algorithm(alg, ALGORITHMS), {}}; })
SDK_ENTRY(void, delete_IDatabase, (void* p), { delete static_cast<Database*>(p); })
SDK_ENTRY(void, IDatabase_add, (void* p, int person, int photo, void* desc), { deref<Database>(p).add(person, photo, deref<Descriptor>(desc)); })
SDK_ENTRY(void, IDatabase_set, (void* p, int person, int photo, void* desc), {
  Database& db = deref<Database>(p);
  if (Database::Entry* e = db.find(person, photo))
    e->desc = of_algorithm(deref<Descriptor>(desc), db.alg, DatabaseError);
  else
    db.add(person, photo, deref<Descriptor>(desc));
})
SDK_ENTRY(BOOL, IDatabase_has, (void* p, int person, int photo), { return deref<Database>(p).find(person, photo) != nullptr; })
SDK_ENTRY(void, IDatabase_del__SWIG_0, (void* p, int person, int photo), {
  std::vector<Database::Entry>& entries = deref<Database>(p).entries;
  entries.erase(std::remove_if(entries.begin(), entries.end(), [&](const Database::Entry& e) { return e.person == person && e.photo == photo; }), entries.end());
})
SDK_ENTRY(void, IDatabase_del__SWIG_1, (void* p, int person), {
  std::vector<Database::Entry>& entries = deref<Database>(p).entries;
  entries.erase(std::remove_if(entries.begin(), entries.end(), [&](const Database::Entry& e) { return e.person == person; }), entries.end());
})
SDK_ENTRY(uint32_t, IDatabase_size, (void* p), { return (uint32_t)deref<Database>(p).entries.size(); })
SDK_ENTRY(BOOL, IDatabase_empty, (void* p), { return deref<Database>(p).entries.empty(); })
SDK_ENTRY(uint32_t, IDatabase_capacity, (void* p), { return (uint32_t)deref<Database>(p).entries.capacity(); })
SDK_ENTRY(void, IDatabase_reserve, (void* p, uint32_t n), { deref<Database>(p).entries.reserve(n); })
SDK_ENTRY(void, IDatabase_shrink_to_fit, (void* p), { deref<Database>(p).entries.shrink_to_fit(); })
SDK_ENTRY(void, IDatabase_clear, (void* p), { deref<Database>(p).entries.clear(); })

// The stand-in searches exactly: accuracy changes nothing.
SDK_ENTRY(void*, IDatabase_match_photo, (void* p, void* desc, uint32_t top_k, float), {
  return top(deref<Database>(p).scores(deref<Descriptor>(desc)), top_k);
})
SDK_ENTRY(void*, IDatabase_match_person, (void* p, void* desc, uint32_t top_k, float), {
  std::vector<DatabaseMatchItem> best;
  for (const DatabaseMatchItem& item : deref<Database>(p).scores(deref<Descriptor>(desc))) {
    auto same = std::find_if(best.begin(), best.end(), [&](const DatabaseMatchItem& b) { return b.person_id == item.person_id; });
    if (same == best.end())
      best.push_back(item);
    else if (item.score > same->score)
      *same = item;
  }
  return top(best, top_k);
})

SDK_ENTRY(void, IDatabase_SerializeToImpl, (void* p, void* writer), {
  const Database& db = deref<Database>(p);
  std::vector<uint8_t> form;
  put(form, (uint32_t)db.entries.size());
  for (const Database::Entry& e : db.entries) {
    put(form, (uint32_t)e.person);
    put(form, (uint32_t)e.photo);
    put(form, e.desc);
  }
  to_writer(form, writer, DatabaseError);
})
SDK_ENTRY(void, IDatabase_DeserializeFromImpl__SWIG_0, (void* p, void* reader), {
  deref<Database>(p).read(Input{DatabaseError, &deref<StreamReader>(reader)});
})
SDK_ENTRY(void, IDatabase_DeserializeFromImpl__SWIG_1, (void* p, void* span, int size), {
  deref<Database>(p).read(Input::buffer(span, size, DatabaseError));
})

// ---- IArchive ----

SDK_ENTRY(void*, IArchive_create, (void*, int alg), { return new Archive{algorithm(alg, ALGORITHMS), {}}; })
SDK_ENTRY(void, delete_IArchive, (void* p), { delete static_cast<Archive*>(p); })
SDK_ENTRY(void, IArchive_add, (void* p, uint64_t timestamp, int group, int face, void* desc), {
  Archive& archive = deref<Archive>(p);
  archive.entries.push_back(Archive::Entry{timestamp, group, face, of_algorithm(deref<Descriptor>(desc), archive.alg, ArchiveError)});
})
SDK_ENTRY(uint32_t, IArchive_size, (void* p), { return (uint32_t)deref<Archive>(p).entries.size(); })
SDK_ENTRY(BOOL, IArchive_empty, (void* p), { return deref<Archive>(p).entries.empty(); })
SDK_ENTRY(uint32_t, IArchive_capacity, (void* p), { return (uint32_t)deref<Archive>(p).entries.capacity(); })
SDK_ENTRY(uint64_t, IArchive_begin_time, (void* p), { return deref<Archive>(p).time(false); })
SDK_ENTRY(uint64_t, IArchive_end_time, (void* p), { return deref<Archive>(p).time(true); })
SDK_ENTRY(void, IArchive_erase, (void* p, uint64_t timestamp), {
  std::vector<Archive::Entry>& entries = deref<Archive>(p).entries;
  entries.erase(std::remove_if(entries.begin(), entries.end(), [&](const Archive::Entry& e) { return e.timestamp <= timestamp; }), entries.end());
})
SDK_ENTRY(void*, IArchive_search, (void* p, uint64_t begin, uint64_t end, int group, void* desc, uint32_t top_k, float), {
  const Archive& archive = deref<Archive>(p);
  const Descriptor& d = of_algorithm(deref<Descriptor>(desc), archive.alg, ArchiveError);
  std::vector<ArchiveMatchItem> items;
  for (const Archive::Entry& e : archive.entries)
    if (begin <= e.timestamp && e.timestamp <= end && e.group == group)
      items.push_back(ArchiveMatchItem{e.timestamp, e.group, e.face, similarity(d, e.desc, archive.alg, ArchiveError)});
  return top(items, top_k);
})

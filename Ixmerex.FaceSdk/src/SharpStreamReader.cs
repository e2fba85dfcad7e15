/*
 * Adapts a readable, seekable .NET Stream to IStreamReader, copying bytes into unmanaged memory
 * through a lazily created 4096-byte managed buffer. The constructor throws DescriptorError for
 * streams that cannot read or seek; after that, read and seek report trouble only through return
 * values, and the failed flag changes only via mark_failed.
 */
using System;
using System.IO;

namespace Ixmerex.FaceSdk {

  class SharpStreamReader : IStreamReader {

    public SharpStreamReader(Stream stream) {
      m_failed = false;
      m_stream = stream;
      if (!m_stream.CanRead) {
        throw new DescriptorError("Given input stream does not support reading");
      }
      if (!m_stream.CanSeek) {
        throw new DescriptorError("Given input stream does not support seeking");
      }
    }

    public override ulong read(IntPtr dst_ptr, ulong dst_size) {
      try {
        if (m_buffer == null) {
          m_buffer = new byte[StreamBufferSize];
        }
        // One call moves at most 4096 bytes: asking for 10000 yields at most 4096, so more must be
        // requested again.
        int tocopy = (int)Math.Min(dst_size, (ulong)m_buffer.Length);
        int got = m_stream.Read(m_buffer, 0, tocopy);
        if (got <= 0) {
          return 0;
        }
        System.Runtime.InteropServices.Marshal.Copy(m_buffer, 0, dst_ptr, got);
        return (ulong)got;
      } catch (Exception) {}

      // Zero covers both end of stream and a caught exception, so the two look the same to the
      // caller.
      return 0;
    }

    /// <summary>
    /// The offset is relative to the current position, not the start of the stream.
    /// </summary>
    public override bool seek(long offset) {
      try {
        m_stream.Seek(offset, SeekOrigin.Current);
        return true;
      } catch (Exception) {}
      return false;
    }

    public override void mark_failed() {
      m_failed = true;
    }

    public override bool is_failed() {
      return m_failed;
    }

    const int StreamBufferSize = 4096;
    Stream m_stream;
    bool m_failed;
    byte[] m_buffer;
  }
}

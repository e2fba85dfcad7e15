/*
 * Adapts a writable .NET Stream to IStreamWriter, copying unmanaged bytes into the stream through
 * a reused 4096-byte managed buffer; the constructor throws DescriptorError for unwritable
 * streams.
 */
using System;
using System.IO;

namespace Ixmerex.FaceSdk {

  class SharpStreamWriter : IStreamWriter {
    public SharpStreamWriter(Stream stream) {
      m_stream = stream;
      if (!m_stream.CanWrite) {
        throw new DescriptorError("Given output stream does not support writing");
      }
    }

    public override bool write(IntPtr src_ptr, ulong src_size) {
      try {
        if (m_buffer == null) {
          m_buffer = new byte[StreamBufferSize];
        }
        // 10000 bytes go out as 4096, 4096 and 1808; an exception returns false after earlier
        // chunks are already in the stream.
        while (src_size > 0) {
          int tocopy = (int)Math.Min(src_size, (ulong)m_buffer.Length);
          System.Runtime.InteropServices.Marshal.Copy(src_ptr, m_buffer, 0, tocopy);
          m_stream.Write(m_buffer, 0, tocopy);

          src_ptr += tocopy;
          src_size -= (ulong)tocopy;
        }
        
        return true;
      } catch (Exception) {}
      return false;
    }

    const int StreamBufferSize = 4096;
    Stream m_stream;
    byte[] m_buffer;
  }
}

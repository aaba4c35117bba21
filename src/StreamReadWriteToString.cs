using System;
using System.IO;
using System.Text;

namespace NamedPipe.Utility
{
    /// <summary>
    /// Reads and writes one string per message on a stream: its length as 4 bytes, then its UTF-8 bytes.
    /// </summary>
    public class StreamReadWriteToString
    {
        private Stream ioStream;

        public StreamReadWriteToString(Stream ioStream)
        {
            this.ioStream = ioStream;
        }

        public string ReadString()
        {
            int length = BitConverter.ToInt32(ReadBytes(4), 0);
            return Encoding.UTF8.GetString(ReadBytes(length));
        }

        public void WriteString(string outString)
        {
            byte[] outBuffer = Encoding.UTF8.GetBytes(outString);
            byte[] message = new byte[4 + outBuffer.Length];
            BitConverter.GetBytes(outBuffer.Length).CopyTo(message, 0);
            outBuffer.CopyTo(message, 4);
            // Length and text go out in one write, so the reader never sees half a message.
            ioStream.Write(message, 0, message.Length);
            ioStream.Flush();
        }

        private byte[] ReadBytes(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                n = ioStream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    throw new EndOfStreamException();
                }
            }
            return buffer;
        }
    }
}

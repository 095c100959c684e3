/*
 * Gives the SourceLoader_Custom partial class a little-endian binary cursor over one byte array.
 * The write overloads store ints, floats, doubles, bools and length-prefixed UTF-8 strings at pos
 * and advance it. The readers prefixed with r read the same layout back. No type tags are stored,
 * so reads must follow the same order and types as the writes.
 */
using System;
using System.Buffers.Binary;
using System.Text;

namespace Destiny.Game
{
    public partial class SourceLoader_Custom
    {
        /// <summary>
        /// Must be allocated large enough beforehand; a read or write that runs past its end
        /// throws.
        /// </summary>
        private byte[] buff;

        /// <summary>
        /// Offset of the next byte. Reading and writing share it, so writing then reading needs
        /// Reset in between.
        /// </summary>
        private int pos;

        /// <summary>
        /// Rewinds only the offset; the bytes in buff are neither cleared nor resized.
        /// </summary>
        private void Reset()
        {
            pos = 0;
        }

        private void write(int value)
        {
            BinaryPrimitives.WriteInt32LittleEndian(buff.AsSpan(pos), value);
            pos += 4;
        }

        private void write(float value)
        {
            BinaryPrimitives.WriteSingleLittleEndian(buff.AsSpan(pos), value);
            pos += 4;
        }

        private void write(double value)
        {
            BinaryPrimitives.WriteDoubleLittleEndian(buff.AsSpan(pos), value);
            pos += 8;
        }

        private void write(bool value)
        {
            // A bool takes exactly one byte.
            buff[pos++] = value ? (byte)1 : (byte)0;
        }

        private void write(string value)
        {
            // A null string is written like an empty one, as a null list is written like an empty list.
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            // The prefix counts UTF-8 bytes, not characters: "é" is one character but writes
            // length 2 followed by 2 bytes.
            write(bytes.Length);
            Buffer.BlockCopy(bytes, 0, buff, pos, bytes.Length);
            pos += bytes.Length;
        }

        private int rint()
        {
            int value = BinaryPrimitives.ReadInt32LittleEndian(buff.AsSpan(pos));
            pos += 4;
            return value;
        }

        private float rfloat()
        {
            float value = BinaryPrimitives.ReadSingleLittleEndian(buff.AsSpan(pos));
            pos += 4;
            return value;
        }

        private double rdouble()
        {
            double value = BinaryPrimitives.ReadDoubleLittleEndian(buff.AsSpan(pos));
            pos += 8;
            return value;
        }

        private bool rbool()
        {
            // Any nonzero byte reads as true, not only 1.
            return buff[pos++] != 0;
        }

        private string rstring()
        {
            int length = rint();
            // A negative length read from corrupt data makes GetString throw.
            string value = Encoding.UTF8.GetString(buff, pos, length);
            pos += length;
            return value;
        }
    }
}

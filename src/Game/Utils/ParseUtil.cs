/*
 * Reads config-table fields from a MemoryStream one after another, each call consuming exactly one
 * field's bytes, so callers must read fields in the order they were written. Every read goes
 * through ReadBytes, so a stream that runs short throws instead of giving a partial value.
 */
using System.IO;
using System.Text;

namespace Game.Utils
{
    /// <summary>
    /// 配置表二进制读取（小端）：字符串为 UInt16 字节长度 + UTF-8；数组为 Int32 个数 + 元素，个数为 0 时为 null
    /// </summary>
    public static class ParseUtil
    {
        private static byte[] ReadBytes(MemoryStream ms, int count)
        {
            byte[] bytes = new byte[count];
            // A MemoryStream returns all requested bytes in one Read unless it reaches its end, so
            // a shorter count means the data ran out.
            if (ms.Read(bytes, 0, count) != count)
            {
                throw new EndOfStreamException("配置数据不完整");
            }
            return bytes;
        }

        public static int ReadInt32(MemoryStream ms)
        {
            byte[] b = ReadBytes(ms, 4);
            // Bytes 01 00 00 00 give 1, and FF FF FF FF give -1, because the byte shifted into bit
            // 31 makes the result negative.
            return b[0] | (b[1] << 8) | (b[2] << 16) | (b[3] << 24);
        }

        public static float ReadFloat32(MemoryStream ms)
        {
            return System.BitConverter.Int32BitsToSingle(ReadInt32(ms));
        }

        public static byte ReadByte(MemoryStream ms)
        {
            return ReadBytes(ms, 1)[0];
        }

        public static bool ReadBool(MemoryStream ms)
        {
            return ReadByte(ms) != 0;
        }

        public static string ReadString(MemoryStream ms)
        {
            byte[] b = ReadBytes(ms, 2);
            // A length of 0 reads no further bytes and gives an empty string, not null as the
            // arrays do.
            int length = b[0] | (b[1] << 8);
            return Encoding.UTF8.GetString(ReadBytes(ms, length));
        }

        public static int[] ReadInt32Array(MemoryStream ms)
        {
            int count = ReadInt32(ms);
            // A negative count is treated like zero: it gives null and reads no elements.
            if (count <= 0)
            {
                return null;
            }
            int[] array = new int[count];
            for (int i = 0; i < count; i++)
            {
                array[i] = ReadInt32(ms);
            }
            return array;
        }

        public static string[] ReadStringArray(MemoryStream ms)
        {
            int count = ReadInt32(ms);
            if (count <= 0)
            {
                return null;
            }
            string[] array = new string[count];
            for (int i = 0; i < count; i++)
            {
                array[i] = ReadString(ms);
            }
            return array;
        }
    }
}

/*
 * Turns protobuf bytes into a T with protobuf-net, reading through a memory stream over the array;
 * null input gives default(T) instead of an exception.
 */
using System.IO;
using ProtoBuf;

namespace Destiny.Framework
{
    public static class SerializationHelper
    {
        public static T Deserialize<T>(byte[] data)
        {
            if (data == null)
            {
                return default(T);
            }
            using (MemoryStream stream = new MemoryStream(data))
            {
                return Serializer.Deserialize<T>(stream);
            }
        }
    }
}

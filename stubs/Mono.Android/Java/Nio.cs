// Stand-in of java.nio.ByteBuffer/ByteOrder (Java.Nio in Mono.Android): a byte array written at a position in an order.
using System;

namespace Java.Nio
{
    public sealed partial class ByteOrder : Java.Lang.Object
    {
        readonly bool little;
        ByteOrder(bool little) { this.little = little; }
        public static ByteOrder BigEndian { get; } = new ByteOrder(false);
        public static ByteOrder LittleEndian { get; } = new ByteOrder(true);
        public static ByteOrder NativeOrder() => BitConverter.IsLittleEndian ? LittleEndian : BigEndian;
        internal bool Little => little;
    }

    public partial class ByteBuffer : Java.Lang.Object
    {
        readonly byte[] data;
        ByteOrder order = ByteOrder.BigEndian;
        public int Position { get; private set; }

        ByteBuffer(byte[] data) { this.data = data; }

        public static ByteBuffer Wrap(byte[] array) => new ByteBuffer(array);
        public static ByteBuffer Allocate(int capacity) => new ByteBuffer(new byte[capacity]);

        public ByteOrder Order() => order;
        public ByteBuffer Order(ByteOrder byteOrder) { order = byteOrder; return this; }
        public byte[] Array() => data;

        /// <summary>
        /// Writing past the end throws .NET's ArgumentException or IndexOutOfRangeException rather
        /// than Java's BufferOverflowException, and there is no limit to set.
        /// </summary>
        ByteBuffer Write(byte[] bytes)
        {
            if (BitConverter.IsLittleEndian != order.Little) System.Array.Reverse(bytes);
            bytes.CopyTo(data, Position);
            Position += bytes.Length;
            return this;
        }

        public ByteBuffer Put(sbyte b) { data[Position++] = unchecked((byte)b); return this; }
        public ByteBuffer Put(byte[] src) { src.CopyTo(data, Position); Position += src.Length; return this; }
        public ByteBuffer PutShort(short value) => Write(BitConverter.GetBytes(value));
        public ByteBuffer PutInt(int value) => Write(BitConverter.GetBytes(value));
        public ByteBuffer PutLong(long value) => Write(BitConverter.GetBytes(value));
        public ByteBuffer PutFloat(float value) => Write(BitConverter.GetBytes(value));
    }
}

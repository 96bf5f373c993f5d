using System;

namespace welvivel.NormeLin.Logic.UI.Extentions
{
    /// <summary>
    /// Each method returns a new value and leaves the source unchanged, so callers must assign the
    /// result back.
    /// </summary>
    public static class RegisterHelpers
    {
        /// <summary>
        /// Sets a number of bits of a byte at the specified index to the specified value
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Position of the LSB of the bitfield. Valid ranges are between 0 and 63</param>
        /// <param name="length">Length of the bitfield in bits.</param>
        /// <param name="value">Unsigned value to set.</param>
        /// <returns>New byte with the new value present in the bitfield specified</returns>
        public static ulong SetBits(this ulong b, int bit, int length, ulong value)
        {
            if ((bit < 0) || (bit > 63) || (bit + length > 64))
                throw new ArgumentOutOfRangeException(nameof(bit));

            // Example: b=0xFF, bit=4, length=2, value=1 gives mask 0x30, b&~mask=0xCF, result
            // 0xDF. Value is not checked against length, so its extra high bits are ORed in above
            // the field.
            return ((value << bit) | (b & ~(((ulong.MaxValue) >> (64 - length)) << bit)));
        }

        /// <summary>
        /// Returns a value representing the bits from index 'bit' thru index 'bit + length'
        /// </summary>
        /// <param name="b">Source byte.</param>
        /// <param name="bit">Starting index of the bitfield.</param>
        /// <param name="length">Length of the bitfield in bits.</param>
        /// <returns>Bits from start offset to offset + length</returns>
        public static ulong GetBits(this ulong b, int bit, int length)
        {
            // A length of 0 shifts by 64, which C# masks to a shift of 0, so the mask becomes all
            // ones rather than zero.
            if ((bit < 0) || (bit > 63) || (bit + length > 64))
                throw new ArgumentOutOfRangeException(nameof(bit));

            // Example: b=0xDF, bit=4, length=2 gives (0xDF>>4)&0x3 = 1.
            return ((b >> bit) & ((ulong.MaxValue) >> (64 - length)));
        }

        /// <summary>
        /// Gets the specified bit from a ulong value
        /// </summary>
        /// <param name="b">Source value</param>
        /// <param name="bit">Index of the bit to test. Range is between 0 and 63.</param>
        /// <returns>True or false depending on the value at the specified bit</returns>
        public static bool GetBit(this ulong b, int bit)
        {
            if ((bit < 0) || (bit > 63))
                throw new ArgumentOutOfRangeException(nameof(bit));

            // The 1UL literal keeps the shift 64 bits wide; a plain int 1 would only allow bits 0
            // to 31.
            return ((b & (1UL << bit)) == (1UL << bit));
        }

        /// <summary>
        /// Sets a specified bit
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Bit to set.  Range is between 0 and 63.</param>
        /// <param name="value">Value to set.  True = 1.</param>
        /// <returns>New byte with the bit set</returns>
        public static ulong SetBit(this ulong b, int bit, bool value)
        {
            if ((bit < 0) || (bit > 63))
                throw new ArgumentOutOfRangeException(nameof(bit));

            if (!value)
            {
                return (ulong)(b & ~(1UL << bit));
            }

            return (ulong)(b | (1UL << bit));
        }

        /// <summary>
        /// Sets a number of bits of a byte at the specified index to the specified value
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Starting index in the source byte</param>
        /// <param name="length">Length of the bitfield in bits.</param>
        /// <param name="value">Unsigned byte value to set</param>
        /// <returns>New byte with the new value present in the bitfield specified</returns>
        public static uint SetBits(this uint b, int bit, int length, uint value)
        {
            // As with the 64-bit form, length 0 makes the mask shift by 32, which wraps to 0 and
            // yields an all-ones mask.
            if ((bit < 0) || (bit > 31) || (bit + length > 32))
                throw new ArgumentOutOfRangeException(nameof(bit));

            // Value is not checked against length, so bits of value beyond the field spill into
            // the neighbouring bits.
            return ((value << bit) | (b & ~(((uint.MaxValue) >> (32 - length)) << bit)));
        }

        /// <summary>
        /// Returns a value representing the bits from index 'bit' thru index 'bit + length'
        /// </summary>
        /// <param name="b">Source byte.</param>
        /// <param name="bit">Starting index of the bitfield.</param>
        /// <param name="length">Length of the bitfield in bits.</param>
        /// <returns>Bits from start offset to offset + length</returns>
        public static uint GetBits(this uint b, int bit, int length)
        {
            if ((bit < 0) || (bit > 31) || (bit + length > 32))
                throw new ArgumentOutOfRangeException(nameof(bit));

            return ((b >> bit) & ((uint.MaxValue) >> (32 - length)));
        }

        /// <summary>
        /// Gets the specified bit from a uint value
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Index of the bit to test</param>
        /// <returns>True or false depending on the value at the specified bit</returns>
        public static bool GetBit(this uint b, int bit)
        {
            if ((bit < 0) || (bit > 31))
                throw new ArgumentOutOfRangeException(nameof(bit));

            return ((b & (1u << bit)) == (1u << bit));
        }

        /// <summary>
        /// Sets a specified bit
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Bit to set</param>
        /// <param name="value">Value to set.  True = 1.</param>
        /// <returns>New byte with the bit set</returns>
        public static uint SetBit(this uint b, int bit, bool value)
        {
            if ((bit < 0) || (bit > 31))
                throw new ArgumentOutOfRangeException(nameof(bit));

            if (!value)
            {
                // The int shift covers bits 0 to 31; at bit 31, 1<<31 is negative, and the uint
                // cast still gives the intended bit pattern.
                return (uint)(b & ~(1 << bit));
            }

            return (uint)(b | (1 << bit));
        }

        /// <summary>
        /// Sets a number bits of a ushort byte at the specified index to the specified value
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Starting index in the source byte</param>
        /// <param name="length">Length of the bitfield in bits.</param>
        /// <param name="value">Unsigned byte value to set</param>
        /// <returns>New byte with the new value present in the bitfield specified</returns>
        public static ushort SetBits(this ushort b, int bit, int length, ushort value)
        {
            if ((bit < 0) || (bit > 15) || (bit + length > 16))
                throw new ArgumentOutOfRangeException(nameof(bit));

            // Unlike the wider forms, an oversized value is rejected instead of spilling into
            // adjacent bits.
            if (value > (ushort.MaxValue >> (16 - length)))
                throw new ArgumentOutOfRangeException(nameof(value));

            return (ushort)((value << bit) | (b & ~((ushort.MaxValue >> (16 - length)) << bit)));
        }

        /// <summary>
        /// Returns a value representing the bits from index 'bit' thru index 'bit + length'
        /// </summary>
        /// <param name="b">Source byte.</param>
        /// <param name="bit">Starting index of the bitfield.</param>
        /// <param name="length">Length of the bitfield in bits.</param>
        /// <returns>Bits from start offset to offset + length</returns>
        public static ushort GetBits(this ushort b, int bit, int length)
        {
            // The check allows bit 16 with length 0; the shift then moves every bit out and the
            // result is 0.
            if ((bit < 0) || (bit > 16) || (bit + length > 16))
                throw new ArgumentOutOfRangeException(nameof(bit));

            return (ushort)((b >> bit) & (ushort.MaxValue >> (16 - length)));
        }

        /// <summary>
        /// Gets the specified bit from a ushort value
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Index of the bit to test</param>
        /// <returns>True or false depending on the value at the specified bit</returns>
        public static bool GetBit(this ushort b, int bit)
        {
            // Bit 16 is accepted; it lies outside a ushort, so the test always returns false for
            // it.
            if ((bit < 0) || (bit > 16))
                throw new ArgumentOutOfRangeException(nameof(bit));

            return ((b & (1 << bit)) == (1 << bit));
        }

        /// <summary>
        /// Sets a specified bit
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Bit to set</param>
        /// <param name="value">Value to set. True = 1.</param>
        /// <returns>New byte with the bit set</returns>
        public static ushort SetBit(this ushort b, int bit, bool value)
        {
            // Bit 16 passes the check; setting it is lost in the ushort cast and clearing it
            // leaves b unchanged.
            if ((bit < 0) || (bit > 16))
                throw new ArgumentOutOfRangeException(nameof(bit));

            if (!value)
            {
                return (ushort)(b & ~(1 << bit));
            }

            return (ushort)(b | (1 << bit));
        }

        /// <summary>
        /// Sets a number bits of a byte at the specified index to the specified value
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Starting index in the source byte</param>
        /// <param name="length">Length of the bitfield in bits.</param>
        /// <param name="value">Unsigned byte value to set</param>
        /// <returns>New byte with the new value present in the bitfield specified</returns>
        public static byte SetBits(this byte b, int bit, int length, byte value)
        {
            if ((bit < 0) || (bit > 7) || (bit + length > 8))
                throw new ArgumentOutOfRangeException(nameof(bit));

            // Example: length=3 allows values 0 to 7; a value of 8 throws.
            if (value > (byte.MaxValue >> (8 - length)))
                throw new ArgumentOutOfRangeException(nameof(value));

            // Example: b=0x00, bit=1, length=3, value=5 gives 5<<1 = 0x0A.
            return (byte)((value << bit) | (b & ~((byte.MaxValue >> (8 - length)) << bit)));
        }

        /// <summary>
        /// Returns a value representing the bits from index 'bit' thru index 'bit + length'
        /// </summary>
        /// <param name="b">Source byte.</param>
        /// <param name="bit">Starting index of the bitfield.</param>
        /// <param name="length">Length of the bitfield in bits.</param>
        /// <returns>Bits from start offset to offset + length</returns>
        public static byte GetBits(this byte b, int bit, int length)
        {
            if ((bit < 0) || (bit > 7) || (bit + length > 8))
                throw new ArgumentOutOfRangeException(nameof(bit));

            return (byte)((b >> bit) & (byte.MaxValue >> (8 - length)));
        }

        /// <summary>
        /// Gets the specified bit from a byte value
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Index of the bit to test</param>
        /// <returns>True or false depending on the value at the specified bit</returns>
        public static bool GetBit(this byte b, int bit)
        {
            if ((bit < 0) || (bit > 7))
                throw new ArgumentOutOfRangeException(nameof(bit));

            return ((b & (1 << bit)) == (1 << bit));
        }

        /// <summary>
        /// Sets a specified bit
        /// </summary>
        /// <param name="b">Source byte</param>
        /// <param name="bit">Bit to set</param>
        /// <param name="value">Value to set. True = 1.</param>
        /// <returns>New byte with the bit set</returns>
        public static byte SetBit(this byte b, int bit, bool value)
        {
            if ((bit < 0) || (bit > 7))
                throw new ArgumentOutOfRangeException(nameof(bit));

            if (!value)
            {
                return (byte)(b & ~(1 << bit));
            }

            return (byte)(b | (1 << bit));
        }

        /// <summary>
        /// Writes four bytes from startIndex; the array must hold startIndex+4 bytes or an
        /// IndexOutOfRangeException occurs part way, after earlier bytes are already written.
        /// </summary>
        public static void InsertIntIntoByteArray(this byte[] b, uint value, int startIndex, bool littleEndian = true)
        {
            byte offset;

            for(int i=0; i<4; i++)
            {
                // Little-endian puts the low byte first: 0x12345678 is written as 78 56 34 12, and
                // big-endian as 12 34 56 78.
                offset = (littleEndian) ? (byte)(i*8) : (byte)(24 - (i*8));
                b[startIndex+i] = (byte)((value >> offset) & 0xFF);
            }
        }
        /// <summary>
        /// Reads the same four-byte layout that InsertIntIntoByteArray writes, so both calls must
        /// use the same littleEndian flag.
        /// </summary>
        public static uint GetIntFromByteArray(this byte[] b, int startIndex, bool littleEndian = true)
        {
            byte offset;
            uint value = 0;

            for (int i = 0; i < 4; i++)
            {
                offset = (littleEndian) ? (byte)(i*8) : (byte)(24 - (i*8));
                // A byte promoted to int and shifted by 24 can turn negative, but the uint cast
                // keeps the bit pattern, so 0xFF at the top still yields 0xFF000000.
                value |= (uint)(b[startIndex+i] << offset);
            }

            return value;
        }

    }
}

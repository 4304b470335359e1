/*
 * Holds a single bool for one configuration flag and converts it implicitly to and from bool and
 * explicitly from int. Through IConvertible it also behaves as a bool: GetTypeCode reports Boolean
 * and most conversions are handed to the boxed bool, so numeric results are 1 or 0. Because the
 * struct has one bool field, default(Bit) is clear.
 */
using System;

namespace Valnenix.System
{
    /// <summary>
    /// A one-bit flag of a device configuration. It converts to and from bool, and from int
    /// (any value other than 0 is set).
    /// </summary>
    [Serializable]
    public struct Bit : IConvertible
    {
        private readonly bool value;

        private Bit(bool value)
        {
            this.value = value;
        }

        public static implicit operator Bit(bool value)
        {
            return new Bit(value);
        }

        public static implicit operator bool(Bit value)
        {
            return value.value;
        }

        /// <summary>
        /// Explicit because information is lost: 5 and -1 both give a set bit, and only 0 gives a
        /// clear one.
        /// </summary>
        public static explicit operator Bit(int value)
        {
            return new Bit(value != 0);
        }

        /// <summary>
        /// Gives "1" or "0" rather than bool's "True" or "False", so the flag prints as a bit.
        /// </summary>
        public override string ToString()
        {
            return this.value ? "1" : "0";
        }

        #region IConvertible (as bool: 0 or 1)

        /// <summary>
        /// Boxes the bool as IConvertible so that each conversion below reuses bool's own rules;
        /// for example, ToInt32 of a set bit gives 1.
        /// </summary>
        private IConvertible Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Reporting Boolean lets Convert and similar callers handle a Bit as they would a bool.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() { return TypeCode.Boolean; }
        bool IConvertible.ToBoolean(IFormatProvider provider) { return this.value; }
        /// <summary>
        /// Follows bool's rules here, which throw InvalidCastException for char, and likewise in
        /// ToDateTime.
        /// </summary>
        char IConvertible.ToChar(IFormatProvider provider) { return Value.ToChar(provider); }
        sbyte IConvertible.ToSByte(IFormatProvider provider) { return Value.ToSByte(provider); }
        byte IConvertible.ToByte(IFormatProvider provider) { return Value.ToByte(provider); }
        short IConvertible.ToInt16(IFormatProvider provider) { return Value.ToInt16(provider); }
        ushort IConvertible.ToUInt16(IFormatProvider provider) { return Value.ToUInt16(provider); }
        int IConvertible.ToInt32(IFormatProvider provider) { return Value.ToInt32(provider); }
        uint IConvertible.ToUInt32(IFormatProvider provider) { return Value.ToUInt32(provider); }
        long IConvertible.ToInt64(IFormatProvider provider) { return Value.ToInt64(provider); }
        ulong IConvertible.ToUInt64(IFormatProvider provider) { return Value.ToUInt64(provider); }
        float IConvertible.ToSingle(IFormatProvider provider) { return Value.ToSingle(provider); }
        double IConvertible.ToDouble(IFormatProvider provider) { return Value.ToDouble(provider); }
        decimal IConvertible.ToDecimal(IFormatProvider provider) { return Value.ToDecimal(provider); }
        DateTime IConvertible.ToDateTime(IFormatProvider provider) { return Value.ToDateTime(provider); }
        /// <summary>
        /// The provider is ignored, so the text is "1" or "0" in every culture.
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider) { return this.ToString(); }
        object IConvertible.ToType(Type conversionType, IFormatProvider provider) { return Value.ToType(conversionType, provider); }

        #endregion IConvertible (as bool: 0 or 1)
    }
}

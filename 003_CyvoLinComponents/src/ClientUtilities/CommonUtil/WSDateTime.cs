/*
 * Carries a date and time as a single long tick count, so it can cross web services as a plain
 * number and be turned back into a DateTime. Implicit operators convert both ways between
 * WSDateTime, DateTime and long. The IConvertible members let the Convert class produce a
 * DateTime, long, ulong or string, and every other target throws InvalidCastException. Formatting
 * and DateTime conversion rebuild a new DateTime from the stored ticks on each call.
 */
using System;

namespace CyvoLin.Components.ClientUtilities.CommonUtil
{
	/// <summary>
	/// Used to marshal DateTime across web services
	/// </summary>
	public struct WSDateTime : IConvertible
	{
		/// <summary>
		/// Ticks seems to be the way to set an XmlDataTable column to a DateTime
		/// It's not mapped as a basic XML type, so conversion must take place
		/// </summary>
		private long m_lTicks;

		#region Constructors

		/// <summary>
		/// Only the tick count is kept, so the DateTime's Kind is lost, and converting back yields
		/// a DateTime whose Kind is Unspecified.
		/// </summary>
		public WSDateTime(DateTime oDt)
		{
			m_lTicks = oDt.Ticks;
		}

		public WSDateTime(long lTicks)
		{
			m_lTicks = lTicks;
		}

		#endregion

		#region Properties

		public long Ticks
		{
			get { return m_lTicks; }
			set { m_lTicks = value; }
		}

		#endregion

		#region Formatting

		/// <summary>
		/// Each call builds a DateTime from the ticks. That throws ArgumentOutOfRangeException when
		/// the stored value is outside the DateTime range, such as a negative number passed to the
		/// long constructor.
		/// </summary>
		public override string ToString()
		{
			return new DateTime(m_lTicks).ToString();
		}

		public string ToString(string strFormat)
		{
			return new DateTime(m_lTicks).ToString(strFormat);
		}

		public string ToString(string strFormat, IFormatProvider provider)
		{
			return new DateTime(m_lTicks).ToString(strFormat, provider);
		}

		#endregion

		#region Conversion Operators

		/// <summary>
		/// With an implicit operator in each direction for both DateTime and long, a WSDateTime can
		/// be assigned from, or passed as, either type without a cast; the DateTime built on the
		/// way out has Kind Unspecified.
		/// </summary>
		public static implicit operator WSDateTime(DateTime oDt)
		{
			return new WSDateTime(oDt);
		}

		public static implicit operator WSDateTime(long lTicks)
		{
			return new WSDateTime(lTicks);
		}

		public static implicit operator DateTime(WSDateTime oWSDt)
		{
			return new DateTime(oWSDt.m_lTicks);
		}

		public static implicit operator long(WSDateTime oWSDt)
		{
			return oWSDt.m_lTicks;
		}

		#endregion

		#region IConvertable Methods

		/// <summary>
		/// Type.GetTypeCode gives TypeCode.Object for this struct, since it is not one of the
		/// built-in types.
		/// </summary>
		public TypeCode GetTypeCode()
		{
			return Type.GetTypeCode(this.GetType());
		}

		public bool ToBoolean(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to bool.");
		}

		public byte ToByte(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to byte.");
		}

		public char ToChar(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to char.");
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			return new DateTime(m_lTicks);
		}

		public decimal ToDecimal(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to decimal.");
		}

		public double ToDouble(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to double.");
		}

		public Int16 ToInt16(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to Int16.");
		}

		public int ToInt32(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to Int32.");
		}

		/// <summary>
		/// This is how the value is stored internally.
		/// </summary>
		/// <returns>A long value indicating the number of ticks since Jan 1, 0001</returns>
		public long ToInt64(IFormatProvider provider)
		{
			return m_lTicks;
		}

		public sbyte ToSByte(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to sbyte.");
		}

		public float ToSingle(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to single (float).");
		}

		public string ToString(IFormatProvider provider)
		{
			return new DateTime(m_lTicks).ToString(provider);
		}

		/// <summary>
		/// Only DateTime, long, string and ulong are accepted, each routed to its matching To
		/// method; any other type, including bool or int, throws.
		/// </summary>
		public Object ToType(Type conversionType, IFormatProvider provider)
		{
			if (conversionType == typeof(DateTime))
			{
				return ToDateTime(provider);
			}
			else if (conversionType == typeof(long))
			{
				return ToInt64(provider);
			}
			else if (conversionType == typeof(string))
			{
				return ToString(provider);
			}
			else if (conversionType == typeof(ulong))
			{
				return ToUInt64(provider);
			}
			throw new InvalidCastException(
				String.Format("Cannot convert WSDateTime to {0}",
							  conversionType.FullName));

		}

		public UInt16 ToUInt16(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to UInt16.");
		}

		public UInt32 ToUInt32(IFormatProvider provider)
		{
			throw new InvalidCastException("Cannot convert WSDateTime to UInt32.");
		}

		public UInt64 ToUInt64(IFormatProvider provider)
		{
			return (UInt64)m_lTicks;
		}

		#endregion
	}
}

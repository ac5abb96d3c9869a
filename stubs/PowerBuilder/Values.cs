// Stand-in for the PowerBuilder runtime (Sybase.PowerBuilder), which no registry serves: the values that the
// generated code in src/ uses (strings, numbers, blobs, arrays), with only the members it calls.
// Written from those callers; not PowerBuilder's own code.
using System;
using System.Linq;

namespace Sybase.PowerBuilder
{
	public struct PBString
	{
		string value; // null is PowerScript's null string

		public PBString(string value) { this.value = value; }
		public static PBString DefaultValue => new PBString("");
		public bool Null => value == null;
		public string Value => value;
		public int Length => value.Length;
		public void SetNull() { value = null; }

		public static implicit operator PBString(string s) => new PBString(s);
		public static explicit operator string(PBString s) => s.value;
		public static explicit operator PBString(PBChar c) => new PBString(c.Value.ToString());
		/// <summary>
		/// PowerScript gives null when either operand is null, but here C# concatenation treats a
		/// null side as empty.
		/// </summary>
		public static PBString operator +(PBString a, PBString b) => new PBString(a.value + b.value);
	}

	public struct PBChar
	{
		public readonly char Value;
		public PBChar(char value) { Value = value; }
	}

	public struct PBBoolean
	{
		readonly bool value;
		PBBoolean(bool value) { this.value = value; }
		public static readonly PBBoolean True = new PBBoolean(true), False = new PBBoolean(false);
		public static bool operator ==(PBBoolean a, PBBoolean b) => a.value == b.value;
		public static bool operator !=(PBBoolean a, PBBoolean b) => a.value != b.value;
		public override bool Equals(object o) => o is PBBoolean b && b == this;
		public override int GetHashCode() => value.GetHashCode();
	}

	// integer: 16 bits, signed
	public struct PBInt
	{
		public readonly short Value;
		public PBInt(short value) { Value = value; }
		public static PBInt DefaultValue => default;
		public static implicit operator PBInt(int v) => new PBInt((short)v);
		public static explicit operator PBInt(PBLong v) => new PBInt((short)v.Value);
		public static explicit operator PBInt(PBUInt v) => new PBInt((short)v.Value);
		public static explicit operator PBInt(PBDouble v) => new PBInt((short)Math.Round(v.Value, MidpointRounding.AwayFromZero)); // rounds, as an assignment does
		public static PBInt operator +(PBInt a, PBInt b) => a.Value + b.Value;
		public static PBInt operator -(PBInt a, PBInt b) => a.Value - b.Value;
	}

	// unsignedinteger: 16 bits
	public struct PBUInt
	{
		public readonly ushort Value;
		public PBUInt(ushort value) { Value = value; }
		public static explicit operator ushort(PBUInt v) => v.Value;
		public static explicit operator PBUInt(PBULong v) => new PBUInt((ushort)v.Value);
	}

	// long: 32 bits, signed
	public struct PBLong
	{
		public readonly int Value;
		public PBLong(int value) { Value = value; }
		public static PBLong DefaultValue => default;
		public static implicit operator PBLong(int v) => new PBLong(v);
		public static explicit operator int(PBLong v) => v.Value;
		public static explicit operator PBLong(PBInt v) => new PBLong(v.Value);
		public static PBLong operator +(PBLong a, PBLong b) => a.Value + b.Value;
		public static PBLong operator -(PBLong a, PBLong b) => a.Value - b.Value;
		public static bool operator <(PBLong a, PBLong b) => a.Value < b.Value;
		public static bool operator >(PBLong a, PBLong b) => a.Value > b.Value;
		public static bool operator <=(PBLong a, PBLong b) => a.Value <= b.Value;
		public static bool operator >=(PBLong a, PBLong b) => a.Value >= b.Value;
	}

	// unsignedlong: 32 bits
	public struct PBULong
	{
		public readonly uint Value;
		public PBULong(uint value) { Value = value; }
		public static PBULong DefaultValue => default;
		public static explicit operator PBULong(long v) => new PBULong((uint)v);
		public static explicit operator uint(PBULong v) => v.Value;
		public static explicit operator PBULong(PBInt v) => new PBULong((uint)v.Value);
		public static explicit operator PBULong(PBLong v) => new PBULong((uint)v.Value);
		public static bool operator ==(PBULong a, PBULong b) => a.Value == b.Value;
		public static bool operator !=(PBULong a, PBULong b) => a.Value != b.Value;
		public override bool Equals(object o) => o is PBULong b && b == this;
		public override int GetHashCode() => Value.GetHashCode();
	}

	public struct PBDouble
	{
		public readonly double Value;
		public PBDouble(double value) { Value = value; }
		public static explicit operator PBDouble(double v) => new PBDouble(v);
		public static explicit operator PBDouble(PBInt v) => new PBDouble(v.Value);
		public static PBDouble operator /(PBDouble a, PBDouble b) => new PBDouble(a.Value / b.Value);
	}

	public struct PBBlob
	{
		byte[] bytes;

		public PBBlob(int length) { bytes = new byte[length]; }
		public static PBBlob DefaultValue => new PBBlob(0);
		// A copy of the first length bytes; all of them for a negative length.
		public PBBlob ToPBBlob(int length) => (PBBlob)bytes.Take(length < 0 ? bytes.Length : length).ToArray();
		public void AssignFrom(PBBlob other) { bytes = (byte[])other.bytes.Clone(); }

		public static explicit operator byte[](PBBlob b) => b.bytes;
		public static explicit operator PBBlob(byte[] a) => new PBBlob { bytes = a };
	}

	public sealed class PBAny
	{
		public object Value { get; set; }
	}

	public class PBUnboundedAnyArray { }

	public abstract class PBArray
	{
		public class ArrayBounds
		{
			internal readonly int Lower;
			// bounds holds the lower and the upper bound.
			public ArrayBounds(int[] bounds, bool unbounded) { Lower = bounds[0]; }
		}

		internal readonly object[] Values;
		readonly ArrayBounds bounds;

		protected PBArray(ArrayBounds bounds, object[] values) { this.bounds = bounds; Values = values; }
		public object this[PBLong index] => Values[index.Value - bounds.Lower];
	}

	public class PBBoundedStringArray : PBArray
	{
		public PBBoundedStringArray(ArrayBounds bounds, PBString[] values) : base(bounds, values.Cast<object>().ToArray()) { }

		// The same values as an array of another element type, under new bounds; a string gives its first character.
		public PBArray ToBounded(Type elementType, ArrayBounds bounds)
		{
			if (elementType != typeof(PBChar))
				throw new NotSupportedException("this stand-in turns strings into characters only");
			return new PBBoundedCharArray(bounds, Values.Select(v => (object)new PBChar(((PBString)v).Value.FirstOrDefault())).ToArray());
		}
	}

	public class PBBoundedCharArray : PBArray
	{
		internal PBBoundedCharArray(ArrayBounds bounds, object[] values) : base(bounds, values) { }
	}
}

// Stand-in for the PowerBuilder runtime (Sybase.PowerBuilder), which no registry serves: the PowerScript system
// functions that the generated code in src/ calls. Strings and blobs count from 1. Written from those callers;
// not PowerBuilder's own code.
using System;
using System.Linq;
using System.Text;

namespace Sybase.PowerBuilder
{
	public enum PBEncoding { ANSI }

	public static class PBSystemFunctions
	{
		// This stand-in's ANSI: one byte a character, codes 0-255 kept as they are.
		static readonly Encoding Ansi = Encoding.GetEncoding("iso-8859-1");

		public static PBLong Len(PBString s) => s.Length;
		public static PBLong Len(PBBlob b) => ((byte[])b).Length;
		public static PBUInt Asc(PBString s) => new PBUInt(s.Length == 0 ? '\0' : s.Value[0]);
		public static PBUInt AscA(PBString s) => new PBUInt(s.Length == 0 ? (byte)0 : Ansi.GetBytes(s.Value.Substring(0, 1))[0]);
		public static PBChar Char(PBInt code) => new PBChar((char)code.Value);
		public static PBString Right(PBString s, PBLong n) => s.Value.Substring(Math.Max(0, s.Length - n.Value));
		public static PBLong Pos(PBString s, PBString find) => s.Value.IndexOf(find.Value, StringComparison.Ordinal) + 1;
		public static PBString Fill(PBString chars, PBLong n) => new string(Enumerable.Range(0, n.Value).Select(i => chars.Value[i % chars.Length]).ToArray());
		public static PBString Space(PBLong n) => new string(' ', n.Value);
		public static PBDouble Mod(PBDouble x, PBDouble y) => new PBDouble(x.Value % y.Value);
		public static PBString String(PBULong n) => n.Value.ToString();
		public static PBString String(PBBlob b, PBEncoding encoding) => Ansi.GetString((byte[])b);
		public static PBBlob Blob(PBString s) => (PBBlob)Encoding.Unicode.GetBytes(s.Value);
		public static PBBlob Blob(PBString s, PBEncoding encoding) => (PBBlob)Ansi.GetBytes(s.Value);
		public static PBBlob BlobMid(PBBlob b, PBULong start, PBULong length) => (PBBlob)((byte[])b).Skip((int)start.Value - 1).Take((int)length.Value).ToArray();
		public static PBApplication GetCurrentApplication() => Win.PBSession.CurrentSession.CurrentApplication;
	}
}

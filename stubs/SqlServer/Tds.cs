// Part of the SQL Server stand-in (see Program.cs): reading and writing TDS 7.4 messages, tokens and values.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    /// <summary>One client message (one or more packets up to end-of-message).</summary>
    sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;
    }

    static class PacketType
    {
        public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransMgr = 0x0E, Login7 = 0x10, PreLogin = 0x12;
    }

    static class TdsMessageIo
    {
        public static async Task<TdsMessage> ReadAsync(Stream s)
        {
            var hdr = new byte[8];
            var body = new MemoryStream();
            TdsMessage m = null;
            while (true)
            {
                if (!await ReadExactAsync(s, hdr, 8)) return null;
                int len = hdr[2] << 8 | hdr[3];
                if (len < 8) throw new IOException("bad TDS packet length");
                var payload = new byte[len - 8];
                if (!await ReadExactAsync(s, payload, payload.Length)) return null;
                if (m == null) m = new TdsMessage { Type = hdr[0], Status = hdr[1] };
                body.Write(payload, 0, payload.Length);
                if ((hdr[1] & 0x01) != 0) break;
            }
            m.Data = body.ToArray();
            return m;
        }

        static async Task<bool> ReadExactAsync(Stream s, byte[] b, int n)
        {
            int got = 0;
            while (got < n)
            {
                int k = await s.ReadAsync(b, got, n - got);
                if (k == 0) return false;
                got += k;
            }
            return true;
        }
    }

    sealed class TdsReader
    {
        readonly byte[] d;
        public int Pos;
        public TdsReader(byte[] data, int pos = 0) { d = data; Pos = pos; }
        public bool End => Pos >= d.Length;
        public int Remaining => d.Length - Pos;
        public byte Peek() => d[Pos];
        public byte U8() => d[Pos++];
        public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(Pos)); Pos += 2; return v; }
        public short I16() { var v = BinaryPrimitives.ReadInt16LittleEndian(d.AsSpan(Pos)); Pos += 2; return v; }
        public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
        public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(Pos)); Pos += 4; return v; }
        public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(d.AsSpan(Pos)); Pos += 8; return v; }
        public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(d.AsSpan(Pos)); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = d.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Ucs2(U8());
        public string USVarChar() => Ucs2(U16());
        public string Rest() => Encoding.Unicode.GetString(d, Pos, (d.Length - Pos) & ~1);

        /// <summary>ALL_HEADERS (TDS 7.2+) before SQLBatch, RPC and transaction manager requests.</summary>
        public void SkipAllHeaders()
        {
            if (Remaining < 4) return;
            uint total = BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(Pos));
            if (total >= 4 && total <= Remaining) Pos += (int)total;
        }

        public byte[] Plp()
        {
            ulong total = U64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                uint n = U32();
                if (n == 0) break;
                ms.Write(d, Pos, (int)n);
                Pos += (int)n;
            }
            return ms.ToArray();
        }

        /// <summary>Reads an RPC parameter's TYPE_INFO and value and returns it as a .NET value (DBNull for NULL).</summary>
        public object TypedValue()
        {
            byte t = U8();
            switch (t)
            {
                case 0x1F: return DBNull.Value;                                  // NULLTYPE
                case 0x30: return U8();                                          // INT1
                case 0x32: return U8() != 0;                                     // BIT
                case 0x34: return I16();                                         // INT2
                case 0x38: return I32();                                         // INT4
                case 0x7F: return I64();                                         // INT8
                case 0x3B: return BitConverter.Int32BitsToSingle(I32());         // FLT4
                case 0x3E: return BitConverter.Int64BitsToDouble(I64());         // FLT8
                case 0x3D: return DateTimeValue(8);                              // DATETIME
                case 0x3A: return DateTimeValue(4);                              // DATETIM4
                case 0x3C: return MoneyValue(8);                                 // MONEY
                case 0x7A: return MoneyValue(4);                                 // MONEY4
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        U8(); // max length
                        int len = U8();
                        if (len == 0) return DBNull.Value;
                        switch (t)
                        {
                            case 0x26: return len == 1 ? (object)U8() : len == 2 ? I16() : len == 4 ? I32() : (object)I64();
                            case 0x68: return U8() != 0;
                            case 0x6D: return len == 4 ? (object)BitConverter.Int32BitsToSingle(I32()) : BitConverter.Int64BitsToDouble(I64());
                            case 0x6E: return MoneyValue(len);
                            case 0x6F: return DateTimeValue(len);
                            default: return new Guid(Bytes(16));
                        }
                    }
                case 0x6A: case 0x6C:                                            // DECIMALN, NUMERICN
                    {
                        U8(); U8(); byte scale = U8();
                        int len = U8();
                        if (len == 0) return DBNull.Value;
                        bool positive = U8() == 1;
                        var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
                        return ToDecimal(positive ? mag : -mag, scale);
                    }
                case 0x28:                                                       // DATEN
                    {
                        int len = U8();
                        if (len == 0) return DBNull.Value;
                        return DateTime.MinValue.AddDays(U24());
                    }
                case 0x29: case 0x2A: case 0x2B:                                 // TIMEN, DATETIME2N, DATETIMEOFFSETN
                    {
                        byte scale = U8();
                        int len = U8();
                        if (len == 0) return DBNull.Value;
                        int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long units = 0;
                        for (int i = 0; i < tlen; i++) units |= (long)U8() << (8 * i);
                        long ticks = units * (long)Math.Pow(10, 7 - scale);
                        if (t == 0x29) return new TimeSpan(ticks);
                        var dt = DateTime.MinValue.AddDays(U24()).AddTicks(ticks);
                        if (t == 0x2A) return dt;
                        short offset = I16();
                        // Adding the offset gives the local time as a plain DateTime and drops the
                        // offset itself, whereas SQL Server keeps a datetimeoffset parameter
                        // together with its offset.
                        return dt.AddMinutes(offset); // the value is sent in UTC; give the local (offset) time
                    }
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                    {
                        ushort max = U16();
                        bool chars = t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF;
                        bool unicode = t == 0xE7 || t == 0xEF;
                        if (chars) Bytes(5); // collation
                        byte[] b;
                        if (max == 0xFFFF) b = Plp();
                        else
                        {
                            int len = U16();
                            b = len == 0xFFFF ? null : Bytes(len);
                        }
                        if (b == null) return DBNull.Value;
                        if (!chars) return b;
                        // Non-Unicode text is always decoded as Latin-1 and the five collation
                        // bytes are skipped unread, whereas SQL Server decodes it with the code
                        // page of the collation that was sent.
                        return unicode ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0x22: case 0x23: case 0x63:                                 // IMAGE, TEXT, NTEXT
                    {
                        I32();
                        if (t != 0x22) Bytes(5);
                        int len = I32();
                        if (len < 0) return DBNull.Value;
                        var b = Bytes(len);
                        return t == 0x22 ? b : t == 0x63 ? Encoding.Unicode.GetString(b) : (object)Encoding.Latin1.GetString(b);
                    }
                case 0xF1:                                                       // XML
                    {
                        if (U8() != 0) { BVarChar(); BVarChar(); USVarChar(); }
                        var b = Plp();
                        return b == null ? DBNull.Value : (object)Encoding.Unicode.GetString(b);
                    }
                default:
                    // Any other parameter type throws here, including sql_variant, user-defined
                    // and table-valued parameters, which SQL Server accepts in RPC requests.
                    throw new NotSupportedException("parameter type 0x" + t.ToString("X2") + " is not supported by the stand-in");
            }
        }

        int U24() { int v = d[Pos] | d[Pos + 1] << 8 | d[Pos + 2] << 16; Pos += 3; return v; }

        object DateTimeValue(int len)
        {
            if (len == 4)
            {
                int days = U16(), mins = U16();
                return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins);
            }
            int dd = I32();
            uint ticks = U32();
            int ms = (int)(ticks / 0.3 + 0.5);
            return new DateTime(1900, 1, 1).AddDays(dd).AddMilliseconds(ms);
        }

        object MoneyValue(int len)
        {
            long v = len == 4 ? I32() : ((long)I32() << 32) | U32();
            return v / 10000m;
        }

        public static object ToDecimal(BigInteger unscaled, int scale)
        {
            var abs = BigInteger.Abs(unscaled);
            if (abs.GetBitLength() <= 96 && scale <= 28)
            {
                var b = abs.ToByteArray(isUnsigned: true);
                Array.Resize(ref b, 12);
                return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), unscaled.Sign < 0, (byte)scale);
            }
            var s = abs.ToString(CultureInfo.InvariantCulture).PadLeft(scale + 1, '0');
            if (scale > 0) s = s.Insert(s.Length - scale, ".");
            return decimal.Parse((unscaled.Sign < 0 ? "-" : "") + s, NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Builds a reply and sends it as packets of the negotiated size.</summary>
    sealed class TdsWriter
    {
        public const string ServerName = "sqlstandin";
        /// <summary>
        /// Every character column is described with this one fixed collation, whereas SQL Server
        /// reports the collation each column actually has.
        /// </summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        readonly Stream s;
        readonly byte type;
        public int PacketSize;
        MemoryStream buf = new MemoryStream();
        byte packetId = 1;

        public TdsWriter(Stream stream, int packetSize, byte type = PacketType.Reply)
        {
            s = stream; PacketSize = packetSize; this.type = type;
        }

        public void U8(byte b) => buf.WriteByte(b);
        public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); buf.Write(b); }
        public void I16(short v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteInt16LittleEndian(b, v); buf.Write(b); }
        public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); buf.Write(b); }
        public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); buf.Write(b); }
        public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); buf.Write(b); }
        public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); buf.Write(b); }
        public void Bytes(byte[] b) => buf.Write(b, 0, b.Length);
        public void Ucs2(string v) => Bytes(Encoding.Unicode.GetBytes(v));
        public void BVarChar(string v) { if (v.Length > 255) v = v.Substring(0, 255); U8((byte)v.Length); Ucs2(v); }
        public void USVarChar(string v) { if (v.Length > 65535) v = v.Substring(0, 65535); U16(v.Length); Ucs2(v); }

        /// <summary>Sends every full packet collected so far; with final, the rest as the last packet.</summary>
        public async Task FlushAsync(bool final)
        {
            int max = PacketSize - 8;
            if (!final && buf.Length <= max) return;
            byte[] data = buf.ToArray();
            int off = 0;
            while (data.Length - off > max) { await PacketAsync(data, off, max, false); off += max; }
            if (final) { await PacketAsync(data, off, data.Length - off, true); off = data.Length; }
            buf = new MemoryStream();
            buf.Write(data, off, data.Length - off);
            if (final) await s.FlushAsync();
        }

        async Task PacketAsync(byte[] data, int off, int len, bool last)
        {
            var p = new byte[len + 8];
            p[0] = type;
            p[1] = (byte)(last ? 0x01 : 0x00);
            p[2] = (byte)((len + 8) >> 8);
            p[3] = (byte)(len + 8);
            // Bytes 4 and 5 of the header, which hold the session id in SQL Server's replies, stay
            // zero here, and byte 7 is left zero as well.
            p[6] = packetId++;
            Buffer.BlockCopy(data, off, p, 8, len);
            await s.WriteAsync(p, 0, p.Length);
        }

        // ---- tokens ----
        public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        public const int DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const int CmdSelect = 0xC1, CmdUpdate = 0xC5;

        public void Done(byte token, int status, int curCmd, long count)
        {
            U8(token); U16(status); U16(curCmd); I64(count);
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string proc = "", int line = 1)
        {
            if (text.Length > 4000) text = text.Substring(0, 4000);
            if (proc.Length > 128) proc = proc.Substring(0, 128);
            U8((byte)(error ? 0xAA : 0xAB));
            U16(4 + 1 + 1 + 2 + text.Length * 2 + 1 + ServerName.Length * 2 + 1 + proc.Length * 2 + 4);
            I32(number); U8(state); U8(cls); USVarChar(text); BVarChar(ServerName); BVarChar(proc); I32(line);
        }

        public void EnvChange(byte kind, string newValue, string oldValue)
        {
            U8(0xE3); U16(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            U8(kind); BVarChar(newValue); BVarChar(oldValue);
        }

        public void EnvChangeBytes(byte kind, byte[] newValue, byte[] oldValue)
        {
            U8(0xE3); U16(1 + 1 + newValue.Length + 1 + oldValue.Length);
            U8(kind); U8((byte)newValue.Length); Bytes(newValue); U8((byte)oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(string progName)
        {
            U8(0xAD); U16(1 + 4 + 1 + progName.Length * 2 + 4);
            // The TDS version (7.4) and the reported server version (15.0.2000) are fixed values,
            // whatever the client asked for, whereas SQL Server reports the version it actually
            // negotiated and runs.
            U8(1); Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); BVarChar(progName); Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        }

        public void ReturnStatus(int v) { U8(0x79); I32(v); }

        // ---- result sets ----
        public void ColMetadata(IList<Col> cols)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                // User type 0 and the same flags are written for every column, whereas SQL Server
                // sends each column's real nullability and updatability.
                U32(0); U16(0x0001 | 0x0008); // nullable, updatable unknown
                switch (c.Kind)
                {
                    case Kind.Int1: U8(0x26); U8(1); break;
                    case Kind.Int2: U8(0x26); U8(2); break;
                    case Kind.Int4: U8(0x26); U8(4); break;
                    case Kind.Int8: U8(0x26); U8(8); break;
                    case Kind.Bit: U8(0x68); U8(1); break;
                    case Kind.Flt8: U8(0x6D); U8(8); break;
                    // Decimal columns always declare the 17-byte maximum length, whereas SQL
                    // Server sends 5, 9, 13 or 17 according to the precision; DecimalValue always
                    // writes 17 bytes to match this.
                    case Kind.Dec: U8(0x6A); U8(17); U8(c.Prec); U8(c.Scale); break;
                    case Kind.NVar: U8(0xE7); U16(c.MaxBytes); Bytes(Collation); break;
                    case Kind.NVarMax: U8(0xE7); U16(0xFFFF); Bytes(Collation); break;
                    case Kind.Bin: U8(0xA5); U16(c.MaxBytes); break;
                    case Kind.BinMax: U8(0xA5); U16(0xFFFF); break;
                    // datetime2 and time columns are always declared with scale 7, and Value
                    // always writes 5 bytes of time, whereas SQL Server uses the column's declared
                    // scale.
                    case Kind.DateTime2: U8(0x2A); U8(7); break;
                    case Kind.Date: U8(0x28); break;
                    case Kind.Time: U8(0x29); U8(7); break;
                    case Kind.Guid: U8(0x24); U8(16); break;
                }
                BVarChar(c.Name ?? "");
            }
        }

        public void Value(Col c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (c.Kind)
            {
                case Kind.NVar: case Kind.Bin:
                    if (isNull) { U16(0xFFFF); return; }
                    var b = Blob(c, v);
                    U16(b.Length); Bytes(b);
                    return;
                case Kind.NVarMax: case Kind.BinMax:
                    if (isNull) { U64(ulong.MaxValue); return; }
                    var pb = Blob(c, v);
                    U64((ulong)pb.Length);
                    if (pb.Length > 0) { U32((uint)pb.Length); Bytes(pb); }
                    U32(0);
                    return;
            }
            if (isNull) { U8(0); return; }
            var inv = CultureInfo.InvariantCulture;
            switch (c.Kind)
            {
                case Kind.Int1: U8(1); U8(Convert.ToByte(v, inv)); break;
                case Kind.Int2: U8(2); I16(Convert.ToInt16(v, inv)); break;
                case Kind.Int4: U8(4); I32(Convert.ToInt32(v, inv)); break;
                case Kind.Int8: U8(8); I64(v is ulong ul ? unchecked((long)ul) : Convert.ToInt64(v, inv)); break;
                case Kind.Bit: U8(1); U8((byte)(v is bool bo ? (bo ? 1 : 0) : Convert.ToUInt64(v, inv) != 0 ? 1 : 0)); break;
                case Kind.Flt8: U8(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, inv))); break;
                case Kind.Dec: DecimalValue(Convert.ToDecimal(v, inv), c.Scale); break;
                case Kind.DateTime2:
                    {
                        var dt = v is DateTimeOffset o ? o.DateTime : Convert.ToDateTime(v, inv);
                        U8(8); U40(dt.TimeOfDay.Ticks); U24((dt.Date - DateTime.MinValue).Days);
                        break;
                    }
                case Kind.Date:
                    {
                        var dt = Convert.ToDateTime(v, inv);
                        U8(3); U24((dt.Date - DateTime.MinValue).Days);
                        break;
                    }
                case Kind.Time:
                    {
                        var ts = v is TimeSpan t ? t : TimeSpan.Parse(Convert.ToString(v, inv), inv);
                        long ticks = ts.Ticks % TimeSpan.TicksPerDay;
                        if (ticks < 0) ticks += TimeSpan.TicksPerDay;
                        U8(5); U40(ticks);
                        break;
                    }
                case Kind.Guid:
                    U8(16); Bytes(v is Guid g ? g.ToByteArray() : Guid.Parse(Convert.ToString(v, inv)).ToByteArray());
                    break;
            }
        }

        static byte[] Blob(Col c, object v)
        {
            if (c.Kind == Kind.Bin || c.Kind == Kind.BinMax)
                return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
            string str = v is string s ? s
                : v is byte[] raw ? Encoding.UTF8.GetString(raw)
                : v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                : Convert.ToString(v, CultureInfo.InvariantCulture);
            return Encoding.Unicode.GetBytes(str);
        }

        void U24(int v) { U8((byte)v); U8((byte)(v >> 8)); U8((byte)(v >> 16)); }
        void U40(long v) { for (int i = 0; i < 5; i++) U8((byte)(v >> (8 * i))); }

        void DecimalValue(decimal v, byte scale)
        {
            int[] bits = decimal.GetBits(v);
            int sc = (bits[3] >> 16) & 0xFF;
            bool neg = bits[3] < 0;
            var m = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            if (sc < scale) m *= BigInteger.Pow(10, scale - sc);
            else if (sc > scale) m = BigInteger.Divide(m + BigInteger.Pow(10, sc - scale) / 2, BigInteger.Pow(10, sc - scale));
            var mb = m.ToByteArray(isUnsigned: true);
            Array.Resize(ref mb, 16);
            U8(17); U8((byte)(neg && !m.IsZero ? 0 : 1)); Bytes(mb);
        }
    }

    /// <summary>
    /// Result columns can only have these kinds, so a result set cannot carry types such as real,
    /// money, varchar or datetimeoffset, which SQL Server can return.
    /// </summary>
    enum Kind { Int1, Int2, Int4, Int8, Bit, Flt8, Dec, NVar, NVarMax, Bin, BinMax, DateTime2, Date, Time, Guid }

    sealed class Col
    {
        public string Name;
        public Kind Kind;
        public byte Prec, Scale;
        public int MaxBytes;
    }
}

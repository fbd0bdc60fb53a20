// Stand-in for SQL Server for this project: TDS 7.4 packet framing, token writing and parameter reading.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStub;

/// <summary>Reads whole TDS messages (packets joined up to EOM) and writes responses split into packets.</summary>
sealed class TdsConnection(Stream stream)
{
    public int PacketSize = 4096;

    public async Task<(byte Type, byte Status, byte[] Data)?> ReadMessageAsync(CancellationToken ct)
    {
        var header = new byte[8];
        var body = new MemoryStream();
        byte type = 0, status = 0;
        bool first = true;
        while (true)
        {
            if (!await FillAsync(header, ct)) return null;
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var part = new byte[Math.Max(0, length - 8)];
            if (!await FillAsync(part, ct)) return null;
            if (first) { type = header[0]; status = header[1]; first = false; }
            body.Write(part);
            if ((header[1] & 0x01) != 0) return (type, status, body.ToArray());
        }
    }

    async Task<bool> FillAsync(byte[] buffer, CancellationToken ct)
    {
        for (int off = 0; off < buffer.Length;)
        {
            int n = await stream.ReadAsync(buffer.AsMemory(off), ct);
            if (n == 0) return false;
            off += n;
        }
        return true;
    }

    public async Task WriteMessageAsync(byte type, byte[] data, CancellationToken ct)
    {
        var output = new MemoryStream();
        int max = PacketSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            // Every outgoing packet carries SPID 51 and window 0, where a real SQL Server puts the
            // session's own SPID in the header. The packet id starts at 1 for each message and,
            // being a byte, wraps after 255 packets.
            output.Write([type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, id++, 0]);
            output.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        await stream.WriteAsync(output.ToArray(), ct);
        await stream.FlushAsync(ct);
    }
}

enum TdsKind { Int, Bit, Decimal, Float, DateTime, DateTime2, Date, Guid, NVarChar, VarBinary }

/// <summary>A result column's wire type. Max is decided per result set (PLP when a value is over 8000 bytes).</summary>
sealed record ColType(TdsKind Kind, int Size = 0, byte Precision = 0, byte Scale = 0)
{
    public bool Max { get; set; }

    /// <summary>Maps a declared T-SQL type such as "decimal(11,2)" or "nvarchar(max)"; null when unknown.</summary>
    public static ColType? FromSqlType(string? sqlType)
    {
        if (string.IsNullOrWhiteSpace(sqlType)) return null;
        var t = sqlType.Replace(" ", "").Replace("[", "").Replace("]", "").ToLowerInvariant();
        int paren = t.IndexOf('(');
        var name = paren < 0 ? t : t[..paren];
        var args = paren < 0 ? [] : t[(paren + 1)..].TrimEnd(')').Split(',');
        switch (name)
        {
            case "bigint": return new(TdsKind.Int, 8);
            case "int": return new(TdsKind.Int, 4);
            case "smallint": return new(TdsKind.Int, 2);
            case "tinyint": return new(TdsKind.Int, 1);
            case "bit": return new(TdsKind.Bit, 1);
            case "decimal" or "numeric":
                byte p = args.Length > 0 && byte.TryParse(args[0], out var pp) ? pp : (byte)18;
                byte s = args.Length > 1 && byte.TryParse(args[1], out var ss) ? ss : (byte)0;
                return Decimal(p, s);
            // real is reported as an 8-byte float here, while a real SQL Server sends real columns
            // as 4-byte floats.
            case "float" or "real": return new(TdsKind.Float, 8);
            case "datetime" or "smalldatetime": return new(TdsKind.DateTime, 8);
            case "datetime2": return new(TdsKind.DateTime2, 8);
            case "date": return new(TdsKind.Date, 3);
            case "uniqueidentifier": return new(TdsKind.Guid, 16);
            // Every character type becomes a UTF-16 nvarchar column here. A real SQL Server sends
            // char, varchar and text in their own single-byte string types with a collation.
            case "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext":
                return new(TdsKind.NVarChar) { Max = args.Length > 0 && args[0] == "max" };
            case "binary" or "varbinary" or "image" or "timestamp" or "rowversion":
                return new(TdsKind.VarBinary) { Max = args.Length > 0 && args[0] == "max" };
            default: return null;
        }
    }

    public static ColType Decimal(byte p, byte s) =>
        new(TdsKind.Decimal, p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17, p, s);
}

/// <summary>Builds a token stream (little-endian) for one response message.</summary>
sealed class TokenWriter
{
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    readonly MemoryStream _ms = new();

    public byte[] ToArray() => _ms.ToArray();
    public void Append(TokenWriter other) => _ms.Write(other.ToArray());
    public void U8(int v) => _ms.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); _ms.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); _ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); _ms.Write(b); }
    public void Bytes(ReadOnlySpan<byte> b) => _ms.Write(b);
    public void BVarChar(string s) { s = s.Length > 255 ? s[..255] : s; U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    void WithLength(byte token, Action<TokenWriter> body)
    {
        var b = new TokenWriter();
        body(b);
        var bytes = b.ToArray();
        U8(token); U16(bytes.Length); Bytes(bytes);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        WithLength(0xE3, b => { b.U8(type); b.BVarChar(newValue); b.BVarChar(oldValue); });

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
        WithLength(0xE3, b => { b.U8(type); b.U8(newValue.Length); b.Bytes(newValue); b.U8(oldValue.Length); b.Bytes(oldValue); });

    public void CollationChange() => EnvChangeBytes(7, Collation, []);

    public void LoginAck() => WithLength(0xAD, b =>
    {
        // The login acknowledgement always reports the same program name and version bytes, where
        // a real server reports its own.
        b.U8(1); b.Bytes([0x74, 0x00, 0x00, 0x04]); b.BVarChar("Microsoft SQL Server"); b.Bytes([16, 0, 0x03, 0xE8]);
    });

    public void Done(byte token, int status, int curCmd, long rowCount) { U8(token); U16(status); U16(curCmd); I64(rowCount); }

    public void Error(string message, int number = 50000, byte severity = 16) => WithLength(0xAA, b =>
    {
        b.I32(number); b.U8(1); b.U8(severity);
        b.UsVarChar(message.Length > 4000 ? message[..4000] : message);
        b.BVarChar("SQLSTANDIN"); b.BVarChar(""); b.I32(1);
    });

    public void ReturnStatus(int value) { U8(0x79); I32(value); }

    public void ColMetadata(IReadOnlyList<(string Name, ColType Type)> cols)
    {
        U8(0x81); U16(cols.Count);
        foreach (var (name, t) in cols)
        {
            // Every column is marked nullable with user type 0, whatever the table declares. A
            // real SQL Server reports each column's own nullability.
            I32(0); U16(0x0001 | 0x0008); // nullable, updateable unknown
            switch (t.Kind)
            {
                case TdsKind.Int: U8(0x26); U8(t.Size); break;
                case TdsKind.Bit: U8(0x68); U8(1); break;
                case TdsKind.Decimal: U8(0x6A); U8(t.Size); U8(t.Precision); U8(t.Scale); break;
                case TdsKind.Float: U8(0x6D); U8(8); break;
                case TdsKind.DateTime: U8(0x6F); U8(8); break;
                case TdsKind.DateTime2: U8(0x2A); U8(7); break;
                case TdsKind.Date: U8(0x28); break;
                case TdsKind.Guid: U8(0x24); U8(16); break;
                case TdsKind.NVarChar: U8(0xE7); U16(t.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                case TdsKind.VarBinary: U8(0xA5); U16(t.Max ? 0xFFFF : 8000); break;
            }
            BVarChar(name);
        }
    }

    /// <summary>Writes one ROW; values are already converted to the CLR type of each column's kind.</summary>
    public void Row(IReadOnlyList<ColType> types, object?[] values)
    {
        U8(0xD1);
        for (int i = 0; i < types.Count; i++) Value(types[i], values[i]);
    }

    void Value(ColType t, object? v)
    {
        if (v == null)
        {
            if (t.Kind is TdsKind.NVarChar or TdsKind.VarBinary) { if (t.Max) I64(-1); else U16(0xFFFF); }
            else U8(0);
            return;
        }
        switch (t.Kind)
        {
            case TdsKind.Int:
                long l = (long)v;
                U8(t.Size);
                switch (t.Size) { case 1: U8(checked((byte)l)); break; case 2: U16(checked((short)l)); break; case 4: I32(checked((int)l)); break; default: I64(l); break; }
                break;
            case TdsKind.Bit: U8(1); U8((bool)v ? 1 : 0); break;
            case TdsKind.Decimal: WriteDecimal((decimal)v, t); break;
            case TdsKind.Float: U8(8); I64(BitConverter.DoubleToInt64Bits((double)v)); break;
            case TdsKind.DateTime:
            {
                var d = (DateTime)v;
                int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                long t300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (t300 >= 300L * 86400) { days++; t300 = 0; }
                U8(8); I32(days); I32((int)t300);
                break;
            }
            case TdsKind.DateTime2:
            {
                var d = (DateTime)v;
                U8(8);
                Span<byte> b = stackalloc byte[8];
                BinaryPrimitives.WriteInt64LittleEndian(b, d.TimeOfDay.Ticks);
                Bytes(b[..5]);
                Days3((d.Date - DateTime.MinValue).Days);
                break;
            }
            case TdsKind.Date: U8(3); Days3((((DateTime)v).Date - DateTime.MinValue).Days); break;
            case TdsKind.Guid: U8(16); Bytes(((Guid)v).ToByteArray()); break;
            case TdsKind.NVarChar: LongBytes(Encoding.Unicode.GetBytes((string)v), t.Max); break;
            case TdsKind.VarBinary: LongBytes((byte[])v, t.Max); break;
        }
    }

    void Days3(int days) { U8(days & 0xFF); U8((days >> 8) & 0xFF); U8((days >> 16) & 0xFF); }

    void LongBytes(byte[] b, bool plp)
    {
        if (!plp) { U16(b.Length); Bytes(b); return; }
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }

    void WriteDecimal(decimal v, ColType t)
    {
        v = Math.Round(v, t.Scale, MidpointRounding.AwayFromZero);
        var bits = decimal.GetBits(v);
        int scale = (bits[3] >> 16) & 0xFF;
        var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
        mag *= BigInteger.Pow(10, t.Scale - scale);
        var raw = mag.ToByteArray(isUnsigned: true);
        if (raw.Length > t.Size - 1) throw new OverflowException($"Arithmetic overflow converting {v} to decimal({t.Precision},{t.Scale}).");
        var buf = new byte[t.Size - 1];
        raw.CopyTo(buf, 0);
        U8(t.Size); U8(bits[3] < 0 ? 0 : 1); Bytes(buf);
    }
}

/// <summary>Reads request payloads: headers, strings and typed RPC parameter values.</summary>
sealed class TdsReader(byte[] data, int pos = 0)
{
    public int Pos = pos;
    public bool More => Pos < data.Length;
    public byte Peek() => data[Pos];
    public byte U8() => data[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(data.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = data.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
    public string UStr(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarChar() => UStr(U8());

    /// <summary>Skips ALL_HEADERS (TDS 7.2+), whose first DWORD is its total length.</summary>
    public void SkipAllHeaders()
    {
        if (data.Length - Pos < 4) return;
        int total = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(Pos));
        if (total >= 4 && total <= data.Length - Pos) Pos += total;
    }

    /// <summary>Reads TYPE_INFO and then the value; returns long, bool, decimal, double, DateTime, Guid, string,
    /// byte[] or null.</summary>
    public object? TypedValue()
    {
        byte type = U8();
        switch (type)
        {
            case 0x1F: return null; // NULLTYPE
            case 0x26: // INTN
            {
                U8(); int n = U8();
                return n switch { 0 => null, 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => I64() };
            }
            case 0x68: { U8(); int n = U8(); return n == 0 ? null : U8() != 0; }
            case 0x6D: // FLTN
            {
                U8(); int n = U8();
                return n switch { 0 => null, 4 => (double)BitConverter.Int32BitsToSingle(I32()), _ => BitConverter.Int64BitsToDouble(I64()) };
            }
            case 0x6A or 0x6C: // DECIMALN, NUMERICN
            {
                U8(); U8(); byte scale = U8(); int n = U8();
                if (n == 0) return null;
                bool positive = U8() == 1;
                var mag = new BigInteger(Bytes(n - 1), isUnsigned: true);
                decimal d;
                if (mag < (BigInteger.One << 96) && scale <= 28)
                {
                    var b = mag.ToByteArray(isUnsigned: true); var full = new byte[12]; b.CopyTo(full, 0);
                    d = new decimal(BitConverter.ToInt32(full, 0), BitConverter.ToInt32(full, 4), BitConverter.ToInt32(full, 8), false, scale);
                }
                else d = (decimal)((double)mag / Math.Pow(10, scale));
                return positive ? d : -d;
            }
            case 0x24: { U8(); int n = U8(); return n == 0 ? null : new Guid(Bytes(16)); }
            case 0x6F: // DATETIMN
            {
                U8(); int n = U8();
                if (n == 0) return null;
                if (n == 4) { int days = U16(); int mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
                return DateTime8();
            }
            case 0x28: { int n = U8(); return n == 0 ? null : DateTime.MinValue.AddDays(Days3()); }
            case 0x2A: // DATETIME2N
            {
                byte scale = U8(); int n = U8();
                if (n == 0) return null;
                long ticks = Time(n - 3, scale);
                return DateTime.MinValue.AddDays(Days3()).AddTicks(ticks);
            }
            case 0xE7 or 0xEF: { int max = U16(); Bytes(5); var b = LongValue(max); return b == null ? null : Encoding.Unicode.GetString(b); }
            case 0xA7 or 0xAF: { int max = U16(); Bytes(5); var b = LongValue(max); return b == null ? null : Encoding.Latin1.GetString(b); }
            case 0xA5 or 0xAD: { int max = U16(); return LongValue(max); }
            case 0x23 or 0x63: // TEXT, NTEXT: LONGLEN max, collation, LONGLEN value
            {
                I32(); Bytes(5); int n = I32();
                return n == -1 ? null : type == 0x63 ? Encoding.Unicode.GetString(Bytes(n)) : Encoding.Latin1.GetString(Bytes(n));
            }
            // Parameter types not listed above, such as money, time or datetimeoffset, end the
            // request with this exception, while a real SQL Server accepts them.
            default: throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported by the SQL Server stand-in.");
        }
    }

    DateTime DateTime8()
    {
        int days = I32(); uint t300 = (uint)I32();
        return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(t300 * (double)TimeSpan.TicksPerSecond / 300));
    }

    int Days3() { int d = U8() | (U8() << 8) | (U8() << 16); return d; }

    long Time(int len, byte scale)
    {
        long t = 0;
        for (int i = 0; i < len; i++) t |= (long)U8() << (8 * i);
        for (int s = scale; s < 7; s++) t *= 10;
        return t;
    }

    byte[]? LongValue(int maxLength)
    {
        if (maxLength != 0xFFFF) { int n = U16(); return n == 0xFFFF ? null : Bytes(n); }
        ulong total = (ulong)I64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int chunk = I32(); if (chunk == 0) break; ms.Write(Bytes(chunk)); }
        return ms.ToArray();
    }
}

static class Values
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

    /// <summary>A parameter value as SQLite stores it: dates as sortable text, decimals as REAL, bits as 0/1.</summary>
    public static object ToSqlite(object? v) => v switch
    {
        null => DBNull.Value,
        bool b => b ? 1L : 0L,
        decimal d => (double)d,
        DateTime dt => dt.ToString(DateFormat, CultureInfo.InvariantCulture),
        Guid g => g.ToString("D").ToUpperInvariant(),
        _ => v,
    };

    /// <summary>Converts a value read from SQLite to the CLR type the column's wire kind writes.</summary>
    public static object? FromSqlite(object? v, ColType t)
    {
        if (v == null || v is DBNull) return null;
        var inv = CultureInfo.InvariantCulture;
        return t.Kind switch
        {
            TdsKind.Int => v is double dd ? (long)Math.Round(dd) : Convert.ToInt64(v, inv),
            TdsKind.Bit => v is string s ? s is "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToDouble(v, inv) != 0,
            TdsKind.Decimal => v is string s ? decimal.Parse(s, NumberStyles.Float, inv) : Convert.ToDecimal(v, inv),
            TdsKind.Float => Convert.ToDouble(v, inv),
            TdsKind.DateTime or TdsKind.DateTime2 or TdsKind.Date => DateTime.Parse(Convert.ToString(v, inv)!, inv, DateTimeStyles.None),
            TdsKind.Guid => v is byte[] b ? new Guid(b) : Guid.Parse(Convert.ToString(v, inv)!),
            TdsKind.NVarChar => v switch { double d => d.ToString("R", inv), byte[] b => Convert.ToHexString(b), _ => Convert.ToString(v, inv) },
            _ => v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv)!),
        };
    }
}

// Stand-in for SQL Server: speaks TDS to SqlClient and hands every request on to PostgreSQL.
// This file: reading a client message's fields and writing the server's tokens ([MS-TDS] 7.4).
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>Reads the little-endian fields of one client message.</summary>
sealed class TdsReader(byte[] m, int p)
{
    public int P = p;
    public bool More => P < m.Length;
    public int U8() => m[P++];
    public int U16() => U8() | U8() << 8;
    public uint U32() => (uint)(U16() | U16() << 16);
    public ulong U64() => U32() | (ulong)U32() << 32;
    public byte[] Bytes(int n) { P += n; return m[(P - n)..P]; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(2 * chars));

    /// <summary>An RPC parameter's TYPE_INFO and value: the PostgreSQL type and the value (null for NULL).</summary>
    public (NpgsqlDbType, object?) Value()
    {
        int type = U8();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x24: case 0x6F:   // INTN, BITN, FLTN, GUID, DATETIMN
                int max = U8(), len = U8();
                var pg = type switch
                {
                    0x26 => max == 8 ? NpgsqlDbType.Bigint : NpgsqlDbType.Integer,
                    0x68 => NpgsqlDbType.Boolean, 0x6D => NpgsqlDbType.Double,
                    0x24 => NpgsqlDbType.Uuid, _ => NpgsqlDbType.Timestamp,
                };
                if (len == 0) return (pg, null);
                byte[] b = Bytes(len);
                return (pg, (type, len) switch
                {
                    (0x26, 4) => BitConverter.ToInt32(b), (0x26, _) => BitConverter.ToInt64(b),
                    (0x68, _) => b[0] != 0,
                    (0x6D, _) => BitConverter.ToDouble(b),
                    (0x24, _) => new Guid(b),
                    (_, 8) => Epoch.AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * TicksPer300)),
                    _ => throw new NotSupportedException("smalldatetime parameter"),
                });
            case 0xE7: case 0xA5:                                     // NVARCHAR, BIGVARBINARY (PLP when MAX)
                int size = U16();
                if (type == 0xE7) Bytes(5);                           // collation
                byte[]? data = size == 0xFFFF ? Plp() : Short();
                return type == 0xE7 ? (NpgsqlDbType.Text, data == null ? null : Encoding.Unicode.GetString(data))
                                    : (NpgsqlDbType.Bytea, data);
            default:
                // Parameters of any other type, such as decimal, varchar or date, are refused
                // here, as is smalldatetime above. SQL Server accepts all of them.
                throw new NotSupportedException($"parameter of TDS type 0x{type:X2}");
        }
    }

    byte[]? Short() { int n = U16(); return n == 0xFFFF ? null : Bytes(n); }

    byte[]? Plp()
    {
        if (U64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }

    public static readonly DateTime Epoch = new(1900, 1, 1);
    public const double TicksPer300 = TimeSpan.TicksPerSecond / 300.0;
}

/// <summary>Builds the server's token stream.</summary>
sealed class TdsWriter
{
    public const int More = 0x01, Error = 0x02, Count = 0x10;
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];   // SQL_Latin1_General_CP1_CI_AS
    readonly MemoryStream m = new();

    public byte[] ToArray() => m.ToArray();
    public void U8(int v) => m.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(long v) { U16((int)v); U16((int)(v >> 16)); }
    public void I64(long v) { I32(v); I32(v >> 32); }
    public void Raw(byte[] b) => m.Write(b);
    public void BStr(string s) { U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void UsStr(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

    /// <summary>A token with a USHORT length before its body.</summary>
    public void Token(int type, Action body)
    {
        U8(type);
        long at = m.Position;
        U16(0);
        body();
        long end = m.Position;
        m.Position = at;
        U16((int)(end - at - 2));
        m.Position = end;
    }

    public void EnvChange(int type, Action values) => Token(0xE3, () => { U8(type); values(); });
    public void Done(int token, int status, int cmd, long rows) { U8(token); U16(status); U16(cmd); I64(rows); }

    public void ErrorToken(int number, int cls, string message) => Token(0xAA, () =>
    {
        // The server name is fixed, the procedure name is empty and the line number is always 1,
        // whatever statement failed. SQL Server fills in its own name and the actual line.
        I32(number); U8(1); U8(cls); UsStr(message); BStr("BELTEZA"); BStr(""); I32(1);
    });

    /// <summary>PLP value: total length, one chunk, terminator; null as the PLP NULL.</summary>
    public void Plp(byte[]? b)
    {
        if (b == null) { I64(-1); return; }
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Raw(b); }
        I32(0);
    }

    public void DateTime(DateTime d)
    {
        U8(8);
        I32((d.Date - TdsReader.Epoch).Days);
        I32((long)Math.Min(Math.Round(d.TimeOfDay.Ticks / TdsReader.TicksPer300), 300L * 86400 - 1));
    }
}

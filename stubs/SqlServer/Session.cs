// Stand-in for SQL Server: speaks TDS to SqlClient and hands every request on to PostgreSQL.
// This file: one client connection and its own PostgreSQL connection (and transaction).
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

sealed class Session(TcpClient client, string pgConnection)
{
    readonly NetworkStream net = client.GetStream();
    NpgsqlConnection? pg;
    NpgsqlTransaction? tx;
    int packetSize = 4096;
    long txId;

    public void Run()
    {
        try
        {
            while (Receive() is (byte type, byte[] msg))
            {
                var w = new TdsWriter();
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: Login(w, msg); break;
                    case 0x01: case 0x03: case 0x0E: Request(w, type, msg); break;
                    // Attention (cancel) packets end the connection here with an error logged,
                    // like any other packet type not listed above. SQL Server instead answers an
                    // attention packet with a DONE that carries the attention flag.
                    default: throw new NotSupportedException($"TDS packet type 0x{type:X2}");
                }
                Send(0x04, w.ToArray());
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { pg?.Dispose(); client.Dispose(); }
    }

    /// <summary>One client message (all its packets), or null when the client has gone.</summary>
    (byte, byte[])? Receive()
    {
        var body = new MemoryStream();
        var head = new byte[8];
        do
        {
            if (!Fill(head)) return null;
            var part = new byte[(head[2] << 8 | head[3]) - 8];
            if (!Fill(part)) return null;
            body.Write(part);
        } while ((head[1] & 0x01) == 0);
        return (head[0], body.ToArray());
    }

    bool Fill(byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = net.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    void Send(byte type, byte[] data)
    {
        int off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, data.Length - off);
            bool last = off + n == data.Length;
            net.Write([type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, id++, 0]);
            net.Write(data, off, n);
            off += n;
        } while (off < data.Length);
    }

    /// <summary>PRELOGIN answer: version 10.50, encryption not supported (no TLS), no instance, no MARS.</summary>
    static void PreLogin(TdsWriter w)
    {
        byte[][] options = [[10, 50, 0x06, 0x40, 0, 0], [0x02], [0x00], [], [0x00]];
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; offset += options[i++].Length)
        {
            w.U8(i);
            w.U8(offset >> 8); w.U8(offset);
            w.U8(options[i].Length >> 8); w.U8(options[i].Length);
        }
        w.U8(0xFF);
        foreach (var o in options) w.Raw(o);
    }

    /// <summary>LOGIN7: opens this client's PostgreSQL connection; ENVCHANGEs, LOGINACK (SQL Server 2008 R2), DONE.</summary>
    void Login(TdsWriter w, byte[] m)
    {
        packetSize = Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767);
        // The user name and password in LOGIN7 are never read, so any login succeeds once
        // PostgreSQL opens. The database name is also echoed back unchecked, whereas SQL Server
        // authenticates the user and refuses an unknown database.
        var r = new TdsReader(m, 68);
        int at = r.U16(), chars = r.U16();
        string database = Encoding.Unicode.GetString(m, at, 2 * chars);
        try
        {
            pg = new NpgsqlConnection(pgConnection);
            pg.Open();
        }
        catch (Exception e)
        {
            w.ErrorToken(18456, 14, "Login failed: PostgreSQL: " + e.Message);
            w.Done(0xFD, TdsWriter.Error, 0, 0);
            return;
        }
        w.EnvChange(1, () => { w.BStr(database); w.BStr("master"); });
        w.EnvChange(7, () => { w.U8(5); w.Raw(TdsWriter.Collation); w.U8(0); });
        w.EnvChange(4, () => { w.BStr(packetSize.ToString()); w.BStr("4096"); });
        w.Token(0xAD, () =>
        {
            w.U8(1); w.Raw([0x74, 0x00, 0x00, 0x04]);                 // SQL_TSQL, TDS 7.4
            w.BStr("Microsoft SQL Server"); w.Raw([10, 50, 0x06, 0x40]);  // 10.50.1600
        });
        w.Done(0xFD, 0, 0, 0);
    }

    /// <summary>SQL batch, RPC (sp_executesql) or transaction manager request; errors as ERROR + DONE.</summary>
    void Request(TdsWriter w, byte type, byte[] m)
    {
        var r = new TdsReader(m, BitConverter.ToInt32(m, 0));   // after ALL_HEADERS
        int final = type == 0x03 ? 0xFE : 0xFD, status = 0;
        try
        {
            if (pg == null) throw new InvalidOperationException("not logged in");
            if (type == 0x01) Execute(w, r.Str((m.Length - r.P) / 2), [], 0xFD);
            else if (type == 0x0E) Transaction(w, r);
            else
            {
                r.U16();                                               // 0xFFFF: a procedure by number
                int proc = r.U16();
                r.U16();                                               // option flags
                var args = new List<(string Name, NpgsqlDbType Type, object? Value)>();
                while (r.More)
                {
                    string name = r.Str(r.U8());
                    r.U8();                                            // status flags
                    var (t, v) = r.Value();
                    args.Add((name.TrimStart('@'), t, v));
                }
                // Only sp_executesql, called by procedure number 10, is served here. SQL Server
                // also runs procedures called by name and its other numbered ones.
                if (proc != 10 || args.Count < 1 || args[0].Value is not string sql)
                    throw new NotSupportedException("RPC " + proc);
                Execute(w, sql, args.Skip(2).ToList(), 0xFF);
                w.U8(0x79); w.I32(0);                                  // RETURNSTATUS 0
            }
        }
        catch (Exception e) when (e is NpgsqlException or NotSupportedException or InvalidOperationException)
        {
            bool unique = (e as PostgresException)?.SqlState == "23505";
            // Only a PostgreSQL unique violation gets a SQL Server number (2627). Every other
            // failure becomes message 50000 at class 16, whereas SQL Server reports each error
            // under its own number.
            w.ErrorToken(unique ? 2627 : 50000, unique ? 14 : 16, (e as PostgresException)?.MessageText ?? e.Message);
            status = TdsWriter.Error;
        }
        w.Done(final, status, 0, 0);
    }

    /// <summary>Runs each statement of the batch in PostgreSQL: rows as COLMETADATA + ROWs, then a DONE with the count.</summary>
    void Execute(TdsWriter w, string tsql, List<(string Name, NpgsqlDbType Type, object? Value)> args, int done)
    {
        foreach (string sql in TSql.Translate(tsql))
        {
            using var cmd = new NpgsqlCommand(sql, pg, tx);
            foreach (var a in args)
                if (Regex.IsMatch(sql, "@" + Regex.Escape(a.Name) + @"\b"))
                    cmd.Parameters.Add(new NpgsqlParameter(a.Name, a.Type) { Value = a.Value ?? DBNull.Value });
            using var reader = cmd.ExecuteReader();
            if (reader.FieldCount > 0)
                w.Done(done, TdsWriter.More | TdsWriter.Count, 0xC1, Rows(w, reader));
            else
            {
                reader.Close();
                w.Done(done, TdsWriter.More | TdsWriter.Count, 0xC3, Math.Max(0, reader.RecordsAffected));
            }
        }
    }

    enum Kind { Int4, Int8, Bit, Float, Guid, DateTime, NVarChar, NVarCharMax, VarBinaryMax }

    long Rows(TdsWriter w, NpgsqlDataReader reader)
    {
        var columns = reader.GetColumnSchema();
        // Any column type not matched here reaches the client as nvarchar, whereas SQL Server
        // describes such a column (decimal, for instance) with its own type.
        var kinds = columns.Select(c => Type.GetTypeCode(c.DataType) switch
        {
            TypeCode.Int32 => Kind.Int4, TypeCode.Int64 => Kind.Int8,
            TypeCode.Boolean => Kind.Bit, TypeCode.Double => Kind.Float,
            TypeCode.DateTime => Kind.DateTime,
            _ when c.DataType == typeof(Guid) => Kind.Guid,
            _ when c.DataType == typeof(byte[]) => Kind.VarBinaryMax,
            _ => c.ColumnSize is > 0 and <= 4000 ? Kind.NVarChar : Kind.NVarCharMax,
        }).ToArray();
        w.U8(0x81);                                                    // COLMETADATA
        w.U16(kinds.Length);
        for (int i = 0; i < kinds.Length; i++)
        {
            w.I32(0); w.U16(0x0001);                                   // user type, flags: nullable
            switch (kinds[i])
            {
                case Kind.Int4 or Kind.Int8: w.U8(0x26); w.U8(kinds[i] == Kind.Int4 ? 4 : 8); break;
                case Kind.Bit: w.U8(0x68); w.U8(1); break;
                case Kind.Float: w.U8(0x6D); w.U8(8); break;
                case Kind.Guid: w.U8(0x24); w.U8(16); break;
                case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
                case Kind.NVarChar: w.U8(0xE7); w.U16(2 * columns[i].ColumnSize!.Value); w.Raw(TdsWriter.Collation); break;
                case Kind.NVarCharMax: w.U8(0xE7); w.U16(0xFFFF); w.Raw(TdsWriter.Collation); break;
                case Kind.VarBinaryMax: w.U8(0xA5); w.U16(0xFFFF); break;
            }
            w.BStr(reader.GetName(i));
        }
        long rows = 0;
        for (; reader.Read(); rows++)
        {
            w.U8(0xD1);                                                // ROW
            for (int i = 0; i < kinds.Length; i++)
            {
                object? v = reader.IsDBNull(i) ? null : reader.GetValue(i);
                switch (kinds[i])
                {
                    case Kind.NVarCharMax: w.Plp(v == null ? null : Encoding.Unicode.GetBytes(Convert.ToString(v)!)); break;
                    case Kind.VarBinaryMax: w.Plp((byte[]?)v); break;
                    case Kind.NVarChar when v == null: w.U16(0xFFFF); break;
                    case Kind.NVarChar: var s = Encoding.Unicode.GetBytes((string)v); w.U16(s.Length); w.Raw(s); break;
                    case var _ when v == null: w.U8(0); break;
                    case Kind.DateTime: w.DateTime((DateTime)v); break;
                    case Kind.Guid: w.U8(16); w.Raw(((Guid)v).ToByteArray()); break;
                    case Kind.Bit: w.U8(1); w.U8((bool)v ? 1 : 0); break;
                    case Kind.Float: w.U8(8); w.Raw(BitConverter.GetBytes((double)v)); break;
                    case Kind.Int4: w.U8(4); w.I32((int)v); break;
                    default: w.U8(8); w.I64((long)v); break;
                }
            }
        }
        return rows;
    }

    /// <summary>Transaction manager request: begin / commit / rollback in PostgreSQL, answered by ENVCHANGE 8 / 9 / 10.</summary>
    void Transaction(TdsWriter w, TdsReader r)
    {
        int request = r.U16();
        switch (request)
        {
            case 5:
                tx = pg!.BeginTransaction();                           // READ COMMITTED, as SqlClient asks
                txId++;
                w.EnvChange(8, () => { w.U8(8); w.I64(txId); w.U8(0); });
                break;
            case 7 or 8:
                if (tx == null) throw new InvalidOperationException("no transaction is open");
                if (request == 7) tx.Commit(); else tx.Rollback();
                tx.Dispose();
                tx = null;
                w.EnvChange(request + 2, () => { w.U8(0); w.U8(8); w.I64(txId); });
                break;
            default:
                // Save-transaction and the other transaction manager requests are refused here,
                // whereas SQL Server supports savepoints through this request.
                throw new NotSupportedException("transaction manager request " + request);
        }
    }
}

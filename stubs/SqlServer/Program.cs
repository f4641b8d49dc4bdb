// Stand-in for SQL Server: speaks TDS to SqlClient on 127.0.0.1 and hands every request on to
// PostgreSQL through Npgsql. This file: start-up, schema, listener.
// Usage: SqlServer PORT POSTGRES_CONNECTION_STRING PATH/TO/db/FDMFiles.sql
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn;

static class Program
{
    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        string pg = args[1];
        CreateSchema(pg, args[2]);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, PostgreSQL {pg}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, pg).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>Creates schema dbo and every table of the T-SQL schema file that is missing.</summary>
    static void CreateSchema(string pg, string file)
    {
        using var con = new NpgsqlConnection(pg);
        con.Open();
        new NpgsqlCommand("CREATE SCHEMA IF NOT EXISTS dbo", con).ExecuteNonQuery();
        foreach (string sql in TSql.Translate(File.ReadAllText(file)))
            new NpgsqlCommand(Regex.Replace(sql, @"^CREATE\s+TABLE\b", "CREATE TABLE IF NOT EXISTS",
                RegexOptions.IgnoreCase), con).ExecuteNonQuery();
    }
}

// Stand-in for SQL Server: speaks TDS to SqlClient on 127.0.0.1 and hands every request on to
// PostgreSQL through Npgsql. This file: start-up, schema, listener.
// Usage: SqlServer PORT [POSTGRES_CONNECTION_STRING] [PATH/TO/db/FDMFiles.sql]
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn;

static class Program
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        string pg = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SQLSERVER_PG")
            ?? "Host=127.0.0.1;Username=belteza;Password=belteza;Database=FDMFiles";
        CreateSchema(pg, args.Length > 2 ? args[2] : FindSchema());
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, PostgreSQL {pg}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, pg).Run()) { IsBackground = true }.Start();
        }
    }

    static string FindSchema()
    {
        for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "db", "FDMFiles.sql")))
                return Path.Combine(d.FullName, "db", "FDMFiles.sql");
        throw new FileNotFoundException("db/FDMFiles.sql not found above " + AppContext.BaseDirectory);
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

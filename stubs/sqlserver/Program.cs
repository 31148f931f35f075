// Stand-in for SQL Server, which cannot be had here: it speaks the part of TDS 7.4 that the
// SqlClient parts use (PRELOGIN without encryption, LOGIN7 as sa with the empty password, SQL
// batches, RPC sp_executesql, transaction manager requests, result sets, errors) on
// localhost:1433, and hands the SQL to PostgreSQL's database of the same name through Npgsql.
// Every row and count comes from PostgreSQL; "FOR XML AUTO, ELEMENTS" is built from the rows.
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

public static class Program
{
    public static void Main(string[] args)
    {
        string postgres = args.Length > 0 ? args[0] : "Host=/var/run/postgresql";
        foreach (IPAddress address in new[] { IPAddress.Loopback, IPAddress.IPv6Loopback })
        {
            var listener = new TcpListener(address, 1433);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => new Session(client, postgres).Run()) { IsBackground = true }.Start();
                }
            }).Start();
        }
        Console.WriteLine("SQL Server stand-in on localhost:1433");
    }
}

/// <summary>The tokens of a server response, written in TDS byte order.</summary>
class Tokens : MemoryStream
{
    public void U8(int v) => WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
    public void U64(long v) { U32(v & 0xFFFFFFFF); U32(v >> 32); }
    public void Bytes(byte[] b) => Write(b, 0, b.Length);
    public void Text(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarchar(string s) { U8(s.Length); Text(s); }
    public void UsVarchar(string s) { U16(s.Length); Text(s); }

    // SQL_Latin1_General_CP1_CI_AS: the code page of the non-Unicode text the client sends.
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    /// <summary>A token whose content is prefixed by its 16-bit length.</summary>
    public void Sized(int token, Action<Tokens> content)
    {
        var inner = new Tokens();
        content(inner);
        U8(token);
        U16((int)inner.Length);
        Bytes(inner.ToArray());
    }

    /// <summary>Set while the session has a transaction open, so that each DONE says so.</summary>
    public static readonly ThreadLocal<bool> InTransaction = new ThreadLocal<bool>();

    public void Done(int token, int status, int command, long count) { U8(token); U16(status | (InTransaction.Value ? 0x04 : 0)); U16(command); U64(count); }
}

/// <summary>One client connection and its PostgreSQL connection.</summary>
class Session
{
    const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
    const int Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string postgres;
    NpgsqlConnection pg;
    long transaction;

    public Session(TcpClient client, string postgres)
    {
        this.client = client;
        this.postgres = postgres;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (Receive(out int type, out byte[] data))
            {
                Tokens response;
                try
                {
                    response = type switch
                    {
                        0x12 => PreLogin(),
                        0x10 => Login(data),
                        0x01 => Batch(data),
                        0x03 => Rpc(data),
                        0x0E => TransactionRequest(data),
                        _ => new Tokens(),
                    };
                    if (type == 0x06) response.Done(Done, 0x20, 0, 0);
                }
                catch (Exception e) when (e is not IOException)
                {
                    // Any failure other than a socket one becomes error 50000 with the exception's
                    // text, where SQL Server reports the failing statement's own error number.
                    response = Error(new Tokens(), 50000, e.Message, Done, 16);
                }
                Send(response);
            }
        }
        catch (IOException) { }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>Reads one message, the packets up to the one marked end of message.</summary>
    bool Receive(out int type, out byte[] data)
    {
        var message = new MemoryStream();
        type = 0;
        while (true)
        {
            byte[] header = new byte[8];
            if (!Fill(header)) { data = null; return false; }
            type = header[0];
            byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!Fill(body)) { data = null; return false; }
            message.Write(body);
            if ((header[1] & 0x01) != 0) break;
        }
        data = message.ToArray();
        return true;
    }

    bool Fill(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        return true;
    }

    /// <summary>Sends a tabular result in packets of at most 4096 bytes.</summary>
    void Send(Tokens tokens)
    {
        byte[] data = tokens.ToArray();
        int id = 1;
        for (int offset = 0; ; offset += 4088)
        {
            int length = Math.Min(4088, data.Length - offset);
            bool last = offset + length >= data.Length;
            stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, (byte)id++, 0 });
            stream.Write(data, offset, length);
            if (last) break;
        }
    }

    /// <summary>Version, encryption not supported, instance matched, thread id and MARS off.</summary>
    static Tokens PreLogin()
    {
        // SQL Server can offer or require encryption at this step, but this reply never does, so a
        // client that demands encryption cannot connect.
        byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        var t = new Tokens();
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            t.U8(i); t.U8(offset >> 8); t.U8(offset); t.U8(0); t.U8(options[i].Length);
            offset += options[i].Length;
        }
        t.U8(0xFF);
        foreach (byte[] option in options) t.Bytes(option);
        return t;
    }

    static string LoginString(byte[] data, int at) =>
        Encoding.Unicode.GetString(data, BitConverter.ToUInt16(data, at), BitConverter.ToUInt16(data, at + 2) * 2);

    /// <summary>Accepts sa with the empty password and connects to PostgreSQL's database of the name asked for.</summary>
    Tokens Login(byte[] data)
    {
        var t = new Tokens();
        string user = LoginString(data, 40), database = LoginString(data, 68);
        // SQL Server checks the name and password against its own logins, while here only sa with
        // a zero-length password passes.
        if (user != "sa" || BitConverter.ToUInt16(data, 46) != 0)
            return Error(t, 18456, $"Login failed for user '{user}'.", Done, 14);
        pg = new NpgsqlConnection($"{postgres};Database={database}");
        pg.Open();
        t.Sized(0xE3, e => { e.U8(1); e.BVarchar(database); e.BVarchar("master"); });
        t.Sized(0xE3, e => { e.U8(7); e.U8(5); e.Bytes(Tokens.Collation); e.U8(0); });
        // Confirms 4096 whatever size LOGIN7 asked for, where SQL Server takes the client's
        // requested size; Send splits packets at 4096 to match.
        t.Sized(0xE3, e => { e.U8(4); e.BVarchar("4096"); e.BVarchar("4096"); });
        t.Sized(0xAD, a => { a.U8(1); a.Bytes(new byte[] { 0x74, 0, 0, 4 }); a.BVarchar("Microsoft SQL Server"); a.Bytes(new byte[] { 16, 0, 0, 0 }); });
        t.Done(Done, 0, 0, 0);
        return t;
    }

    /// <summary>The data after the ALL_HEADERS block.</summary>
    static int SkipHeaders(byte[] data) => BitConverter.ToInt32(data, 0);

    Tokens Batch(byte[] data)
    {
        int at = SkipHeaders(data);
        return Execute(Encoding.Unicode.GetString(data, at, data.Length - at), new List<NpgsqlParameter>(), false);
    }

    /// <summary>sp_executesql: the statement, its declarations, then its parameters.</summary>
    Tokens Rpc(byte[] data)
    {
        var r = new Reader(data, SkipHeaders(data));
        int nameLength = r.U16();
        // Only sp_executesql runs, called by ProcID 10 or by name; SQL Server runs any stored
        // procedure, but here any other one ends in error 2812.
        string procedure = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Text(nameLength);
        r.U16();
        var values = new List<NpgsqlParameter>();
        while (!r.End)
        {
            string name = r.Text(r.U8());
            r.U8();
            values.Add(new NpgsqlParameter(name, r.Value() ?? DBNull.Value));
        }
        if (procedure != "sp_executesql")
            return Error(new Tokens(), 2812, $"Could not find stored procedure '{procedure}'.", DoneProc, 16);
        return Execute((string)values[0].Value, values.Skip(2).ToList(), true);
    }

    /// <summary>Begin, commit, rollback (to a save point when named) and save.</summary>
    Tokens TransactionRequest(byte[] data)
    {
        var r = new Reader(data, SkipHeaders(data));
        int request = r.U16();
        if (request == 5) r.U8();
        // The client gives the name's length in bytes.
        string name = r.End ? "" : r.Text(r.U8() / 2);
        string sql = request switch
        {
            5 => "BEGIN",
            7 => "COMMIT",
            8 => name == "" ? "ROLLBACK" : $"ROLLBACK TO SAVEPOINT \"{name}\"",
            9 => $"SAVEPOINT \"{name}\"",
            _ => null,
        };
        var t = new Tokens();
        if (sql == null) return Error(t, 8509, "Transaction manager request not supported.", Done, 16);
        try { new NpgsqlCommand(sql, pg).ExecuteNonQuery(); }
        catch (PostgresException e) { return Error(t, 3902, e.MessageText, Done, 16); }
        Tokens.InTransaction.Value = request == 5 || request == 9 || request == 8 && name != "";
        if (request == 5)
            t.Sized(0xE3, e => { e.U8(8); e.U8(8); e.U64(++transaction); e.U8(0); });
        else if (request == 7 || request == 8 && name == "")
            t.Sized(0xE3, e => { e.U8(request == 7 ? 9 : 10); e.U8(0); e.U8(8); e.U64(transaction); });
        t.Done(Done, 0, 0, 0);
        return t;
    }

    Tokens Execute(string sql, List<NpgsqlParameter> parameters, bool procedure)
    {
        var t = new Tokens();
        int doneToken = procedure ? DoneInProc : Done;
        Match forXml = Regex.Match(sql, @"^(.*?)\s+FOR\s+XML\s+AUTO\s*,\s*ELEMENTS\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        try
        {
            using var command = new NpgsqlCommand(forXml.Success ? forXml.Groups[1].Value : sql, pg);
            command.Parameters.AddRange(parameters.ToArray());
            using NpgsqlDataReader reader = command.ExecuteReader();
            if (reader.FieldCount == 0)
                t.Done(doneToken, reader.RecordsAffected >= 0 ? DoneCount : 0, 0xC3, Math.Max(0, reader.RecordsAffected));
            else
                t.Done(doneToken, DoneCount, 0xC1, forXml.Success ? Xml(t, reader, sql) : Rows(t, reader, sql));
        }
        catch (PostgresException e)
        {
            // 22003: a value out of its type's range, SQL Server's arithmetic overflow error.
            Error(t, e.SqlState == "22003" ? 8115 : 50000, e.MessageText, doneToken, 16);
        }
        if (procedure)
        {
            t.U8(0x79); t.U32(0);
            t.Done(DoneProc, 0, 0, 0);
        }
        return t;
    }

    /// <summary>The column's name as the SQL spells it, where it names it (PostgreSQL folds case).</summary>
    static string Spelled(string name, string sql)
    {
        Match m = Regex.Match(sql, $@"\b{Regex.Escape(name)}\b", RegexOptions.IgnoreCase);
        return m.Success ? m.Value : name;
    }

    static bool FixedChar(System.Data.Common.DbColumn column) =>
        column.DataTypeName == "character" || column.DataTypeName.StartsWith("character(");

    /// <summary>The byte size of an integer column, sent as INTN; 0 for any other type.</summary>
    static int IntegerSize(Type type) => type == typeof(int) ? 4 : type == typeof(short) ? 2 : type == typeof(long) ? 8 : 0;

    /// <summary>
    /// A value as text; a char(n) value padded as SQL Server pads it: to n bytes, a Hangul letter
    /// taking two.
    /// </summary>
    static string Text(object value, System.Data.Common.DbColumn column)
    {
        string text = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        if (!FixedChar(column)) return text;
        text = text.TrimEnd(' ');
        int bytes = text.Sum(c => c > 0x7F ? 2 : 1);
        return text + new string(' ', Math.Max(0, column.ColumnSize.Value - bytes));
    }

    long Rows(Tokens t, NpgsqlDataReader reader, string sql)
    {
        var columns = reader.GetColumnSchema();
        t.U8(0x81); t.U16(columns.Count);
        foreach (var column in columns)
        {
            t.U32(0); t.U16(0x09);
            // Only int, smallint and bigint columns go out as integers; every other PostgreSQL
            // type, dates and decimals included, goes out as text, where SQL Server sends each in
            // its own TDS type.
            int size = IntegerSize(column.DataType);
            if (size > 0)
            {
                t.U8(0x26); t.U8(size);
            }
            else
            {
                bool fixedChar = FixedChar(column);
                // Text always goes out as Unicode nchar or nvarchar with one fixed collation,
                // where SQL Server sends char and varchar columns as non-Unicode types in each
                // column's collation.
                t.U8(fixedChar ? 0xEF : 0xE7); t.U16(fixedChar ? column.ColumnSize.Value * 2 : 8000); t.Bytes(Tokens.Collation);
            }
            t.BVarchar(Spelled(column.ColumnName, sql));
        }
        long count = 0;
        while (reader.Read())
        {
            count++;
            t.U8(0xD1);
            for (int i = 0; i < columns.Count; i++)
            {
                object value = reader.GetValue(i);
                int size = IntegerSize(columns[i].DataType);
                if (size > 0)
                {
                    if (value is DBNull) { t.U8(0); continue; }
                    t.U8(size);
                    long n = Convert.ToInt64(value);
                    for (int b = 0; b < size; b++) t.U8((int)(n >> (8 * b)));
                }
                else if (value is DBNull) t.U16(0xFFFF);
                else
                {
                    byte[] bytes = Encoding.Unicode.GetBytes(Text(value, columns[i]));
                    t.U16(bytes.Length); t.Bytes(bytes);
                }
            }
        }
        return count;
    }

    /// <summary>FOR XML AUTO, ELEMENTS: an element named after the table per row, one per column, in one ntext column.</summary>
    static long Xml(Tokens t, NpgsqlDataReader reader, string sql)
    {
        // Every element is named by the first word after FROM, while SQL Server names it by the
        // column's table or alias.
        string table = Regex.Match(sql, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
        var columns = reader.GetColumnSchema();
        var xml = new StringBuilder();
        while (reader.Read())
        {
            xml.Append('<').Append(table).Append('>');
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.IsDBNull(i)) continue;
                string name = Spelled(reader.GetName(i), sql);
                xml.Append($"<{name}>{SecurityElement.Escape(Text(reader.GetValue(i), columns[i]))}</{name}>");
            }
            xml.Append("</").Append(table).Append('>');
        }
        t.U8(0x81); t.U16(1);
        t.U32(0); t.U16(0x01); t.U8(0x63); t.U32(0x7FFFFFFF); t.Bytes(Tokens.Collation); t.U8(0);
        t.BVarchar("XML_F52E2B61-18A1-11d1-B105-00805F49916B");
        byte[] bytes = Encoding.Unicode.GetBytes(xml.ToString());
        // The whole XML goes out in one row, where SQL Server splits a FOR XML result over rows of
        // 2033 characters.
        t.U8(0xD1); t.U8(16); t.Bytes(new byte[16]); t.Bytes(new byte[8]); t.U32(bytes.Length); t.Bytes(bytes);
        return 1;
    }

    static Tokens Error(Tokens t, int number, string message, int doneToken, int severity)
    {
        t.Sized(0xAA, e => { e.U32(number); e.U8(1); e.U8(severity); e.UsVarchar(message); e.BVarchar("localhost"); e.BVarchar(""); e.U32(1); });
        t.Done(doneToken, DoneError, 0, 0);
        return t;
    }
}

/// <summary>Reads the values of an RPC request.</summary>
class Reader
{
    readonly byte[] data;
    int at;

    public Reader(byte[] data, int at) { this.data = data; this.at = at; }

    public bool End => at >= data.Length;
    public int U8() => data[at++];
    public int U16() { int v = BitConverter.ToUInt16(data, at); at += 2; return v; }
    byte[] Take(int n) { byte[] b = data[at..(at + n)]; at += n; return b; }
    public string Text(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    static object Integer(byte[] b) => b.Length switch
    {
        1 => (int)b[0],
        2 => (int)BitConverter.ToInt16(b),
        4 => BitConverter.ToInt32(b),
        _ => BitConverter.ToInt64(b),
    };

    /// <summary>A parameter's TYPE_INFO and value, as a .NET value (null for NULL).</summary>
    public object Value()
    {
        int type = U8();
        switch (type)
        {
            case 0x30: return Integer(Take(1));
            case 0x34: return Integer(Take(2));
            case 0x38: return Integer(Take(4));
            case 0x7F: return Integer(Take(8));
            case 0x32: return Take(1)[0] != 0;
            case 0x26: case 0x68: case 0x6D:
            {
                U8();
                int length = U8();
                if (length == 0) return null;
                byte[] b = Take(length);
                return type == 0x68 ? b[0] != 0 : type == 0x6D ? (length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b)) : Integer(b);
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
            {
                int max = U16();
                Take(5);
                byte[] b = max == 0xFFFF ? Plp() : U16() is int n && n != 0xFFFF ? Take(n) : null;
                if (b == null) return null;
                return type >= 0xE7 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            default: throw new NotSupportedException($"parameter type 0x{type:X2}");
        }
    }

    /// <summary>A partially length-prefixed value: its chunks up to the empty one.</summary>
    byte[] Plp()
    {
        if (BitConverter.ToUInt64(data, at) == ulong.MaxValue) { at += 8; return null; }
        at += 8;
        var value = new MemoryStream();
        for (int n; (n = BitConverter.ToInt32(data, at)) != 0; ) { at += 4; value.Write(Take(n)); }
        at += 4;
        return value.ToArray();
    }
}

// Replacement of the office's web service: small SQLite helpers (parameters only, DataTable replies).
using System.Data;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace MFWebService;

public static class Db
{
    static string connectionString;

    /// Creates the database from schema.sql and seed.sql when the file is missing.
    public static void Init(string path, string sqlDir)
    {
        connectionString = new SqliteConnectionStringBuilder { DataSource = path, ForeignKeys = true }.ToString();
        if (File.Exists(path)) return;
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using var c = Open();
        foreach (var f in new[] { "schema.sql", "seed.sql" })
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = File.ReadAllText(Path.Combine(sqlDir, f));
            cmd.ExecuteNonQuery();
        }
    }

    public static SqliteConnection Open(bool readOnly = false)
    {
        var cs = readOnly ? new SqliteConnectionStringBuilder(connectionString) { Mode = SqliteOpenMode.ReadOnly }.ToString() : connectionString;
        var c = new SqliteConnection(cs);
        c.Open();
        return c;
    }

    static SqliteCommand Cmd(SqliteConnection c, SqliteTransaction t, string sql, object[] ps)
    {
        var cmd = c.CreateCommand();
        cmd.Transaction = t;
        cmd.CommandText = sql;
        for (int i = 0; i + 1 < ps.Length; i += 2)
            cmd.Parameters.AddWithValue((string)ps[i], ps[i + 1] ?? DBNull.Value);
        return cmd;
    }

    /// Runs a query into a named DataTable (a DataTable needs a name to go over SOAP). ps: "@name", value, ...
    public static DataTable Table(string name, string sql, params object[] ps)
    {
        using var c = Open();
        return Table(c, null, name, sql, ps);
    }

    public static DataTable Table(SqliteConnection c, SqliteTransaction t, string name, string sql, params object[] ps)
    {
        using var cmd = Cmd(c, t, sql, ps);
        using var r = cmd.ExecuteReader();
        var dt = new DataTable(name);
        var rows = new List<object[]>();
        while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
        for (int i = 0; i < r.FieldCount; i++)
        {
            var first = rows.Select(v => v[i]).FirstOrDefault(x => x != null && x != DBNull.Value);
            dt.Columns.Add(r.GetName(i), first?.GetType() ?? typeof(string));
        }
        foreach (var v in rows) dt.Rows.Add(v);
        return dt;
    }

    public static List<T> List<T>(string sql, Func<SqliteDataReader, T> map, params object[] ps)
    {
        using var c = Open();
        using var cmd = Cmd(c, null, sql, ps);
        using var r = cmd.ExecuteReader();
        var list = new List<T>();
        while (r.Read()) list.Add(map(r));
        return list;
    }

    public static int Exec(SqliteConnection c, SqliteTransaction t, string sql, params object[] ps)
    {
        using var cmd = Cmd(c, t, sql, ps);
        return cmd.ExecuteNonQuery();
    }

    public static int Exec(string sql, params object[] ps)
    {
        using var c = Open();
        return Exec(c, null, sql, ps);
    }

    public static object Scalar(SqliteConnection c, SqliteTransaction t, string sql, params object[] ps)
    {
        using var cmd = Cmd(c, t, sql, ps);
        var v = cmd.ExecuteScalar();
        return v == DBNull.Value ? null : v;
    }

    public static object Scalar(string sql, params object[] ps)
    {
        using var c = Open();
        return Scalar(c, null, sql, ps);
    }

    // Reader helpers: null-safe column reads by name.
    public static string S(this SqliteDataReader r, string col) { var v = r[col]; return v == DBNull.Value ? null : Convert.ToString(v, CultureInfo.InvariantCulture); }
    public static int I(this SqliteDataReader r, string col) { var v = r[col]; return v == DBNull.Value ? 0 : Convert.ToInt32(v); }
    public static decimal M(this SqliteDataReader r, string col) { var v = r[col]; return v == DBNull.Value ? 0 : Math.Round(Convert.ToDecimal(v), 2); }

    /// Normalizes a date the app sends (Nepali "2083/8/27" or English "12/13/2026") to the stored key "yyyy/MM/dd" (Nepali)
    /// or "yyyy-MM-dd" (English).
    public static string DateKey(string s)
    {
        if (string.IsNullOrWhiteSpace(s)) return "";
        var p = s.Trim().Split(' ')[0].Split('/', '-', '.');
        if (p.Length == 3 && int.TryParse(p[0], out var a) && int.TryParse(p[1], out var b) && int.TryParse(p[2], out var d))
            return a > 31 ? $"{a:0000}/{b:00}/{d:00}" : $"{d:0000}-{a:00}-{b:00}";
        return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt) ? dt.ToString("yyyy-MM-dd") : s.Trim();
    }

    /// Rows of a DataTable.WriteXml document the app sends: each child of the root is a row; its children are the columns.
    public static List<Dictionary<string, string>> XmlRows(string xml)
    {
        var list = new List<Dictionary<string, string>>();
        if (string.IsNullOrWhiteSpace(xml)) return list;
        var doc = System.Xml.Linq.XDocument.Parse(xml);
        foreach (var row in doc.Root.Elements())
        {
            if (row.Name.LocalName.StartsWith("schema", StringComparison.OrdinalIgnoreCase)) continue;
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var col in row.Elements()) d[col.Name.LocalName] = col.Value;
            list.Add(d);
        }
        return list;
    }

    public static string Get(this Dictionary<string, string> d, params string[] keys)
    {
        foreach (var k in keys) if (d.TryGetValue(k, out var v) && !string.IsNullOrEmpty(v)) return v;
        return null;
    }

    public static decimal Num(string s) => decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var v) ? v : 0;
}

// Stand-in for SQL Server for this project: tokenizes the T-SQL this project sends and rewrites it for SQLite.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStub;

enum K { Word, Ident, Str, Num, Param, Op, Raw }

sealed record Tok(K Kind, string Text)
{
    public bool Is(string word) => Kind == K.Word && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] words) => Kind == K.Word && words.Any(w => Text.Equals(w, StringComparison.OrdinalIgnoreCase));
    public bool Op(string op) => Kind == K.Op && Text == op;
    public bool IsName => Kind is K.Word or K.Ident;
}

sealed record ColInfo(string Name, string Type, bool FillIdentity);

/// <summary>What to run for one T-SQL statement: SQLite statements whose rows form one result set.</summary>
sealed class Plan
{
    public List<(string Sql, List<string> Params)> Sqls = [];
    public string?[]? Hints;          // T-SQL type per output column ("@col:name" = type of that column), from the T-SQL text
    public List<string> Tables = [];  // tables the statement names, for typing columns by name
    public bool Dml;                  // reports a row count
    public List<Tok>? Backup;         // BACKUP DATABASE statement, run by the engine
}

static partial class TSql
{
    public static List<Tok> Tokenize(string sql)
    {
        var toks = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; continue; }
            // A double-quoted name is always read as an identifier here. SQL Server reads it as a
            // string literal when QUOTED_IDENTIFIER is OFF.
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                i++;
                while (i < n) { if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(sql[i++]); }
                toks.Add(new(K.Ident, sb.ToString()));
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                i++;
                while (i < n) { if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(sql[i++]); }
                toks.Add(new(K.Str, sb.ToString()));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s = i;
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] is '+' or '-'))
                { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                toks.Add(new(K.Num, sql[s..i]));
                continue;
            }
            if (c == '@')
            {
                int s = i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] is '_' or '@' or '#' or '$')) i++;
                toks.Add(new(K.Param, sql[s..i].ToLowerInvariant()));
                continue;
            }
            if (char.IsLetter(c) || c is '_' or '#')
            {
                int s = i;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] is '_' or '#' or '$')) i++;
                toks.Add(new(K.Word, sql[s..i]));
                continue;
            }
            if (i + 1 < n && sql.Substring(i, 2) is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||")
            { toks.Add(new(K.Op, sql.Substring(i, 2))); i += 2; continue; }
            toks.Add(new(K.Op, c.ToString()));
            i++;
        }
        return toks;
    }

    /// <summary>Splits a batch into statements at ';' and, as T-SQL allows, where a new statement keyword starts.</summary>
    public static List<List<Tok>> SplitStatements(List<Tok> toks)
    {
        var result = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        void Flush() { if (cur.Count > 0) result.Add(cur); cur = []; }
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.Op("(")) depth++;
            else if (t.Op(")")) depth--;
            if (cur.Count > 0 && IsModule(cur)) { cur.Add(t); continue; } // a procedure runs to the end of its batch
            if (depth == 0 && t.Op(";")) { Flush(); continue; }
            if (depth == 0 && cur.Count > 0 && t.Kind == K.Word && StartsNew(cur, t, toks[i - 1])) Flush();
            cur.Add(t);
        }
        Flush();
        return result;
    }

    static bool IsModule(List<Tok> cur) =>
        cur[0].IsAny("CREATE", "ALTER") && cur.Skip(1).Take(3).Any(x => x.IsAny("PROC", "PROCEDURE", "VIEW", "FUNCTION", "TRIGGER"));

    /// <summary>
    /// Only INSERT, UPDATE, DELETE, MERGE, CREATE, BACKUP, SELECT and SET can start a new statement
    /// without a semicolon. Any other keyword, such as DECLARE, IF or EXEC, stays inside the
    /// statement before it, where SQL Server would split.
    /// </summary>
    static bool StartsNew(List<Tok> cur, Tok t, Tok prev)
    {
        var first = cur[0];
        if (t.IsAny("INSERT", "UPDATE", "DELETE")) return !first.Is("MERGE");
        if (t.IsAny("MERGE", "CREATE", "BACKUP")) return true;
        if (t.Is("SELECT")) return !first.IsAny("INSERT", "WITH", "CREATE") && !prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT");
        if (t.Is("SET")) return !first.IsAny("UPDATE", "MERGE");
        return false;
    }

    // ---------- translation of one statement ----------

    public static Plan Translate(List<Tok> st, Func<string, List<ColInfo>> meta)
    {
        var plan = new Plan();
        var f = st[0];
        // Statements starting with SET, GO, BEGIN or END give a plan with no SQLite statements, so
        // this translation runs nothing for them. SQL Server would act on them.
        if (f.IsAny("SET", "GO", "BEGIN", "END")) return plan;
        if (f.Is("BACKUP")) { plan.Backup = st; return plan; }
        plan.Tables = TableNames(st);
        if (f.IsAny("CREATE", "ALTER") && st.Skip(1).Take(3).Any(t => t.IsAny("PROC", "PROCEDURE")))
        {
            var name = ProcName(st);
            // INSERT OR REPLACE lets a CREATE for a procedure name already stored silently replace
            // the old body, and ALTER does the same as CREATE. SQL Server raises an error when
            // CREATE names an existing procedure.
            plan.Sqls.Add(Emit([new(K.Raw, $"INSERT OR REPLACE INTO __standin_procs(name, body) VALUES ({Lit(name)}, {Lit(Join(st))})")]));
            return plan;
        }
        if (f.Is("CREATE") && st.Count > 1 && st[1].Is("TABLE")) return CreateTable(st, plan);
        if (f.Is("MERGE")) return Merge(st, plan, meta);
        if (f.Is("INSERT")) return Insert(st, plan, meta);
        if (f.IsAny("UPDATE", "DELETE"))
        {
            plan.Dml = true;
            int o = IndexAtDepth0(st, 0, t => t.Is("OUTPUT"));
            if (o < 0) { plan.Sqls.Add(Emit(Rewrite(st))); return plan; }
            int end = IndexAtDepth0(st, o + 1, t => t.IsAny("FROM", "WHERE"));
            if (end < 0) end = st.Count;
            // The INSERTED and DELETED prefixes are dropped before RETURNING. SQLite's RETURNING
            // on an UPDATE gives the new values, so OUTPUT DELETED.col reports the updated value,
            // not the old one SQL Server returns.
            var output = StripInsertedPrefix(st.GetRange(o + 1, end - o - 1));
            var body = st.Take(o).Concat(st.Skip(end)).ToList();
            plan.Hints = SplitCommas(output).Select(Hint).ToArray();
            plan.Sqls.Add(Emit(Rewrite([.. body, new(K.Word, "RETURNING"), .. output])));
            return plan;
        }
        if (f.Is("SELECT")) plan.Hints = SelectItems(st)?.Select(Hint).ToArray();
        plan.Sqls.Add(Emit(Rewrite(st)));
        return plan;
    }

    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    /// <summary>Source text of tokens, good enough to re-tokenize (procedure bodies are stored this way).</summary>
    static string Join(List<Tok> toks) => string.Join(" ", toks.Select(t => t.Kind switch
    {
        K.Ident => "[" + t.Text.Replace("]", "]]") + "]",
        K.Str => "N" + Lit(t.Text),
        _ => t.Text,
    }));

    public static string LastName(string name) => name.Split('.')[^1].Trim('[', ']', '"');

    static string ProcName(List<Tok> st)
    {
        int i = st.FindIndex(t => t.IsAny("PROC", "PROCEDURE")) + 1;
        string name = st[i].Text;
        while (i + 2 < st.Count && st[i + 1].Op(".") && st[i + 2].IsName) { i += 2; name = st[i].Text; }
        return name;
    }

    static List<string> TableNames(List<Tok> st)
    {
        var names = new List<string>();
        for (int i = 0; i + 1 < st.Count; i++)
        {
            if (!st[i].IsAny("FROM", "JOIN", "INTO", "UPDATE", "MERGE", "TABLE")) continue;
            int j = i + 1;
            if (!st[j].IsName) continue;
            while (j + 2 < st.Count && st[j + 1].Op(".") && st[j + 2].IsName) j += 2;
            names.Add(st[j].Text);
        }
        return names;
    }

    static int Close(List<Tok> st, int open)
    {
        int depth = 0;
        for (int i = open; i < st.Count; i++)
        {
            if (st[i].Op("(")) depth++;
            else if (st[i].Op(")") && --depth == 0) return i;
        }
        throw new InvalidOperationException("Incorrect syntax: unbalanced parentheses.");
    }

    static int IndexAtDepth0(List<Tok> st, int from, Func<Tok, bool> pred)
    {
        int depth = 0;
        for (int i = from; i < st.Count; i++)
        {
            if (st[i].Op("(")) depth++;
            else if (st[i].Op(")")) depth--;
            else if (depth == 0 && pred(st[i])) return i;
        }
        return -1;
    }

    static List<List<Tok>> SplitCommas(List<Tok> toks)
    {
        var items = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        foreach (var t in toks)
        {
            if (t.Op("(")) depth++;
            else if (t.Op(")")) depth--;
            if (depth == 0 && t.Op(",")) { items.Add(cur); cur = []; continue; }
            cur.Add(t);
        }
        if (cur.Count > 0) items.Add(cur);
        return items;
    }

    static List<Tok> StripInsertedPrefix(List<Tok> toks)
    {
        var r = new List<Tok>();
        for (int i = 0; i < toks.Count; i++)
        {
            if (toks[i].IsAny("INSERTED", "DELETED") && i + 1 < toks.Count && toks[i + 1].Op(".")) { i++; continue; }
            r.Add(toks[i]);
        }
        return r;
    }

    /// <summary>The select-list items of the statement's outer SELECT.</summary>
    static List<List<Tok>>? SelectItems(List<Tok> st)
    {
        int i = 1;
        if (i < st.Count && st[i].IsAny("DISTINCT", "ALL")) i++;
        if (i < st.Count && st[i].Is("TOP")) i = st[i + 1].Op("(") ? Close(st, i + 1) + 1 : i + 2;
        int end = IndexAtDepth0(st, i, t => t.IsAny("FROM", "INTO", "WHERE", "GROUP", "ORDER", "UNION", "HAVING"));
        return SplitCommas(st.GetRange(i, (end < 0 ? st.Count : end) - i));
    }

    /// <summary>The T-SQL type SQL Server would give a select-list item, when the expression says it.</summary>
    static string? Hint(List<Tok> item)
    {
        if (item.Count == 0) return null;
        if (item.Count > 2 && item[^2].Is("AS")) item = item[..^2];
        else if (item.Count > 1 && item[^1].IsName && !item[^2].Op(".") && (item[^2].Op(")") || item[^2].IsName || item[^2].Kind is K.Num or K.Str)
                 && !item[^1].IsAny("END")) item = item[..^1];
        var f = item[0];
        if (f.IsAny("COUNT", "OBJECT_ID")) return "int";
        if (f.Kind == K.Num && item.Count == 1 && !f.Text.Contains('.')) return "int";
        if (f.Is("CAST") && item.Count > 1 && item[1].Op("(")) return CastType(item, 0);
        if (f.Is("CASE"))
        {
            int then = item.FindIndex(t => t.Is("THEN"));
            if (then > 0 && then + 1 < item.Count)
            {
                var v = item[then + 1];
                if (v.Is("CAST")) return CastType(item, then + 1);
                if (v.Kind == K.Num && !v.Text.Contains('.') && item[then + 2].IsAny("ELSE", "WHEN", "END")) return "int";
            }
        }
        if (f.IsAny("SUM", "MIN", "MAX", "AVG", "COALESCE"))
        {
            for (int i = 2; i < item.Count; i++)
                if (item[i].IsName && !item[i].IsAny("DISTINCT", "ALL", "CAST", "CASE") && !(i + 1 < item.Count && (item[i + 1].Op(".") || item[i + 1].Op("("))))
                    return "@col:" + item[i].Text;
        }
        return null;
    }

    static string? CastType(List<Tok> toks, int castAt)
    {
        int close = Close(toks, castAt + 1);
        int depth = 0, asAt = -1;
        for (int i = castAt + 1; i < close; i++)
        {
            if (toks[i].Op("(")) depth++;
            else if (toks[i].Op(")")) depth--;
            else if (depth == 1 && toks[i].Is("AS")) asAt = i;
        }
        return asAt < 0 ? null : string.Concat(toks.Skip(asAt + 1).Take(close - asAt - 1).Select(t => t.Text)).ToLowerInvariant();
    }

    // ---------- CREATE TABLE ----------

    static readonly string[] TextTypes = ["char", "varchar", "nchar", "nvarchar", "text", "ntext", "uniqueidentifier"];

    static string Affinity(string type)
    {
        var b = type.Split('(')[0];
        if (b is "bigint" or "int" or "smallint" or "tinyint" or "bit") return "INTEGER";
        // decimal and numeric become SQLite floating point here. Values such as 0.1 are therefore
        // held as binary floating point rather than as the exact decimals SQL Server keeps.
        if (b is "decimal" or "numeric" or "float" or "real") return "REAL";
        // NOCASE imitates a case-insensitive collation, but SQLite's NOCASE folds only ASCII
        // letters. Comparisons of other letters stay case-sensitive, unlike SQL Server's usual
        // case-insensitive collations.
        if (TextTypes.Contains(b)) return "TEXT COLLATE NOCASE";
        if (b is "binary" or "varbinary" or "image" or "timestamp" or "rowversion") return "BLOB";
        return "TEXT";
    }

    static Plan CreateTable(List<Tok> st, Plan plan)
    {
        int i = 2;
        string table = st[i].Text;
        while (i + 2 < st.Count && st[i + 1].Op(".") && st[i + 2].IsName) { i += 2; table = st[i].Text; }
        int open = i + 1, close = Close(st, open);
        var cols = new List<(string Name, string Type, bool Identity, bool NotNull, bool Pk, List<Tok>? Default)>();
        var pk = new List<string>();
        foreach (var item in SplitCommas(st.GetRange(open + 1, close - open - 1)))
        {
            int j = 0;
            if (item[0].Is("CONSTRAINT")) j = 2;
            if (item[j].Is("PRIMARY"))
            {
                int o = item.FindIndex(j, t => t.Op("("));
                pk.AddRange(SplitCommas(item.GetRange(o + 1, Close(item, o) - o - 1)).Select(x => x[0].Text));
                continue;
            }
            string name = item[0].Text;
            string type = item[1].Text.ToLowerInvariant();
            j = 2;
            if (j < item.Count && item[j].Op("("))
            {
                int c = Close(item, j);
                type += "(" + string.Concat(item.Skip(j + 1).Take(c - j - 1).Select(t => t.Text)).ToLowerInvariant() + ")";
                j = c + 1;
            }
            bool identity = false, notNull = false, isPk = false;
            List<Tok>? def = null;
            // Column options other than IDENTITY, NOT NULL, PRIMARY KEY and DEFAULT, such as
            // UNIQUE, CHECK or REFERENCES, are stepped over token by token. The table built here
            // does not enforce them as SQL Server would.
            while (j < item.Count)
            {
                var t = item[j];
                // The seed and increment inside IDENTITY(...) are skipped. A key identity then
                // numbers rows as SQLite AUTOINCREMENT does, from 1 in steps of 1, whatever SQL
                // Server would use.
                if (t.Is("IDENTITY")) { identity = true; j++; if (j < item.Count && item[j].Op("(")) j = Close(item, j) + 1; }
                else if (t.Is("NOT") && j + 1 < item.Count && item[j + 1].Is("NULL")) { notNull = true; j += 2; }
                else if (t.Is("PRIMARY")) { isPk = true; j += 2; }
                else if (t.Is("CONSTRAINT")) j += 2;
                else if (t.Is("DEFAULT"))
                {
                    j++;
                    int s = j;
                    if (item[j].Op("(")) j = Close(item, j) + 1;
                    else if (item[j].Op("-") || item[j].Op("+")) j += 2;
                    else if (j + 1 < item.Count && item[j + 1].Op("(")) j = Close(item, j + 1) + 1;
                    else j++;
                    def = item.GetRange(s, j - s);
                }
                else j++;
            }
            cols.Add((name, type, identity, notNull, isPk, def));
        }
        var keyIdentity = cols.FirstOrDefault(c => c.Identity && (c.Pk || (pk.Count == 1 && string.Equals(pk[0], c.Name, StringComparison.OrdinalIgnoreCase))));
        var defs = new List<string>();
        foreach (var c in cols)
        {
            if (keyIdentity.Name != null && c.Name == keyIdentity.Name) { defs.Add(Quote(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
            var sb = new StringBuilder(Quote(c.Name) + " " + (c.Identity ? "INTEGER" : Affinity(c.Type)));
            if (c.NotNull) sb.Append(" NOT NULL");
            if (c.Default != null)
            {
                var d = Emit(Rewrite(c.Default)).Sql;
                sb.Append(" DEFAULT ").Append(c.Default[0].Op("(") && Close(c.Default, 0) == c.Default.Count - 1 ? d : "(" + d + ")");
            }
            if (c.Pk) sb.Append(" PRIMARY KEY");
            defs.Add(sb.ToString());
        }
        if (pk.Count > 0 && !(keyIdentity.Name != null && pk.Count == 1)) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Quote)) + ")");
        plan.Sqls.Add(Emit([new(K.Raw, $"CREATE TABLE {Quote(table)} (\n  {string.Join(",\n  ", defs)}\n)")]));
        plan.Sqls.Add(Emit([new(K.Raw, $"DELETE FROM __standin_columns WHERE tbl = {Lit(table)}")]));
        foreach (var c in cols)
        {
            bool fill = c.Identity && c.Name != keyIdentity.Name;
            plan.Sqls.Add(Emit([new(K.Raw, $"INSERT INTO __standin_columns(tbl, col, type, fill) VALUES ({Lit(table)}, {Lit(c.Name)}, {Lit(c.Type)}, {(fill ? 1 : 0)})")]));
        }
        return plan;
    }

    static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    // ---------- INSERT / MERGE ----------

    static Plan Insert(List<Tok> st, Plan plan, Func<string, List<ColInfo>> meta)
    {
        plan.Dml = true;
        int i = 1;
        if (st[i].Is("INTO")) i++;
        var target = ReadName(st, ref i);
        List<List<Tok>>? cols = null;
        if (i < st.Count && st[i].Op("(")) { int c = Close(st, i); cols = SplitCommas(st.GetRange(i + 1, c - i - 1)); i = c + 1; }
        List<Tok>? output = null;
        if (i < st.Count && st[i].Is("OUTPUT"))
        {
            int e = IndexAtDepth0(st, i + 1, t => t.IsAny("VALUES", "SELECT", "DEFAULT"));
            output = StripInsertedPrefix(st.GetRange(i + 1, e - i - 1));
            plan.Hints = SplitCommas(output).Select(Hint).ToArray();
            i = e;
        }
        if (i < st.Count && st[i].Is("VALUES"))
        {
            int j = i + 1;
            while (j < st.Count && st[j].Op("("))
            {
                int c = Close(st, j);
                plan.Sqls.Add(Emit(Rewrite(BuildInsert(target, cols, SplitCommas(st.GetRange(j + 1, c - j - 1)), output, meta))));
                j = c + 1;
                if (j < st.Count && st[j].Op(",")) j++;
            }
            return plan;
        }
        if (i < st.Count && st[i].Is("DEFAULT"))
        {
            plan.Sqls.Add(Emit(Rewrite(BuildInsert(target, cols ?? [], [], output, meta))));
            return plan;
        }
        var head = new List<Tok> { new(K.Word, "INSERT"), new(K.Word, "INTO"), new(K.Ident, target) };
        if (cols != null) head.AddRange([new(K.Op, "("), .. JoinCommas(cols), new(K.Op, ")")]);
        var source = st.Skip(i).ToList();
        plan.Sqls.Add(Emit(Rewrite(output == null ? [.. head, .. source] : [.. head, .. source, new(K.Word, "RETURNING"), .. output])));
        return plan;
    }

    static string ReadName(List<Tok> st, ref int i)
    {
        string name = st[i].Text;
        while (i + 2 < st.Count && st[i + 1].Op(".") && st[i + 2].IsName) { i += 2; name = st[i].Text; }
        i++;
        return name;
    }

    static List<Tok> JoinCommas(IEnumerable<List<Tok>> items)
    {
        var r = new List<Tok>();
        foreach (var it in items) { if (r.Count > 0) r.Add(new(K.Op, ",")); r.AddRange(it); }
        return r;
    }

    /// <summary>One-row INSERT; a non-key IDENTITY column that is not given is filled with max+1.</summary>
    static List<Tok> BuildInsert(string table, List<List<Tok>>? cols, List<List<Tok>> values, List<Tok>? output, Func<string, List<ColInfo>> meta)
    {
        var c = cols?.ToList() ?? [];
        var v = values.ToList();
        if (cols != null || values.Count == 0)
            foreach (var m in meta(table).Where(m => m.FillIdentity))
                if (!c.Any(x => x[^1].Text.Equals(m.Name, StringComparison.OrdinalIgnoreCase)))
                {
                    c.Add([new(K.Ident, m.Name)]);
                    // Unlike a SQL Server identity, MAX+1 reuses a value once the row holding the
                    // highest one is deleted. For example, with rows 1 to 5 and row 5 deleted, the
                    // next insert gets 5 again.
                    v.Add([new(K.Raw, $"(SELECT COALESCE(MAX({Quote(m.Name)}), 0) + 1 FROM {Quote(table)})")]);
                }
        var r = new List<Tok> { new(K.Word, "INSERT"), new(K.Word, "INTO"), new(K.Ident, table) };
        if (v.Count == 0) r.AddRange([new(K.Word, "DEFAULT"), new(K.Word, "VALUES")]);
        else
        {
            if (c.Count > 0) r.AddRange([new(K.Op, "("), .. JoinCommas(c), new(K.Op, ")")]);
            r.AddRange([new(K.Word, "VALUES"), new(K.Op, "("), .. JoinCommas(v), new(K.Op, ")")]);
        }
        if (output != null) r.AddRange([new(K.Word, "RETURNING"), .. output]);
        return r;
    }

    /// <summary>EF's several-row insert: MERGE t USING (VALUES (...), ...) AS i (cols) ON 1=0 WHEN NOT MATCHED THEN
    /// INSERT (cols) VALUES (i.x, ...) OUTPUT INSERTED.[Id], i._Position; becomes one INSERT ... RETURNING per row.</summary>
    static Plan Merge(List<Tok> st, Plan plan, Func<string, List<ColInfo>> meta)
    {
        plan.Dml = true;
        int i = 1;
        if (st[i].Is("INTO")) i++;
        var target = ReadName(st, ref i);
        int u = st.FindIndex(i, t => t.Is("USING"));
        int srcOpen = u + 1, srcClose = Close(st, srcOpen);
        var rows = new List<List<List<Tok>>>();
        for (int j = srcOpen + 2; j < srcClose; j++)
        {
            if (!st[j].Op("(")) continue;
            int c = Close(st, j);
            rows.Add(SplitCommas(st.GetRange(j + 1, c - j - 1)));
            j = c;
        }
        int k = srcClose + 1;
        if (st[k].Is("AS")) k++;
        string alias = st[k].Text;
        int aOpen = k + 1, aClose = Close(st, aOpen);
        var srcCols = SplitCommas(st.GetRange(aOpen + 1, aClose - aOpen - 1)).Select(x => x[0].Text).ToList();
        // The ON condition and any WHEN MATCHED branch are never read, and every source row is
        // inserted. This matches SQL Server only when the condition never matches, as with ON 1=0.
        int ins = st.FindIndex(aClose, t => t.Is("INSERT"));
        int cOpen = ins + 1, cClose = Close(st, cOpen);
        var cols = SplitCommas(st.GetRange(cOpen + 1, cClose - cOpen - 1));
        int vOpen = st.FindIndex(cClose, t => t.Op("(")), vClose = Close(st, vOpen);
        var vals = SplitCommas(st.GetRange(vOpen + 1, vClose - vOpen - 1));
        int o = st.FindIndex(vClose, t => t.Is("OUTPUT"));
        var output = o < 0 ? null : StripInsertedPrefix(st.Skip(o + 1).ToList());
        foreach (var row in rows)
        {
            List<Tok> Subst(List<Tok> e)
            {
                var r = new List<Tok>();
                for (int x = 0; x < e.Count; x++)
                {
                    if (e[x].Text.Equals(alias, StringComparison.OrdinalIgnoreCase) && e[x].IsName && x + 2 < e.Count && e[x + 1].Op("."))
                    {
                        int idx = srcCols.FindIndex(s => s.Equals(e[x + 2].Text, StringComparison.OrdinalIgnoreCase));
                        r.AddRange(row[idx]);
                        x += 2;
                    }
                    else r.Add(e[x]);
                }
                return r;
            }
            var outRow = output == null ? null : Subst(output);
            plan.Hints ??= outRow == null ? null : SplitCommas(outRow).Select(Hint).ToArray();
            plan.Sqls.Add(Emit(Rewrite(BuildInsert(target, cols, vals.Select(Subst).ToList(), outRow, meta))));
        }
        return plan;
    }

    // ---------- expression rewrites and emission ----------

    /// <summary>T-SQL tokens to SQLite tokens: dbo. prefix, TOP, OFFSET/FETCH, OBJECT_ID, CAST types.</summary>
    public static List<Tok> Rewrite(List<Tok> input)
    {
        var t = new List<Tok>(input);
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.IsName && x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].Op(".") && t[i + 2].IsName)
            { t.RemoveRange(i, 2); i--; continue; }
            if (x.Is("TOP") && i > 0 && t[i - 1].IsAny("SELECT", "DISTINCT", "ALL"))
            {
                int end = t[i + 1].Op("(") ? Close(t, i + 1) : i + 1;
                var count = t.GetRange(i + 1, end - i);
                t.RemoveRange(i, end - i + 1);
                while (i < t.Count && t[i].IsAny("PERCENT")) t.RemoveAt(i);
                int scopeEnd = ScopeEnd(t, i);
                t.InsertRange(scopeEnd, [new(K.Word, "LIMIT"), .. count]);
                i--;
                continue;
            }
            if (x.Is("OFFSET") && i + 1 < t.Count)
            {
                int rows = t.FindIndex(i + 1, y => y.IsAny("ROWS", "ROW"));
                var offset = t.GetRange(i + 1, rows - i - 1);
                int end = rows;
                List<Tok> limit = [new(K.Num, "-1")];
                if (end + 2 < t.Count && t[end + 1].Is("FETCH"))
                {
                    int rows2 = t.FindIndex(end + 3, y => y.IsAny("ROWS", "ROW"));
                    limit = t.GetRange(end + 3, rows2 - end - 3);
                    end = rows2 + 1; // ONLY
                }
                t.RemoveRange(i, end - i + 1);
                List<Tok> repl = [new(K.Word, "LIMIT"), new(K.Op, "("), .. Rewrite(limit), new(K.Op, ")"), new(K.Word, "OFFSET"), new(K.Op, "("), .. Rewrite(offset), new(K.Op, ")")];
                t.InsertRange(i, repl);
                i += repl.Count - 1;
                continue;
            }
            if (x.Kind != K.Word) continue;
            bool call = i + 1 < t.Count && t[i + 1].Op("(");
            if (x.Is("OBJECT_ID") && call && i + 2 < t.Count && t[i + 2].Kind == K.Str)
            {
                int c = Close(t, i + 1);
                var name = LastName(t[i + 2].Text);
                t.RemoveRange(i, c - i + 1);
                // OBJECT_ID becomes 1 or NULL, finds only tables and views, and ignores schema
                // parts of the name. SQL Server returns the object's id and also finds procedures
                // and other objects.
                t.Insert(i, new(K.Raw, $"(SELECT 1 FROM sqlite_master WHERE type IN ('table', 'view') AND name = {Lit(name)} COLLATE NOCASE)"));
            }
            else if (x.Is("CAST") && call)
            {
                int c = Close(t, i + 1), depth = 0, asAt = -1;
                for (int j = i + 1; j < c; j++)
                {
                    if (t[j].Op("(")) depth++;
                    else if (t[j].Op(")")) depth--;
                    else if (depth == 1 && t[j].Is("AS")) asAt = j;
                }
                if (asAt < 0) continue;
                var type = t[asAt + 1].Text.ToLowerInvariant();
                t.RemoveRange(asAt + 1, c - asAt - 1);
                // The target type shrinks to its SQLite affinity, with length and precision
                // dropped. CAST(x AS nvarchar(3)) becomes CAST(x AS TEXT) and does not cut the
                // text to three characters as SQL Server does.
                t.Insert(asAt + 1, new(K.Word, Affinity(type).Split(' ')[0]));
            }
        }
        return t;
    }

    /// <summary>Where the SELECT scope that contains position i ends (closing parenthesis, ';', UNION or the end).</summary>
    static int ScopeEnd(List<Tok> t, int i)
    {
        int depth = 0;
        for (; i < t.Count; i++)
        {
            if (t[i].Op("(")) depth++;
            else if (t[i].Op(")")) { if (depth == 0) return i; depth--; }
            else if (depth == 0 && (t[i].Op(";") || t[i].IsAny("UNION", "EXCEPT", "INTERSECT"))) return i;
        }
        return t.Count;
    }

    [GeneratedRegex(@"^\d{4}-\d{2}-\d{2}([ T]\d{2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?$")]
    private static partial Regex DateLiteral();

    /// <summary>SQLite text for tokens, with the parameter names it uses.</summary>
    public static (string Sql, List<string> Params) Emit(List<Tok> toks)
    {
        var sb = new StringBuilder();
        var names = new List<string>();
        Tok? prev = null;
        foreach (var t in toks)
        {
            if (prev != null && !t.Op(".") && !prev.Op(".")) sb.Append(' ');
            switch (t.Kind)
            {
                case K.Ident: sb.Append(Quote(t.Text)); break;
                case K.Str:
                    var s = t.Text;
                    if (DateLiteral().IsMatch(s)) s = DateTime.Parse(s, CultureInfo.InvariantCulture).ToString(Values.DateFormat, CultureInfo.InvariantCulture);
                    sb.Append(Lit(s));
                    break;
                case K.Param: sb.Append(t.Text); if (!t.Text.StartsWith("@@")) names.Add(t.Text); break;
                default: sb.Append(t.Text); break;
            }
            prev = t;
        }
        return (sb.ToString(), names.Distinct().ToList());
    }

    // ---------- procedures ----------

    public sealed record ProcParam(string Name, string Type);

    /// <summary>Splits a stored CREATE PROCEDURE into its parameters and body statements.</summary>
    public static (List<ProcParam> Params, List<List<Tok>> Body) ParseProcedure(string text)
    {
        var st = Tokenize(text);
        int i = st.FindIndex(t => t.IsAny("PROC", "PROCEDURE")) + 1;
        ReadName(st, ref i);
        int asAt = IndexAtDepth0(st, i, t => t.Is("AS"));
        var head = st.GetRange(i, asAt - i);
        if (head.Count > 0 && head[0].Op("(") && Close(head, 0) == head.Count - 1) head = head[1..^1];
        var ps = new List<ProcParam>();
        foreach (var p in SplitCommas(head))
        {
            if (p.Count < 2) continue;
            ps.Add(new(p[0].Text, string.Concat(p.Skip(1).Select(t => t.Text)).ToLowerInvariant()));
        }
        var body = st.Skip(asAt + 1).ToList();
        if (body.Count >= 2 && body[0].Is("BEGIN") && body[^1].Is("END")) body = body[1..^1];
        else if (body.Count >= 3 && body[0].Is("BEGIN") && body[^2].Is("END") && body[^1].Op(";")) body = body[1..^2];
        return (ps, SplitStatements(body));
    }
}

/*
 * Part of the stand-in for the Jet OLE DB provider: turns the Jet SQL forms that the project's
 * statements use into PostgreSQL, and no others. `?` and `@name` markers become $1, $2, ... in the
 * order they appear; [column] loses its brackets; a select-list alias used again in the same
 * select list is replaced by its expression; UPDATE A INNER JOIN B ON ... SET ... WHERE ... becomes
 * one statement with a data-modifying WITH; LIKE becomes ILIKE, as Jet's LIKE ignores case. String +
 * is an operator that stubs/jet.sql defines.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        public static string Traducir(string sql)
        {
            sql = Marcadores(sql).Trim().TrimEnd(';').Trim();
            sql = AliasDelSelect(sql);
            sql = Regex.Replace(sql, @"('[^']*')|\bLIKE\b", m => m.Groups[1].Success ? m.Value : "ILIKE", RegexOptions.IgnoreCase);
            return UpdateConJoin(sql);
        }

        private static string Marcadores(string sql)
        {
            StringBuilder sb = new StringBuilder();
            int n = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int fin = sql.IndexOf('\'', i + 1);
                    if (fin < 0) fin = sql.Length - 1;
                    sb.Append(sql, i, fin - i + 1);
                    i = fin;
                }
                else if (c == '?' || (c == '@' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_')))
                {
                    sb.Append('$').Append(++n);
                    while (c == '@' && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                        i++;
                }
                else if (c != '[' && c != ']')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Splits on the commas that lie outside parentheses and strings.</summary>
        private static List<string> Partir(string lista)
        {
            List<string> partes = new List<string>();
            int nivel = 0, inicio = 0;
            bool cadena = false;
            for (int i = 0; i < lista.Length; i++)
            {
                char c = lista[i];
                if (c == '\'') cadena = !cadena;
                else if (!cadena && c == '(') nivel++;
                else if (!cadena && c == ')') nivel--;
                else if (!cadena && nivel == 0 && c == ',')
                {
                    partes.Add(lista.Substring(inicio, i - inicio));
                    inicio = i + 1;
                }
            }
            partes.Add(lista.Substring(inicio));
            return partes;
        }

        /// <summary>
        /// Jet lets a later item of a select list use an alias given before it
        /// (Usuarios.sueldo*Horas_Imputadas); PostgreSQL needs the expression itself.
        /// </summary>
        private static string AliasDelSelect(string sql)
        {
            Match select = Regex.Match(sql, @"\bSELECT\s+(DISTINCT\s+)?", RegexOptions.IgnoreCase);
            Match from = Regex.Match(sql, @"\sFROM\s", RegexOptions.IgnoreCase);
            if (!select.Success || !from.Success || from.Index < select.Index)
                return sql;
            int inicio = select.Index + select.Length;
            List<string> items = Partir(sql.Substring(inicio, from.Index - inicio));
            Dictionary<string, string> alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < items.Count; i++)
            {
                Match m = Regex.Match(items[i], @"^(.*)\sAS\s+(\w+)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                string expresion = m.Success ? m.Groups[1].Value : items[i];
                foreach (KeyValuePair<string, string> a in alias)
                    expresion = Regex.Replace(expresion, @"(?<![\w.$])" + a.Key + @"(?![\w.])", "(" + a.Value + ")", RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    items[i] = expresion + " AS " + m.Groups[2].Value;
                    alias[m.Groups[2].Value] = expresion.Trim();
                }
                else
                    items[i] = expresion;
            }
            return sql.Substring(0, inicio) + string.Join(",", items.ToArray()) + sql.Substring(from.Index);
        }

        /// <summary>
        /// UPDATE A INNER JOIN B ON cond SET A.x=..., B.y=... WHERE w becomes
        /// WITH j AS (UPDATE B SET y=... FROM A WHERE cond AND w RETURNING 1) UPDATE A SET x=... FROM B WHERE cond AND w.
        /// </summary>
        private static string UpdateConJoin(string sql)
        {
            Match m = Regex.Match(sql, @"^UPDATE\s+(\w+)\s+INNER\s+JOIN\s+(\w+)\s+ON\s+(.*?)\s+SET\s+(.*?)(?:\s+WHERE\s+(.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success)
                return sql;
            string a = m.Groups[1].Value, b = m.Groups[2].Value;
            string condicion = "(" + m.Groups[3].Value + ")" + (m.Groups[5].Success ? " AND (" + m.Groups[5].Value + ")" : "");
            List<string> setA = new List<string>(), setB = new List<string>();
            foreach (string asignacion in Partir(m.Groups[4].Value))
            {
                Match col = Regex.Match(asignacion.Trim(), @"^(\w+)\.(.*)$", RegexOptions.Singleline);
                (string.Equals(col.Groups[1].Value, b, StringComparison.OrdinalIgnoreCase) ? setB : setA).Add(col.Groups[2].Value);
            }
            string updateA = "UPDATE " + a + " SET " + string.Join(", ", setA.ToArray()) + " FROM " + b + " WHERE " + condicion;
            if (setB.Count == 0)
                return updateA;
            string updateB = "UPDATE " + b + " SET " + string.Join(", ", setB.ToArray()) + " FROM " + a + " WHERE " + condicion;
            return setA.Count == 0 ? updateB : "WITH j AS (" + updateB + " RETURNING 1) " + updateA;
        }
    }
}

/*
 * Stand-in for the Jet OLE DB provider (System.Data.OleDb), which can't be had here. It holds only
 * the members the DAOs call and hands the work to PostgreSQL through Npgsql; JetSql.cs turns the
 * Jet SQL forms the project's statements use into PostgreSQL. It is compiled into the program so
 * that its types take the place of System.Data's own OleDb types.
 */
using System.Collections;
using System.Data;
using System.Globalization;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Date = 7,
        Double = 5,
        Integer = 3,
        LongVarChar = 201,
        VarChar = 200
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    /// <summary>
    /// Every database error reaches the DAOs as this exception, with the error code of the
    /// failure.
    /// </summary>
    public sealed class OleDbException : Runtime.InteropServices.ExternalException
    {
        internal OleDbException(Exception e) : base(e.Message, e)
        {
            HResult = e is Runtime.InteropServices.ExternalException ? ((Runtime.InteropServices.ExternalException)e).ErrorCode : unchecked((int)0x80004005);
        }

        internal static T Ejecutar<T>(Func<T> accion)
        {
            try
            {
                return accion();
            }
            catch (OleDbException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new OleDbException(e);
            }
        }
    }

    public sealed class OleDbConnection
    {
        internal readonly NpgsqlConnection conexion;

        public OleDbConnection(string connectionString)
        {
            conexion = new NpgsqlConnection(connectionString);
        }

        /// <summary>
        /// Jet reads date text in the day/month order of the machine's culture: the session's
        /// DateStyle follows the current culture.
        /// </summary>
        public void Open()
        {
            OleDbException.Ejecutar(() =>
            {
                conexion.Open();
                string patron = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                string orden = patron.IndexOf('y') < patron.IndexOf('M') ? "YMD" : patron.IndexOf('d') < patron.IndexOf('M') ? "DMY" : "MDY";
                using (NpgsqlCommand cmd = new NpgsqlCommand("SET DateStyle = 'ISO, " + orden + "'", conexion))
                    return cmd.ExecuteNonQuery();
            });
        }

        public void Close()
        {
            conexion.Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        /// <summary>
        /// Only OleDbSchemaGuid.Columns with the table name as third restriction: a row per column
        /// of the table, with its COLUMN_NAME.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT column_name AS \"COLUMN_NAME\" FROM information_schema.columns WHERE table_schema = current_schema() AND table_name = lower(?) ORDER BY ordinal_position", this);
            OleDbParameter tabla = new OleDbParameter("@tabla", OleDbType.VarChar);
            tabla.Value = restrictions[2];
            cmd.Parameters.Add(tabla);
            DataSet ds = new DataSet();
            new OleDbDataAdapter(cmd).Fill(ds, "Columns");
            return ds.Tables["Columns"];
        }
    }

    public sealed class OleDbParameter
    {
        /// <summary>
        /// Parameters are bound by position, and the server gives them the column's type: the
        /// name and the type are not kept.
        /// </summary>
        public OleDbParameter(string name, OleDbType dataType)
        {
        }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly ArrayList lista = new ArrayList();

        public OleDbParameter Add(OleDbParameter value)
        {
            lista.Add(value);
            return value;
        }
    }

    public sealed class OleDbCommand
    {
        private readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Parameters = new OleDbParameterCollection();
            CommandText = cmdText;
            this.connection = connection;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        /// <summary>
        /// The PostgreSQL command of the Jet text: markers bound by position in the order the
        /// parameters were added; strings go untyped, so the server converts them to the
        /// column's type as Jet does.
        /// </summary>
        internal NpgsqlCommand Traducir()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(JetSql.Traducir(CommandText), connection.conexion);
            foreach (OleDbParameter p in Parameters.lista)
            {
                NpgsqlParameter np = new NpgsqlParameter();
                np.Value = p.Value ?? DBNull.Value;
                if (p.Value is string || p.Value == null)
                    np.NpgsqlDbType = NpgsqlDbType.Unknown;
                cmd.Parameters.Add(np);
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            return OleDbException.Ejecutar(() =>
            {
                using (NpgsqlCommand cmd = Traducir())
                    return cmd.ExecuteNonQuery();
            });
        }

        public OleDbDataReader ExecuteReader()
        {
            return OleDbException.Ejecutar(() => new OleDbDataReader(Traducir().ExecuteReader()));
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly NpgsqlDataReader lector;

        internal OleDbDataReader(NpgsqlDataReader lector)
        {
            this.lector = lector;
        }

        public object this[string name]
        {
            get { return lector[name]; }
        }

        public bool Read()
        {
            return OleDbException.Ejecutar(() => lector.Read());
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand comando;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            comando = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return OleDbException.Ejecutar(() =>
            {
                using (NpgsqlCommand cmd = comando.Traducir())
                    return new NpgsqlDataAdapter(cmd).Fill(dataSet, srcTable);
            });
        }
    }
}

/*
 * Builds fixture rows and reads results back with raw SQL against the database named by the
 * "gespro" connection string, with no program code in between. Consulta opens a new connection on
 * every call, binds its values by position to $1, $2 and so on, and returns a filled DataTable.
 * Valor takes the first cell of that table, and Insertar appends RETURNING Id to get the new key.
 * The entity helpers all go through Insertar, so callers create rows in dependency order (Estado,
 * Cliente and Usuario, then Proyecto, Fase, Tarea and Imputacion) and pass each returned id on.
 * The assembly attribute turns off parallel tests, because every test truncates and refills the
 * same tables.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrinoVio.Tests
{
    /// <summary>
    /// Prepara y comprueba los datos de la base de datos de las pruebas (gespro_test) con SQL
    /// directo, sin pasar por el código del programa.
    /// </summary>
    static class BaseDatos
    {
        /// <summary>
        /// Read once, when the class is first used; if there is no "gespro" entry,
        /// .ConnectionString is read from null and the type initializer throws.
        /// </summary>
        static readonly string cadena = ConfigurationManager.ConnectionStrings["gespro"].ConnectionString;

        /// <summary>
        /// Vacía todas las tablas; los ids vuelven a empezar en 1, como en una base de datos nueva.
        /// </summary>
        public static void Vaciar()
        {
            // A single statement truncates the tables together, which PostgreSQL requires when
            // they reference each other. RESTART IDENTITY is what lets tests assert literal ids
            // such as 1, 2 or 3.
            Consulta("TRUNCATE Clientes, Estado, Usuarios, Proyectos, Fases, Tareas, Tarea_Usuario, Imputacion, Gastos, " +
                "Informe_Costes_Proyecto_Estimado, rptCoste_Proyecto, InformeProyEstadoDatosProyecto, a, InformeProyEstadoLanzar RESTART IDENTITY");
        }

        /// <summary>
        /// Returns every row the statement produces, including the row an INSERT ... RETURNING
        /// gives back.
        /// </summary>
        public static DataTable Consulta(string sql, params object[] valores)
        {
            using (NpgsqlConnection conexion = new NpgsqlConnection(cadena))
            {
                conexion.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, conexion);
                // The parameters have no names, so Npgsql binds them in order: the first value to
                // $1, the second to $2, and so on. A placeholder may appear more than once in the
                // SQL.
                foreach (object valor in valores)
                    cmd.Parameters.Add(new NpgsqlParameter { Value = valor ?? DBNull.Value });
                DataTable tabla = new DataTable();
                new NpgsqlDataAdapter(cmd).Fill(tabla);
                return tabla;
            }
        }

        public static object Valor(string sql, params object[] valores)
        {
            // Throws if the query returns no rows. Values keep their provider types: count(*)
            // comes back as a long, which is why tests compare it with 0L.
            return Consulta(sql, valores).Rows[0][0];
        }

        public static int Insertar(string sql, params object[] valores)
        {
            // The SQL must be a single INSERT without its own RETURNING clause. Convert.ToInt32
            // accepts either an int or a bigint key.
            return Convert.ToInt32(Valor(sql + " RETURNING Id", valores));
        }

        public static int Estado(string estado)
        {
            return Insertar("INSERT INTO Estado (estado) VALUES ($1)", estado);
        }

        public static int Cliente(string nombre, string cif)
        {
            // $1 is used twice, so razon_social is always equal to nombre.
            return Insertar("INSERT INTO Clientes (nombre, cif, razon_social) VALUES ($1, $2, $1)", nombre, cif);
        }

        public static int Usuario(string nombre, string apellidos, string nif, double sueldo)
        {
            return Insertar("INSERT INTO Usuarios (nombre, apellidos, nif, sueldo) VALUES ($1, $2, $3, $4)", nombre, apellidos, nif, sueldo);
        }

        public static int Proyecto(string nombre, int estado, int usuario, int cliente, double precio = 1000)
        {
            // Every project gets the same estimated dates, 100 estimated hours, and real dates of
            // 01/01/1900. Only precio can be changed, and it defaults to 1000.
            return Insertar("INSERT INTO Proyectos (nombre, estado, descripcion, usuario, fecha_ini_estim, fecha_fin_estim, precio_estim, horas_estim, " +
                "fecha_ini_real, fecha_fin_real, cliente) VALUES ($1, $2, 'Descripción', $3, '01/02/2026', '30/06/2026', $4, 100, '01/01/1900', '01/01/1900', $5)",
                nombre, estado, usuario, precio, cliente);
        }

        public static int Fase(int proyecto, string nombre, int responsable)
        {
            // The descripcion reuses $1: a phase named "Diseño" gets "Fase Diseño".
            return Insertar("INSERT INTO Fases (nombre, descripcion, idProyecto, idResponsable, fecha_ini_estim, fecha_fin_estim) " +
                "VALUES ($1, 'Fase ' || $1, $2, $3, '01/02/2026', '28/02/2026')", nombre, proyecto, responsable);
        }

        public static int Tarea(int fase, string nombre, double horas, int responsable, double coste)
        {
            // The argument order (fase, nombre, horas, responsable, coste) differs from the column
            // order; $2 feeds both nombre and the 'Tarea ' || $2 descripcion.
            return Insertar("INSERT INTO Tareas (proyecto_fase, descripcion, horas, nombre, idResponsable, fecha_ini_estim, fecha_fin_estim, coste_tarea) " +
                "VALUES ($1, 'Tarea ' || $2, $3, $2, $4, '01/02/2026', '10/02/2026', $5)", fase, nombre, horas, responsable, coste);
        }

        /// <summary>Una pareja tarea-usuario con una imputación de horas en la fecha dada.</summary>
        public static int Imputacion(int tarea, int usuario, double horas, DateTime fecha)
        {
            // Each call adds a new Tarea_Usuario pair, even when the task and user are the same as
            // before. The pair id becomes the Imputacion row's idimputacion. The method returns
            // the imputation id, not the pair id.
            int pareja = Insertar("INSERT INTO Tarea_Usuario (idTarea, idUsuario) VALUES ($1, $2)", tarea, usuario);
            return Insertar("INSERT INTO Imputacion (idimputacion, horas, fecha_imputacion) VALUES ($1, $2, $3)", pareja, horas, fecha);
        }
    }
}

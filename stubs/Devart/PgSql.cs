// Stands in for Devart dotConnect for PostgreSQL (Devart.Data.PostgreSql): the members this module
// calls, handing the real work on to Npgsql. Parameters are written ":name" in the SQL text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace Devart.Data.PostgreSql
{
    public enum PgSqlType { BigInt, Boolean, Date, Int, Integer, TimeStamp, VarChar }

    /// <summary>Its ConnectionString leaves the password out; it is read and set through Password.</summary>
    public class PgSqlConnection : Component
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        internal NpgsqlTransaction Transaction; // the open transaction every command on this connection joins
        NpgsqlConnectionStringBuilder datos = new NpgsqlConnectionStringBuilder();

        public PgSqlConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString
        {
            get { var sin = new NpgsqlConnectionStringBuilder(datos.ConnectionString); sin.Remove("Password"); return sin.ConnectionString; }
            set { datos = new NpgsqlConnectionStringBuilder(value ?? ""); }
        }

        public string Password { get => datos.Password; set => datos.Password = value; }

        public ConnectionState State => Inner.State;

        public void Open()
        {
            Inner.ConnectionString = datos.ConnectionString;
            Inner.Open();
        }

        public void Close()
        {
            Transaction = null;
            Inner.Close();
        }

        public PgSqlTransaction BeginTransaction() => new PgSqlTransaction(this, Transaction = Inner.BeginTransaction());

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Close(); Inner.Dispose(); }
            base.Dispose(disposing);
        }
    }

    public class PgSqlTransaction
    {
        readonly PgSqlConnection conexion;
        NpgsqlTransaction transaccion;

        internal PgSqlTransaction(PgSqlConnection c, NpgsqlTransaction t) { conexion = c; transaccion = t; }

        public void Commit() => Terminar(true);
        public void Rollback() => Terminar(false);

        // Once ended (or its connection closed) the transaction is gone, and a second Commit/Rollback does nothing.
        void Terminar(bool confirmar)
        {
            var t = transaccion;
            transaccion = null;
            if (t == null || conexion.Transaction != t) return;
            conexion.Transaction = null;
            if (confirmar) t.Commit(); else t.Rollback();
        }
    }

    public class PgSqlParameter
    {
        readonly string nombre;
        readonly PgSqlType tipo;
        internal PgSqlParameter(string n, PgSqlType t) { nombre = n; tipo = t; }

        public object Value { get; set; }

        // The value goes out as the declared type, converted to it. VarChar goes as untyped text,
        // so the server fits it to the function argument or column it meets.
        internal NpgsqlParameter ANpgsql()
        {
            object v = Value ?? DBNull.Value;
            if (v is DBNull) return new NpgsqlParameter(nombre, Tipo()) { Value = v };
            switch (tipo)
            {
                case PgSqlType.BigInt: v = Convert.ToInt64(v); break;
                case PgSqlType.Boolean: v = Convert.ToBoolean(v); break;
                case PgSqlType.Date: case PgSqlType.TimeStamp: v = Convert.ToDateTime(v); break;
                case PgSqlType.Int: case PgSqlType.Integer: v = Convert.ToInt32(v); break;
                default: v = Convert.ToString(v); break;
            }
            return new NpgsqlParameter(nombre, Tipo()) { Value = v };
        }

        NpgsqlDbType Tipo()
        {
            switch (tipo)
            {
                case PgSqlType.BigInt: return NpgsqlDbType.Bigint;
                case PgSqlType.Boolean: return NpgsqlDbType.Boolean;
                case PgSqlType.Date: return NpgsqlDbType.Date;
                case PgSqlType.TimeStamp: return NpgsqlDbType.Timestamp;
                case PgSqlType.Int: case PgSqlType.Integer: return NpgsqlDbType.Integer;
                default: return NpgsqlDbType.Unknown;
            }
        }
    }

    public class PgSqlParameterCollection
    {
        internal readonly List<PgSqlParameter> Lista = new List<PgSqlParameter>();

        public PgSqlParameter Add(string name, PgSqlType type)
        {
            var p = new PgSqlParameter(name, type);
            Lista.Add(p);
            return p;
        }
    }

    public class PgSqlCommand
    {
        readonly string sql;
        internal readonly PgSqlConnection Conexion;

        public PgSqlCommand(string sql, PgSqlConnection connection) { this.sql = sql; Conexion = connection; }
        public void Dispose() { }

        public PgSqlParameterCollection Parameters { get; } = new PgSqlParameterCollection();

        internal NpgsqlCommand ANpgsql()
        {
            var c = new NpgsqlCommand(sql, Conexion.Inner, Conexion.Transaction);
            foreach (var p in Parameters.Lista) c.Parameters.Add(p.ANpgsql());
            return c;
        }

        public object ExecuteScalar() { using (var c = ANpgsql()) return c.ExecuteScalar(); }
        public int ExecuteNonQuery() { using (var c = ANpgsql()) return c.ExecuteNonQuery(); }
        public PgSqlDataReader ExecuteReader() => new PgSqlDataReader(ANpgsql());
    }

    /// <summary>Like Devart's (FetchAll), it reads the whole result when the command runs, so other commands
    /// can run on the connection while it is open. The getters convert what the column holds (an id in a
    /// bigint column still reads with GetInt32).</summary>
    public class PgSqlDataReader
    {
        readonly List<object[]> filas = new List<object[]>();
        readonly List<string> nombres = new List<string>();
        int actual = -1;

        internal PgSqlDataReader(NpgsqlCommand c)
        {
            using (c)
            using (var r = c.ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++) nombres.Add(r.GetName(i));
                while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); filas.Add(v); }
            }
        }

        public bool Read() => ++actual < filas.Count;
        public void Close() { }

        object Valor(int i) => filas[actual][i];
        int Indice(string name) => nombres.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));

        public int GetInt32(int i) => Convert.ToInt32(Valor(i));
        public int GetInt32(string name) => GetInt32(Indice(name));
        public string GetString(int i) => Convert.ToString(Valor(i));
        public string GetString(string name) => GetString(Indice(name));
        public DateTime GetDateTime(int i) => Convert.ToDateTime(Valor(i));
        public bool GetBoolean(int i) => Convert.ToBoolean(Valor(i));
        public decimal GetDecimal(int i) => Convert.ToDecimal(Valor(i));
    }

    public class PgSqlDataAdapter
    {
        readonly PgSqlCommand comando;
        public PgSqlDataAdapter(PgSqlCommand command) { comando = command; }
        public PgSqlCommand SelectCommand => comando;

        /// <summary>Fills the table by column name (any case), adding result columns it lacks. Opens and
        /// closes the connection itself when it is closed.</summary>
        public int Fill(DataTable table)
        {
            var cerrada = comando.Conexion.State == ConnectionState.Closed;
            if (cerrada) comando.Conexion.Open();
            try
            {
                using (var c = comando.ANpgsql())
                using (var a = new NpgsqlDataAdapter(c)) return a.Fill(table);
            }
            finally { if (cerrada) comando.Conexion.Close(); }
        }
    }
}

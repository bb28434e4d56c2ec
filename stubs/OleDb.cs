// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Mono leaves unimplemented.
// It hands the form's SQL and parameters on to SQLite through Mono.Data.Sqlite, in the file
// that Data Source names; a missing file is made from the SQL script of the same name
// (TurkeyHunts.sql for TurkeyHunts.mdb) beside the program.
namespace System.Data.OleDb
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.IO;
	using Mono.Data.Sqlite;

	public enum OleDbType
	{
		Boolean,
		DBDate,
		VarWChar
	}

	public class OleDbConnection : DbConnection
	{
		internal SqliteConnection Sqlite = new SqliteConnection();

		public override string ConnectionString { get; set; }

		public override string DataSource
		{
			get
			{
				DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
				builder.ConnectionString = this.ConnectionString;
				return (string)builder["Data Source"];
			}
		}

		public override ConnectionState State
		{
			get
			{
				return this.Sqlite.State;
			}
		}

		public override void Open()
		{
			string file = this.DataSource;
			string script = null;
			if (!File.Exists(file))
			{
				// A new database is made from its script
				string folder = Path.GetDirectoryName(typeof(OleDbConnection).Assembly.Location);
				script = File.ReadAllText(Path.Combine(folder, Path.GetFileNameWithoutExtension(file) + ".sql"));
			}
			this.Sqlite.ConnectionString = "Data Source=" + file;
			this.Sqlite.Open();
			if (script != null)
			{
				using (SqliteCommand command = new SqliteCommand(script, this.Sqlite))
				{
					command.ExecuteNonQuery();
				}
			}
		}

		public override void Close()
		{
			this.Sqlite.Close();
		}

		/// <summary>
		/// Database and ServerVersion throw here, while OleDbConnection gives the name of the open
		/// database and the version of the provider.
		/// </summary>
		public override string Database
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override string ServerVersion
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Transactions are refused here, whereas OleDbConnection.BeginTransaction starts one.
		/// </summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// CreateCommand fails here, unlike OleDbConnection, which returns a new OleDbCommand bound
		/// to the connection.
		/// </summary>
		protected override DbCommand CreateDbCommand()
		{
			throw new NotSupportedException();
		}
	}

	public class OleDbCommand : DbCommand
	{
		private OleDbParameterCollection parameters = new OleDbParameterCollection();

		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get; set; }
		protected override DbTransaction DbTransaction { get; set; }

		protected override DbParameterCollection DbParameterCollection
		{
			get
			{
				return this.parameters;
			}
		}

		public override int ExecuteNonQuery()
		{
			using (SqliteCommand command = this.ToSqlite())
			{
				return command.ExecuteNonQuery();
			}
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return this.ToSqlite().ExecuteReader(behavior);
		}

		// The same SQL, its ? placeholders bound in order
		private SqliteCommand ToSqlite()
		{
			SqliteCommand command = new SqliteCommand(this.CommandText, ((OleDbConnection)this.Connection).Sqlite);
			foreach (OleDbParameter parameter in this.parameters)
			{
				command.Parameters.Add(new SqliteParameter { Value = parameter.Value });
			}
			return command;
		}

		/// <summary>
		/// ExecuteScalar throws here, while OleDbCommand returns the first column of the first row.
		/// </summary>
		public override object ExecuteScalar()
		{
			throw new NotSupportedException();
		}

		public override void Cancel()
		{
			throw new NotSupportedException();
		}

		public override void Prepare()
		{
			throw new NotSupportedException();
		}

		protected override DbParameter CreateDbParameter()
		{
			throw new NotSupportedException();
		}
	}

	public class OleDbParameter : DbParameter
	{
		/// <summary>
		/// The dataType argument is ignored here, whereas OleDbParameter sets its OleDbType from
		/// it.
		/// </summary>
		public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
		{
			this.ParameterName = name;
			this.Size = size;
			this.SourceColumn = srcColumn;
		}

		public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
			: this(parameterName, dbType, size, srcColumn)
		{
			this.Direction = direction;
			this.IsNullable = isNullable;
			this.SourceVersion = srcVersion;
			this.Value = value;
		}

		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
		public override object Value { get; set; }

		public override void ResetDbType()
		{
			throw new NotSupportedException();
		}
	}

	public class OleDbParameterCollection : DbParameterCollection
	{
		private List<OleDbParameter> items = new List<OleDbParameter>();

		public override int Count
		{
			get
			{
				return this.items.Count;
			}
		}

		public override int Add(object value)
		{
			this.items.Add((OleDbParameter)value);
			return this.items.Count - 1;
		}

		public override IEnumerator GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		public override int IndexOf(string parameterName)
		{
			return this.items.FindIndex(parameter => parameter.ParameterName == parameterName);
		}

		protected override DbParameter GetParameter(int index)
		{
			return this.items[index];
		}

		protected override DbParameter GetParameter(string parameterName)
		{
			return this.items[this.IndexOf(parameterName)];
		}

		public override object SyncRoot
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override void AddRange(Array values)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Clear, Contains, Insert, Remove and the other members below throw here, where
		/// OleDbParameterCollection carries them out.
		/// </summary>
		public override void Clear()
		{
			throw new NotSupportedException();
		}

		public override bool Contains(object value)
		{
			throw new NotSupportedException();
		}

		public override bool Contains(string value)
		{
			throw new NotSupportedException();
		}

		public override void CopyTo(Array array, int index)
		{
			throw new NotSupportedException();
		}

		public override int IndexOf(object value)
		{
			throw new NotSupportedException();
		}

		public override void Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		public override void Remove(object value)
		{
			throw new NotSupportedException();
		}

		public override void RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		public override void RemoveAt(string parameterName)
		{
			throw new NotSupportedException();
		}

		protected override void SetParameter(int index, DbParameter value)
		{
			throw new NotSupportedException();
		}

		protected override void SetParameter(string parameterName, DbParameter value)
		{
			throw new NotSupportedException();
		}
	}

	/// <summary>
	/// Adds nothing to DbDataAdapter here: it lacks the constructors of OleDbDataAdapter and its
	/// command properties typed as OleDbCommand.
	/// </summary>
	public class OleDbDataAdapter : DbDataAdapter
	{
	}
}

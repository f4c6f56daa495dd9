// Stand-in for SQL Server, which these machines lack. StandInConnection is a DbConnection that
// LINQ to SQL's SqlProvider takes as it takes a SqlConnection; each command is handed on to SQLite
// (Mono.Data.Sqlite) on a database file, with only the T-SQL that SQLite lacks rewritten.
namespace SqlServerStandIn
{
	using System.Data;
	using System.Data.Common;
	using System.Text.RegularExpressions;
	using Mono.Data.Sqlite;

	public class StandInConnection : DbConnection
	{
		internal readonly SqliteConnection Inner;

		// MultipleActiveResultSets lets SqlProvider open a reader, to load an association, while
		// another is still open; SQLite allows that, and without it SqlProvider buffers the first
		// reader into a DataTable typed by SQLite (Int64 keys), which its Int32 reads refuse.
		public StandInConnection(string path)
		{
			this.Inner = new SqliteConnection("Data Source=" + path + ";MultipleActiveResultSets=True");
		}

		public override string ConnectionString
		{
			get { return this.Inner.ConnectionString; }
			set { this.Inner.ConnectionString = value; }
		}

		public override string Database { get { return this.Inner.Database; } }

		public override string DataSource { get { return this.Inner.DataSource; } }

		// SqlProvider picks its T-SQL dialect from this: 10.00 is SQL Server 2008.
		public override string ServerVersion { get { return "10.00.1600"; } }

		public override ConnectionState State { get { return this.Inner.State; } }

		public override void Open() { this.Inner.Open(); }

		public override void Close() { this.Inner.Close(); }

		public override void ChangeDatabase(string databaseName) { this.Inner.ChangeDatabase(databaseName); }

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new StandInTransaction(this, this.Inner.BeginTransaction());
		}

		protected override DbCommand CreateDbCommand()
		{
			return new StandInCommand(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.Inner.Dispose();
			}
			base.Dispose(disposing);
		}
	}

	public class StandInTransaction : DbTransaction
	{
		private readonly StandInConnection connection;

		internal readonly SqliteTransaction Inner;

		internal StandInTransaction(StandInConnection connection, SqliteTransaction inner)
		{
			this.connection = connection;
			this.Inner = inner;
		}

		// SubmitChanges refuses a transaction that does not report the DataContext's connection.
		protected override DbConnection DbConnection { get { return this.connection; } }

		public override IsolationLevel IsolationLevel { get { return this.Inner.IsolationLevel; } }

		public override void Commit() { this.Inner.Commit(); }

		public override void Rollback() { this.Inner.Rollback(); }
	}

	public class StandInCommand : DbCommand
	{
		private static readonly Regex Dbo = new Regex(@"\[dbo\]\.", RegexOptions.IgnoreCase);
		private static readonly Regex ScopeIdentity = new Regex(@"\s*SELECT CONVERT\(\w+,\s*SCOPE_IDENTITY\(\)\)", RegexOptions.IgnoreCase);
		private static readonly Regex Identity = new Regex(@"\bInt\s+NOT\s+NULL\s+IDENTITY\s+PRIMARY\s+KEY\b", RegexOptions.IgnoreCase);
		private static readonly Regex Max = new Regex(@"\(\s*MAX\s*\)", RegexOptions.IgnoreCase);
		private static readonly Regex Top = new Regex(@"\bTOP\s*\(([^()]*)\)\s*", RegexOptions.IgnoreCase);

		private readonly SqliteCommand inner = new SqliteCommand();
		private StandInConnection connection;
		private StandInTransaction transaction;

		internal StandInCommand(StandInConnection connection)
		{
			this.DbConnection = connection;
		}

		public override string CommandText { get; set; }

		public override int CommandTimeout
		{
			get { return this.inner.CommandTimeout; }
			set { this.inner.CommandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return this.inner.CommandType; }
			set { this.inner.CommandType = value; }
		}

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource
		{
			get { return this.inner.UpdatedRowSource; }
			set { this.inner.UpdatedRowSource = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return this.connection; }
			set
			{
				this.connection = (StandInConnection)value;
				this.inner.Connection = this.connection == null ? null : this.connection.Inner;
			}
		}

		protected override DbParameterCollection DbParameterCollection { get { return this.inner.Parameters; } }

		protected override DbTransaction DbTransaction
		{
			get { return this.transaction; }
			set
			{
				this.transaction = (StandInTransaction)value;
				this.inner.Transaction = this.transaction == null ? null : this.transaction.Inner;
			}
		}

		public override void Cancel() { this.inner.Cancel(); }

		public override void Prepare() { }

		protected override DbParameter CreateDbParameter() { return this.inner.CreateParameter(); }

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			this.inner.CommandText = ToSqlite(this.CommandText);
			return this.inner.ExecuteReader(behavior);
		}

		public override int ExecuteNonQuery()
		{
			this.inner.CommandText = ToSqlite(this.CommandText);
			return this.inner.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			this.inner.CommandText = ToSqlite(this.CommandText);
			return this.inner.ExecuteScalar();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.inner.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rewrites the T-SQL that SQLite lacks: the dbo schema, SCOPE_IDENTITY(), IDENTITY keys,
		/// (MAX) lengths and TOP, which SQLite writes as LIMIT at the end of the same SELECT.
		/// </summary>
		private static string ToSqlite(string sql)
		{
			sql = Dbo.Replace(sql, string.Empty);
			sql = ScopeIdentity.Replace(sql, ";\nSELECT last_insert_rowid()");
			sql = Identity.Replace(sql, "INTEGER PRIMARY KEY");
			sql = Max.Replace(sql, string.Empty);
			Match top;
			while ((top = Top.Match(sql)).Success)
			{
				int end = EndOfSelect(sql, top.Index);
				sql = sql.Substring(0, top.Index) + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
					+ " LIMIT " + top.Groups[1].Value + sql.Substring(end);
			}
			return sql;
		}

		// The end of the SELECT that holds position start: its closing parenthesis, a ';' at its
		// own depth, or the end of the text.
		private static int EndOfSelect(string sql, int start)
		{
			int depth = 0;
			bool quoted = false;
			for (int i = start; i < sql.Length; i++)
			{
				char c = sql[i];
				if (c == '\'')
				{
					quoted = !quoted;
				}
				else if (!quoted && c == '(')
				{
					depth++;
				}
				else if (!quoted && (c == ')' || c == ';') && depth == 0)
				{
					return i;
				}
				else if (!quoted && c == ')')
				{
					depth--;
				}
			}
			return sql.Length;
		}
	}
}

namespace RenneDor.Ezsocio.DataEntities.Tests
{
	using System;
	using System.Data.Linq;
	using System.IO;
	using SqlServerStandIn;

	/// <summary>
	/// A new database file on the SQL Server stand-in with src/Schema.sql applied; each test opens
	/// its DataContexts on it and the file goes with Dispose.
	/// </summary>
	public sealed class TestDatabase : IDisposable
	{
		private readonly string path = Path.GetTempFileName();

		public TestDatabase()
		{
			using (var connection = new StandInConnection(this.path))
			{
				connection.Open();
				var command = connection.CreateCommand();
				command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
				command.ExecuteNonQuery();
			}
		}

		public DataContext Open()
		{
			return new DataContext(new StandInConnection(this.path));
		}

		/// <summary>
		/// Runs the change on a fresh DataContext and submits it.
		/// </summary>
		public void Save(Action<DataContext> change)
		{
			using (var db = this.Open())
			{
				change(db);
				db.SubmitChanges();
			}
		}

		public static User NewUser(string name)
		{
			return new User { TrueName = name, Email = name + "@example.org", Password = "secret", CreateDate = DateTime.Now };
		}

		public void Dispose()
		{
			File.Delete(this.path);
		}
	}
}

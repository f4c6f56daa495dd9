namespace RenneDor.Ezsocio.DataEntities.Tests
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Linq;
	using Xunit;

	public class MappingTests
	{
		private static readonly Type[] TableTypes = typeof(User).Assembly.GetTypes()
			.Where(t => t.GetCustomAttributes(typeof(TableAttribute), false).Length > 0).ToArray();

		// The job "the library's mapping is accepted": every [Table] type maps, with its
		// Storage, key and association members found.
		[Fact]
		public void EveryTableTypeIsAcceptedByTheMapping()
		{
			Assert.NotEmpty(TableTypes);
			using (var db = new DataContext(new SqlConnection()))
			{
				foreach (var type in TableTypes)
				{
					var table = db.Mapping.GetTable(type);
					Assert.Equal(((TableAttribute)type.GetCustomAttributes(typeof(TableAttribute), false)[0]).Name, table.TableName);
					foreach (var member in table.RowType.Associations)
					{
						Assert.NotEmpty(member.ThisKey);
						Assert.NotEmpty(member.OtherKey);
					}
				}
			}
		}

		// The job "every table exists and maps": after Schema.sql, enumerating a table selects
		// every mapped column, which SQLite checks even on an empty table.
		[Fact]
		public void SchemaCreatesEveryMappedTableAndColumn()
		{
			using (var database = new TestDatabase())
			using (var db = database.Open())
			{
				foreach (var type in TableTypes)
				{
					Assert.Empty(db.GetTable(type).Cast<object>());
				}
			}
		}
	}
}

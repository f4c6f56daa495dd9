namespace RenneDor.Ezsocio.DataEntities.Tests
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Linq;
	using Xunit;

	public class MappingTests
	{
		// The job "the library's mapping is accepted": every [Table] type maps, with its
		// Storage, key and association members found.
		[Fact]
		public void EveryTableTypeIsAcceptedByTheMapping()
		{
			var types = typeof(User).Assembly.GetTypes()
				.Where(t => t.GetCustomAttributes(typeof(TableAttribute), false).Length > 0).ToList();
			Assert.NotEmpty(types);
			using (var db = new DataContext(new SqlConnection()))
			{
				foreach (var type in types)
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
	}
}

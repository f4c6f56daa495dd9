namespace RenneDor.Ezsocio.DataEntities.Tests
{
	using System;
	using System.Linq;
	using Xunit;

	/// <summary>
	/// LINQ to SQL snapshots an entity on its first PropertyChanging, so association setters and
	/// collection attach callbacks must raise it before they write; each case works on rows
	/// loaded in a fresh DataContext.
	/// </summary>
	public class ChangeTrackingTests
	{
		private static User NewUser(string name)
		{
			return new User { TrueName = name, Email = name + "@example.org", Password = "p", CreateDate = DateTime.Now };
		}

		[Fact]
		public void MovingALoadedChildToAnotherParentIsSaved()
		{
			using (var database = new TestDatabase())
			{
				using (var db = database.Open())
				{
					var ann = NewUser("ann");
					var bob = NewUser("bob");
					new FriendGroup { GroupName = "work", User = ann };
					new FriendGroup { GroupName = "home", User = ann };
					db.GetTable<Friendship>().InsertOnSubmit(new Friendship
					{
						User = ann, FriendUser = bob, FriendGroup = ann.FriendGroups.First(),
						CreateDate = DateTime.Now, ConfirmDate = DateTime.Now,
					});
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					var friendship = db.GetTable<Friendship>().Single();
					friendship.FriendGroup = db.GetTable<FriendGroup>().Single(g => g.GroupName == "home");
					friendship.Note = "moved";
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					var friendship = db.GetTable<Friendship>().Single();
					Assert.Equal("home", friendship.FriendGroup.GroupName);
					Assert.Equal("moved", friendship.Note);
				}
			}
		}

		[Fact]
		public void AddingANewChildToALoadedParentInsertsIt()
		{
			using (var database = new TestDatabase())
			{
				using (var db = database.Open())
				{
					db.GetTable<User>().InsertOnSubmit(NewUser("ann"));
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					db.GetTable<User>().Single().FriendGroups.Add(new FriendGroup { GroupName = "work" });
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					Assert.Equal("work", db.GetTable<User>().Single().FriendGroups.Single().GroupName);
				}
			}
		}

		[Fact]
		public void SettingALoadedSysOrgsOrgToNullDeletesTheRow()
		{
			using (var database = new TestDatabase())
			{
				using (var db = database.Open())
				{
					db.GetTable<SysOrg>().InsertOnSubmit(new SysOrg { Org = new Org { Name = "guild", CreateDate = DateTime.Now } });
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					db.GetTable<SysOrg>().Single().Org = null;
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					Assert.Empty(db.GetTable<SysOrg>());
					Assert.Single(db.GetTable<Org>());
				}
			}
		}
	}
}

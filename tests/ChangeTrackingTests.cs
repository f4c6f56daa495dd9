/*
 * Each test seeds rows in one Save, changes loaded rows in a second, and opens a third context
 * only to read, so an assert fails whenever the tracker missed a change.
 */
namespace RenneDor.Ezsocio.DataEntities.Tests
{
	using System;
	using System.Linq;
	using Xunit;
	using static TestDatabase;

	/// <summary>
	/// LINQ to SQL snapshots an entity on its first PropertyChanging, so association setters and
	/// collection attach callbacks must raise it before they write; each case works on rows
	/// loaded in a fresh DataContext.
	/// </summary>
	public class ChangeTrackingTests
	{
		[Fact]
		public void MovingALoadedChildToAnotherParentIsSaved()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					var ann = NewUser("ann");
					var work = new FriendGroup { GroupName = "work", User = ann };
					// This group is not assigned anywhere; it is saved only because setting User
					// adds it to ann's groups, which the inserted friendship reaches.
					new FriendGroup { GroupName = "home", User = ann };
					db.GetTable<Friendship>().InsertOnSubmit(new Friendship
					{
						User = ann, FriendUser = NewUser("bob"), FriendGroup = work, CreateDate = DateTime.Now, ConfirmDate = DateTime.Now,
					});
				});
				database.Save(db =>
				{
					var friendship = db.GetTable<Friendship>().Single();
					// Swapping the parent must rewrite the friendship's group key; the Note edit
					// checks that an ordinary column goes out in the same update.
					friendship.FriendGroup = db.GetTable<FriendGroup>().Single(g => g.GroupName == "home");
					friendship.Note = "moved";
				});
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
				database.Save(db => db.GetTable<User>().InsertOnSubmit(NewUser("ann")));
				// A new group added to a loaded user's collection is inserted with that user's
				// key.
				database.Save(db => db.GetTable<User>().Single().FriendGroups.Add(new FriendGroup { GroupName = "work" }));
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
				database.Save(db => db.GetTable<SysOrg>().InsertOnSubmit(new SysOrg { Org = new Org { Name = "guild", CreateDate = DateTime.Now } }));
				// The asserts expect clearing Org to delete the SysOrg row while the Org row
				// itself remains.
				database.Save(db => db.GetTable<SysOrg>().Single().Org = null);
				using (var db = database.Open())
				{
					Assert.Empty(db.GetTable<SysOrg>());
					Assert.Single(db.GetTable<Org>());
				}
			}
		}
	}
}

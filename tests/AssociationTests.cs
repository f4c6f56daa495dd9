/*
 * Checks association wiring in two ways. Two tests build entities in memory with no DataContext
 * and inspect both ends plus the copied key. One test saves a game graph through TestDatabase,
 * reloads it and saves a change.
 */
namespace RenneDor.Ezsocio.DataEntities.Tests
{
	using System;
	using System.Data.Linq;
	using System.Linq;
	using Xunit;
	using static TestDatabase;

	/// <summary>
	/// The two ends of each association pair and stay in step.
	/// </summary>
	public class AssociationTests
	{
		[Fact]
		public void FriendshipKeepsUserAndFriendUserApart()
		{
			// IDs are set by hand because nothing assigns them without a database.
			var ann = new User { ID = 1 };
			var bob = new User { ID = 2 };
			var friendship = new Friendship { User = ann, FriendUser = bob };

			Assert.Same(ann, friendship.User);
			Assert.Same(bob, friendship.FriendUser);
			Assert.Equal(1, friendship.UserId);
			Assert.Equal(2, friendship.FriendId);
			// Only the owning side lists the friendship; bob, set as FriendUser, gets nothing in
			// his Friendships.
			Assert.Same(friendship, ann.Friendships.Single());
			Assert.Empty(bob.Friendships);
		}

		[Fact]
		public void ReplacingAContactLeavesTheProfile()
		{
			var profile = new Profile();
			var first = new Contact();
			var user = new User { ID = 5, Profile = profile, Contact = first };
			var second = new Contact();

			user.Contact = second;
			Assert.Null(first.User);
			Assert.Same(user, second.User);
			// Clearing from the contact side must also empty user.Contact, while the separate
			// Profile link stays, its ID still copied from the user.
			second.User = null;

			Assert.Null(user.Contact);
			Assert.Same(profile, user.Profile);
			Assert.Same(user, profile.User);
			Assert.Equal(5, profile.ID);
		}

		[Fact]
		public void GameAndServerAreInsertedWithANewGameRole()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					var role = new GameRole { RoleName = "knight", User = NewUser("ann") };
					var game = new Game { Name = "go", UpdateDate = DateTime.Now, GameRole = new EntitySet<GameRole> { role } };
					var server = new Server { Name = "east", Game = game };
					server.GameRole.Add(role);
					// Only the game is inserted; role, server and user are saved because they are
					// reachable from it.
					db.GetTable<Game>().InsertOnSubmit(game);
				});
				database.Save(db =>
				{
					var game = db.GetTable<Game>().Single();
					var role = game.GameRole.Single();
					Assert.Equal("east", role.Server.Name);
					Assert.Equal("ann", role.User.TrueName);
					game.Rank = 2;
					role.Server.Name = "west";
				});
				using (var db = database.Open())
				{
					Assert.Equal(2, db.GetTable<Game>().Single().Rank);
					Assert.Equal("west", db.GetTable<Server>().Single().Name);
				}
			}
		}
	}
}

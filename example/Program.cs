/*
 * Creates a fresh database file from Schema.sql beside the executable. In one DataContext it
 * registers two members, links them by a confirmed friendship and a letter, and writes it all with
 * one SubmitChanges. A second DataContext on its own connection reads the rows back, so the output
 * shows what was stored, not objects the first context still holds.
 */
namespace RenneDor.Ezsocio.Example
{
	using System;
	using System.Data.Linq;
	using System.IO;
	using System.Linq;
	using RenneDor.Ezsocio.DataEntities;
	using SqlServerStandIn;

	/// <summary>
	/// Usage: Example.exe DATABASE-FILE NAME NAME. Creates the database on the SQL Server stand-in,
	/// registers the two members, makes them friends, sends a letter from the first to the second
	/// and prints what it reads back.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 3)
			{
				Console.Error.WriteLine("usage: Example.exe DATABASE-FILE NAME NAME");
				return 2;
			}
			string path = args[0];
			// Starting from an empty file keeps the name lookup below unique; File.Delete does
			// nothing when the file is absent.
			File.Delete(path);
			using (var connection = new StandInConnection(path))
			{
				connection.Open();
				var command = connection.CreateCommand();
				command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
				command.ExecuteNonQuery();
			}

			using (var db = new DataContext(new StandInConnection(path)))
			{
				var sender = Register(db, args[1]);
				var receiver = Register(db, args[2]);
				// The group is never inserted on its own; SubmitChanges adds it because the new
				// friendship refers to it.
				var group = new FriendGroup { GroupName = "Friends", User = sender };
				db.GetTable<Friendship>().InsertOnSubmit(new Friendship
				{
					User = sender, FriendUser = receiver, FriendGroup = group,
					CreateDate = DateTime.Now, ConfirmDate = DateTime.Now, IsConfirmed = true,
				});
				db.GetTable<Letter>().InsertOnSubmit(new Letter
				{
					Sender = sender, Accepter = receiver, subject = "Hello", content = "Hello from " + args[1],
					sendDate = DateTime.Now, isNew = true,
				});
				db.SubmitChanges();
			}

			using (var db = new DataContext(new StandInConnection(path)))
			{
				foreach (var user in db.GetTable<User>().OrderBy(u => u.ID))
				{
					Console.WriteLine("member {0}: {1} <{2}>, {3}", user.ID, user.TrueName, user.Email, user.Profile.Motto);
				}
				foreach (var friendship in db.GetTable<Friendship>())
				{
					Console.WriteLine("friendship: {0} -> {1} in {2}", friendship.User.TrueName, friendship.FriendUser.TrueName, friendship.FriendGroup.GroupName);
				}
				// Accepter holds the letters this user received; Single throws if both names given
				// are the same.
				var inbox = db.GetTable<User>().Single(u => u.TrueName == args[2]).Accepter;
				foreach (var letter in inbox)
				{
					Console.WriteLine("letter to {0} from {1}: {2}: {3}", letter.Accepter.TrueName, letter.Sender.TrueName, letter.subject, letter.content);
				}
			}
			return 0;
		}

		private static User Register(DataContext db, string name)
		{
			// The user is only queued here and has no ID until SubmitChanges, which is why Main
			// links rows by reference rather than by key.
			var user = new User
			{
				TrueName = name, Email = name.ToLowerInvariant() + "@example.org", Password = "secret",
				CreateDate = DateTime.Now, Profile = new Profile { Motto = "Hello, I am " + name },
			};
			db.GetTable<User>().InsertOnSubmit(user);
			return user;
		}
	}
}

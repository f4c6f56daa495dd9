/*
 * Each test covers one area of the schema. Seeding mixes references, saved because they are
 * reachable from an inserted row, with bare keys such as UserId = 1. Those keys hold only if the
 * empty tables hand out keys 1, 2 and so on in insertion order. Besides values, several tests
 * check that a foreign-key setter throws ForeignKeyReferenceAlreadyHasValueException once its
 * association is loaded, and that a deleted row leaves collections already loaded.
 */
namespace RenneDor.Ezsocio.DataEntities.Tests
{
	using System;
	using System.Data.Linq;
	using System.Linq;
	using Xunit;
	using static TestDatabase;

	/// <summary>
	/// One test a job of the library, run as a caller would: rows saved through a DataContext on
	/// the stand-in, read back in a fresh one by query and through the associations, one change.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// A fixed instant, so inserted dates compare exactly and offsets such as AddHours give a
		/// known order.
		/// </summary>
		private static readonly DateTime Now = new DateTime(2026, 12, 13, 10, 0, 0);

		[Fact]
		public void Members()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					// Everything hung on ann is saved through her: profile and contact one-to-one,
					// two resumes, a verify code and a SysUsers row, none inserted on its own.
					var ann = NewUser("ann");
					ann.Profile = new Profile { Motto = "carpe diem" };
					ann.Contact = new Contact { QQ = "12345" };
					ann.Resumes.Add(new Resume { Type = 1, StartDate = Now, EndDate = Now, Place = "school", Department = "maths", Position = "pupil" });
					ann.Resumes.Add(new Resume { Type = 2, StartDate = Now, EndDate = Now, Place = "shop", Department = "sales", Position = "clerk" });
					ann.VerifyCodes.Add(new VerifyCode { CodeType = 1, Code = "x7", CreateDate = Now, ExpireDate = Now.AddDays(1) });
					ann.SysUsers.Add(new SysUsers());
					db.GetTable<User>().InsertAllOnSubmit(new[] { ann, NewUser("bob") });
					// The later Single on Status == 1 expects only the first admin to match.
					db.GetTable<Admin>().InsertAllOnSubmit(new[] { new Admin { Email = "root@example.org", Status = 1 }, new Admin { Email = "old@example.org" } });
				});
				database.Save(db =>
				{
					// Raw SQL also passes through the command's T-SQL rewriting, so the [dbo].
					// prefix is accepted; every user row then holds NULL in HasAvatar, which the
					// loads below must read.
					db.ExecuteCommand("UPDATE [dbo].[Users] SET [HasAvatar] = NULL");
					// The bare key 1 expects ann to have received the first key in the empty Users
					// table, as the lookup by ann.ID below confirms.
					db.GetTable<UserStatus>().InsertOnSubmit(new UserStatus { Content = "busy", UpdateTime = Now, UserId = 1 });
				});

				using (var db = database.Open())
				{
					var ann = db.GetTable<User>().Single(u => u.Email == "ann@example.org");
					// The profile's key is the user's key, not one of its own.
					Assert.Equal(ann.ID, ann.Profile.ID);
					Assert.Equal("carpe diem", ann.Profile.Motto);
					Assert.Equal("12345", ann.Contact.QQ);
					// Sorted in memory because the set's load order is not fixed; clerk comes
					// before pupil.
					Assert.Equal(new[] { "clerk", "pupil" }, ann.Resumes.Select(r => r.Position).OrderBy(p => p));
					Assert.Equal("x7", ann.VerifyCodes.Single().Code);
					// Same object: within one DataContext a row maps to one instance, so the
					// reverse association returns ann herself.
					Assert.Same(ann, ann.SysUsers.Single().User);
					Assert.Equal("busy", db.GetTable<UserStatus>().Single(s => s.UserId == ann.ID).Content);
					Assert.Equal("root@example.org", db.GetTable<Admin>().Single(a => a.Status == 1).Email);
					var resume = ann.Resumes.First();
					Assert.Same(ann, resume.User);
					// Once resume.User is loaded the key setter refuses a new value, so a parent
					// can only be changed through the association.
					Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => resume.UserId = 2);
					ann.Profile.Motto = "tempus fugit";
					// Changing the Email that identifies ann forces the next context to find her
					// by the new value, proving both edits were written.
					ann.Email = "ann@example.com";
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					Assert.Equal("tempus fugit", db.GetTable<User>().Single(u => u.Email == "ann@example.com").Profile.Motto);
				}
			}
		}

		[Fact]
		public void Friends()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					// ann owns two groups, each holding one friendship: bob in work, cy in home;
					// bob, cy and dan exist only through these references.
					var ann = NewUser("ann");
					var work = new FriendGroup { GroupName = "work", User = ann };
					var home = new FriendGroup { GroupName = "home", User = ann };
					db.GetTable<Friendship>().InsertAllOnSubmit(new[]
					{
						new Friendship { User = ann, FriendUser = NewUser("bob"), FriendGroup = work, CreateDate = Now, ConfirmDate = Now },
						new Friendship { User = ann, FriendUser = NewUser("cy"), FriendGroup = home, CreateDate = Now, ConfirmDate = Now },
					});
					db.GetTable<Approve>().InsertOnSubmit(new Approve { FromUser = NewUser("dan"), ToUser = ann, Subject = "friends?", SentDate = Now, IsNew = true });
				});

				using (var db = database.Open())
				{
					var ann = db.GetTable<User>().Single(u => u.TrueName == "ann");
					var byGroup = from f in db.GetTable<Friendship>()
								  where f.UserId == ann.ID
								  orderby f.FriendGroup.GroupName
								  select new { f.FriendGroup.GroupName, f.FriendUser.TrueName };
					// Sorting by group name in SQL gives home before work; AsEnumerable moves the
					// string joining into memory after the query.
					Assert.Equal(new[] { "home:cy", "work:bob" }, byGroup.AsEnumerable().Select(f => f.GroupName + ":" + f.TrueName));
					Assert.Equal("bob", ann.FriendGroups.Single(g => g.GroupName == "work").Friendships.Single().FriendUser.TrueName);
					// ToUserID holds the key of the user set as ToUser.
					var approve = db.GetTable<Approve>().Single(a => a.ToUserID == ann.ID);
					Assert.Equal("dan", approve.FromUser.TrueName);
					approve.IsNew = false;
					var withCy = ann.Friendships.Single(f => f.FriendUser.TrueName == "cy");
					Assert.Same(ann, withCy.User);
					// The owner's key is locked while withCy.User is loaded.
					Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => withCy.UserId = 2);
					// The later Single(f => f.IsConfirmed) expects this to be the only confirmed
					// friendship.
					withCy.IsConfirmed = true;
					// Both edits, on two different entities, go out in one SubmitChanges.
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					Assert.False(db.GetTable<Approve>().Single().IsNew);
					Assert.Equal("cy", db.GetTable<Friendship>().Single(f => f.IsConfirmed).FriendUser.TrueName);
				}
			}
		}

		[Fact]
		public void LettersAndMessages()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					var ann = NewUser("ann");
					var bob = NewUser("bob");
					// Two letters go from ann to bob an hour apart and one goes back two hours in,
					// so ordering by sendDate is known.
					db.GetTable<Letter>().InsertAllOnSubmit(new[]
					{
						new Letter { Sender = ann, Accepter = bob, subject = "one", sendDate = Now, isNew = true },
						new Letter { Sender = ann, Accepter = bob, subject = "two", sendDate = Now.AddHours(1), isNew = true },
						new Letter { Sender = bob, Accepter = ann, subject = "re", sendDate = Now.AddHours(2), isNew = true },
					});
				});
				database.Save(db =>
				{
					var ann = db.GetTable<User>().Single(u => u.TrueName == "ann");
					// Added through ann's MessageBoard set, so its sender comes from ann, while
					// ToId = 2 is the bare key bob is expected to have.
					ann.MessageBoard.Add(new MessageBoard { ToId = 2, Content = "hi bob", SentDate = Now, IsNew = true });
					// These tables are filled with bare keys, 1 for ann and 2 for bob, not
					// associations.
					db.GetTable<Message>().InsertOnSubmit(new Message { FromId = 1, ToId = 2, Content = "note", SendDate = Now, ExpireDate = Now.AddDays(7), IsNew = true });
					db.GetTable<Comment>().InsertOnSubmit(new Comment { UserId = 2, CId = 1, CIdType = "letter", Content = "nice", CreateTime = Now });
					db.GetTable<Feed>().InsertOnSubmit(new Feed { UserId = 2, FromUserId = 1, FromUserTrueName = "ann", Content = "wrote", CreateDate = Now });
					db.GetTable<Shared>().InsertOnSubmit(new Shared { FirstUserId = 1, FirstUserName = "ann", FromUserId = 1, FromUserName = "ann", Title = "link", SharedDate = Now });
					db.GetTable<Visited>().InsertOnSubmit(new Visited { UserId = 2, UserName = "bob", VisitedUserID = 1, VisitedUserName = "ann", VisitedTime = Now });
					db.GetTable<Suggestion>().InsertOnSubmit(new Suggestion { UserId = 2, Contents = "more games" });
				});

				using (var db = database.Open())
				{
					var bob = db.GetTable<User>().Single(u => u.TrueName == "bob");
					// On User, Accepter holds the letters received and Sender those sent.
					Assert.Equal(new[] { "one", "two" }, bob.Accepter.OrderBy(l => l.sendDate).Select(l => l.subject));
					Assert.Equal("re", bob.Sender.Single().subject);
					// Unread letters to bob, newest first: 'two' at one hour comes before 'one'.
					var inbox = db.GetTable<Letter>().Where(l => l.ToID == bob.ID && l.isNew == true).OrderByDescending(l => l.sendDate);
					var letter = inbox.First();
					Assert.Equal("ann", letter.Sender.TrueName);
					// Sender is loaded, so the sender key cannot be reassigned.
					Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => letter.FromID = bob.ID);
					Assert.Equal("ann", db.GetTable<MessageBoard>().Single(m => m.ToId == bob.ID).FromUser.TrueName);
					Assert.Equal("note", db.GetTable<Message>().Single(m => m.ToId == bob.ID).Content);
					Assert.Equal("nice", db.GetTable<Comment>().Single(c => c.CIdType == "letter").Content);
					Assert.Equal("wrote", db.GetTable<Feed>().Single(f => f.UserId == bob.ID).Content);
					Assert.Equal("link", db.GetTable<Shared>().Single(s => s.FromUserId == 1).Title);
					Assert.Equal("ann", db.GetTable<Visited>().Single(v => v.UserId == bob.ID).VisitedUserName);
					Assert.Equal("more games", db.GetTable<Suggestion>().Single(s => s.UserId == bob.ID).Contents);
					// Marking 'two' read leaves 'one' as bob's only unread letter, which the last
					// check expects.
					letter.isNew = false;
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					Assert.Equal("one", db.GetTable<Letter>().Single(l => l.ToID == 2 && l.isNew == true).subject);
				}
			}
		}

		[Fact]
		public void BlogsAndTags()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					var blogs = new[]
					{
						new Blog { Title = "first", Content = "hello", UserId = 1, PublishDate = Now, UpdateDate = Now },
						new Blog { Title = "second", Content = "again", UserId = 1, PublishDate = Now, UpdateDate = Now },
					};
					db.GetTable<Blog>().InsertAllOnSubmit(blogs);
					db.GetTable<User>().InsertOnSubmit(NewUser("ann"));
					db.GetTable<Tag>().InsertAllOnSubmit(new[] { new Tag { Name = "go" }, new Tag { Name = "chess" } });
				});
				database.Save(db =>
				{
					var ann = db.GetTable<User>().Single();
					var go = db.GetTable<Tag>().Single(t => t.Name == "go");
					// BlogID 1 is 'first', and CID 3 is only a value the read looks for; SysBlog's
					// BlogId 2 points at 'second'.
					db.GetTable<BlogTypeMap>().InsertOnSubmit(new BlogTypeMap { BlogID = 1, CID = 3, CType = 1, UpdateTime = Now });
					db.GetTable<SysBlog>().InsertOnSubmit(new SysBlog { BlogId = 2 });
					// Added through the go tag, so the relation's tag key comes from go; TagableID
					// 1 is matched against blog IDs by the join below.
					go.TagRelation.Add(new TagRelation { TagableID = 1, TagType = 1, UpdateTime = Now });
					// Two link rows between ann and a tag; the Tag side of the same rows is
					// reached as UserTagShip.
					ann.UserCustomTag.Add(new UserCustomTag { Tag = go });
					ann.UserCustomTag.Add(new UserCustomTag { Tag = db.GetTable<Tag>().Single(t => t.Name == "chess") });
				});

				using (var db = database.Open())
				{
					var ann = db.GetTable<User>().Single();
					Assert.Equal(new[] { "chess", "go" }, ann.UserCustomTag.Select(t => t.Tag.Name).OrderBy(n => n));
					// Joins relations to blogs on TagableID and filters by tag name through the
					// association, all in one SQL query.
					var tagged = from r in db.GetTable<TagRelation>()
								 join b in db.GetTable<Blog>() on r.TagableID equals b.ID
								 where r.Tag.Name == "go"
								 select b.Title;
					Assert.Equal("first", tagged.Single());
					Assert.Equal(1, db.GetTable<BlogTypeMap>().Single(m => m.CID == 3).BlogID);
					Assert.Equal("second", db.GetTable<Blog>().Single(b => b.ID == db.GetTable<SysBlog>().Single().BlogId).Title);
					var chess = db.GetTable<Tag>().Single(t => t.Name == "chess");
					var link = chess.UserTagShip.Single();
					Assert.Same(ann, link.User);
					// link.User is loaded, so its user key is locked.
					Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => link.UserID = 2);
					db.GetTable<UserCustomTag>().DeleteOnSubmit(link);
					db.SubmitChanges();
					// The deleted link must also leave the chess tag's loaded collection in this
					// same context.
					Assert.Empty(chess.UserTagShip);
				}
				using (var db = database.Open())
				{
					Assert.Equal("go", db.GetTable<User>().Single().UserCustomTag.Single().Tag.Name);
				}
			}
		}

		[Fact]
		public void Organisations()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					var guild = new Org { Name = "guild", CreateDate = Now };
					var game = new Game { Name = "go", UpdateDate = Now };
					// Everything the guild needs is reached through the guild: members ranked 1
					// and 2, a game map, a server map with a new server under that game, a SysOrg
					// row and a history with ID 1. club is expected to get key 2.
					guild.UserOrgMaps.Add(new UserOrgMap { User = NewUser("ann"), Rank = 1, AddDate = Now });
					guild.UserOrgMaps.Add(new UserOrgMap { User = NewUser("bob"), Rank = 2, AddDate = Now });
					guild.OrgGameMaps.Add(new OrgGameMap { Game = game, GameName = "go", DateTime = Now });
					guild.OrgServerMap.Add(new OrgServerMap { Server = new Server { Name = "east", Game = game }, OrgName = "guild", ServerName = "east" });
					guild.SysOrg.Add(new SysOrg());
					guild.Histories.Add(new History { ID = 1, LogType = 1, LogDate = Now, Message = "founded" });
					db.GetTable<Org>().InsertAllOnSubmit(new[] { guild, new Org { Name = "club", CreateDate = Now } });
				});
				database.Save(db =>
				{
					// Bare keys here: 1 is the guild and 2 the club.
					db.GetTable<OrgContact>().InsertOnSubmit(new OrgContact { OrgId = 1, Email = "guild@example.org" });
					db.GetTable<OrgFriendship>().InsertOnSubmit(new OrgFriendship { OrgId = 1, OrgFriendId = 2, CreateDate = Now, ConfirmDate = Now });
					db.GetTable<OrgRole>().InsertOnSubmit(new OrgRole { Role = "leader" });
					db.GetTable<OrgPopedom>().InsertOnSubmit(new OrgPopedom { OrgId = 1, UserId = 1, Category = 1, Access = 3 });
					// Every member map then holds NULL in RoleId, which the loads below must read.
					db.ExecuteCommand("UPDATE [dbo].[UserOrgMap] SET [RoleId] = NULL");
				});

				using (var db = database.Open())
				{
					var guild = db.GetTable<Org>().Single(o => o.Name == "guild");
					// Ordered by Rank in SQL: ann at 1, bob at 2.
					var members = from m in db.GetTable<UserOrgMap>() where m.Org.Name == "guild" orderby m.Rank select m.User.TrueName;
					Assert.Equal(new[] { "ann", "bob" }, members);
					Assert.Equal("go", guild.OrgGameMaps.Single().Game.Name);
					Assert.Equal("founded", guild.Histories.Single().Message);
					Assert.Same(guild, guild.SysOrg.Single().Org);
					Assert.Equal("guild@example.org", db.GetTable<OrgContact>().Single(c => c.OrgId == guild.ID).Email);
					Assert.Equal("club", db.GetTable<Org>().Single(o => o.ID == db.GetTable<OrgFriendship>().Single().OrgFriendId).Name);
					Assert.Equal("leader", db.GetTable<OrgRole>().Single().Role);
					Assert.Equal(3, db.GetTable<OrgPopedom>().Single(p => p.OrgId == guild.ID).Access);
					var server = db.GetTable<Server>().Single(s => s.Name == "east");
					var map = server.OrgServerMap.Single();
					Assert.Same(server, map.Server);
					Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => map.ServerId = 2);
					db.GetTable<OrgServerMap>().DeleteOnSubmit(map);
					// Deleting the server map and dropping bob's rank from 2 to 0 are written
					// together; the map must also leave the server's loaded collection.
					guild.UserOrgMaps.Single(m => m.User.TrueName == "bob").Rank = 0;
					db.SubmitChanges();
					Assert.Empty(server.OrgServerMap);
				}
				using (var db = database.Open())
				{
					Assert.Empty(db.GetTable<OrgServerMap>());
					// Rank 0 is now lowest, so bob comes first.
					Assert.Equal("bob", db.GetTable<UserOrgMap>().OrderBy(m => m.Rank).First().User.TrueName);
				}
			}
		}

		[Fact]
		public void GamesAndServers()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					var go = new Game { Name = "go", UpdateDate = Now };
					var east = new Server { Name = "east", Game = go };
					// These objects are never assigned or inserted; they reach the database
					// because setting Game or Server ties them to go, which is inserted.
					new Server { Name = "west", Game = go };
					new GameRole { RoleName = "knight", User = NewUser("ann"), Server = east, Game = go };
					db.GetTable<Game>().InsertAllOnSubmit(new[] { go, new Game { Name = "chess", UpdateDate = Now } });
				});
				database.Save(db =>
				{
					var go = db.GetTable<Game>().Single(g => g.Name == "go");
					// ServerID 1 expects east, the first server saved, to hold key 1; the later
					// lookup compares against the role's own ServerId.
					db.GetTable<GameArea>().InsertOnSubmit(new GameArea { AreaName = "north", GameId = go.ID });
					db.GetTable<ServerNews>().InsertOnSubmit(new ServerNews { Title = "open", Content = "now", UpdateDate = Now, TagName = "news", ServerID = 1 });
					db.GetTable<UserGameMap>().InsertOnSubmit(new UserGameMap(go, 1, Now));
					// All servers then hold NULL in GameAreaId, which the loads below must read.
					db.ExecuteCommand("UPDATE [dbo].[Server] SET [GameAreaId] = NULL");
				});

				using (var db = database.Open())
				{
					var go = db.GetTable<Game>().Single(g => g.Name == "go");
					Assert.Equal(new[] { "east", "west" }, go.Server.Select(s => s.Name).OrderBy(n => n));
					var ann = db.GetTable<User>().Single();
					var role = ann.GameRole.Single();
					Assert.Equal("knight on east of go", role.RoleName + " on " + role.Server.Name + " of " + role.Game.Name);
					// The map built from go is expected to belong to ann and carry go's name.
					Assert.Equal("go", ann.UserGameMaps.Single().GameName);
					Assert.Equal("north", db.GetTable<GameArea>().Single(a => a.GameId == go.ID).AreaName);
					Assert.Equal("open", db.GetTable<ServerNews>().Single(n => n.ServerID == role.ServerId).Title);
					var east = role.Server;
					// Moving the role to west must rewrite its server key, and clearing east's
					// game must rewrite its game key; the last context checks both.
					role.Server = go.Server.Single(s => s.Name == "west");
					east.Game = null;
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					Assert.Equal("west", db.GetTable<GameRole>().Single().Server.Name);
					Assert.Null(db.GetTable<Server>().Single(s => s.Name == "east").Game);
				}
			}
		}

		[Fact]
		public void ModulesAndRights()
		{
			using (var database = new TestDatabase())
			{
				database.Save(db =>
				{
					var ann = NewUser("ann");
					var blog = new Module { Name = "blog", Icon = "b.png", EntryPoint = "/blog", Description = "posts" };
					var album = new Module { Name = "album", Icon = "a.png", EntryPoint = "/album", Description = "photos" };
					ann.UserModuleMaps.Add(new UserModuleMap { Module = blog, Rank = 2, AddDate = Now });
					ann.UserModuleMaps.Add(new UserModuleMap { Module = album, Rank = 1, AddDate = Now });
					// Histories get explicit IDs 1 and 2 and point at both ann and the blog
					// module.
					blog.Histories.Add(new History { ID = 1, User = ann, LogType = 1, LogDate = Now, Message = "opened" });
					blog.Histories.Add(new History { ID = 2, User = ann, LogType = 2, LogDate = Now, Message = "posted" });
					// Only ann is inserted; modules, maps and histories follow through her maps
					// and the histories' User.
					db.GetTable<User>().InsertOnSubmit(ann);
					db.GetTable<IndividualPopedom>().InsertAllOnSubmit(new[]
					{
						new IndividualPopedom { UserId = 1, Category = 1, Access = 7 },
						new IndividualPopedom { UserId = 1, Category = 2, Access = 1 },
					});
				});

				using (var db = database.Open())
				{
					var ann = db.GetTable<User>().Single();
					// By Rank, album at 1 precedes blog at 2.
					Assert.Equal(new[] { "album", "blog" }, ann.UserModuleMaps.OrderBy(m => m.Rank).Select(m => m.Module.Name));
					var blogHistory = db.GetTable<History>().Where(h => h.Module.Name == "blog").OrderBy(h => h.ID).Select(h => h.Message);
					Assert.Equal(new[] { "opened", "posted" }, blogHistory);
					Assert.Equal(7, db.GetTable<IndividualPopedom>().Single(p => p.UserId == ann.ID && p.Category == 1).Access);
					// Rank 0 puts blog first in the next context.
					ann.UserModuleMaps.Single(m => m.Module.Name == "blog").Rank = 0;
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					Assert.Equal("blog", db.GetTable<UserModuleMap>().OrderBy(m => m.Rank).First().Module.Name);
				}
			}
		}

		[Fact]
		public void PinyinDictionary()
		{
			using (var database = new TestDatabase())
			{
				// Two readings share one Hz value with counts 9 and 3; the third row has another
				// Hz and must not appear.
				database.Save(db => db.GetTable<HzPyDictionary>().InsertAllOnSubmit(new[]
				{
					new HzPyDictionary { Hz = "长", Py = "zhang", Times = 3 },
					new HzPyDictionary { Hz = "长", Py = "chang", Times = 9 },
					new HzPyDictionary { Hz = "行", Py = "xing", Times = 5 },
				}));

				using (var db = database.Open())
				{
					var readings = db.GetTable<HzPyDictionary>().Where(d => d.Hz == "长").OrderByDescending(d => d.Times);
					Assert.Equal(new[] { "chang", "zhang" }, readings.Select(d => d.Py));
					// Raising 3 to 10 puts zhang above chang at 9.
					readings.Single(d => d.Py == "zhang").Times = 10;
					db.SubmitChanges();
				}
				using (var db = database.Open())
				{
					Assert.Equal("zhang", db.GetTable<HzPyDictionary>().Where(d => d.Hz == "长").OrderByDescending(d => d.Times).First().Py);
				}
			}
		}

		[Fact]
		public void SearchPaging()
		{
			using (var database = new TestDatabase())
			{
				// Names go in this order and are expected to take keys 1 to 6: the m-names get 1,
				// 2, 4, 5 and 6, and ann gets 3.
				database.Save(db => db.GetTable<User>().InsertAllOnSubmit(
					new[] { "mia", "max", "ann", "mo", "mel", "mats" }.Select(NewUser)));

				using (var db = database.Open())
				{
					// The assertion expects TotalCount to count the five IDs.
					var search = new SearchInitalizeData
					{
						IdList = db.GetTable<User>().Where(u => u.TrueName.StartsWith("m")).OrderBy(u => u.ID).Select(u => u.ID).ToList(),
					};
					Assert.Equal(5, search.TotalCount);
					// Paging in memory: skipping two of [1, 2, 4, 5, 6] leaves 4 and 5, which are
					// mo and mel.
					var page = search.IdList.Skip(2).Take(2).ToList();
					// page.Contains becomes an IN list in SQL.
					var names = db.GetTable<User>().Where(u => page.Contains(u.ID)).OrderBy(u => u.ID).Select(u => u.TrueName);
					Assert.Equal(new[] { "mo", "mel" }, names);
					// The same paging done by the query itself: skipping mia, max and mo leaves
					// mel and mats.
					Assert.Equal(new[] { "mel", "mats" }, db.GetTable<User>().Where(u => u.TrueName.StartsWith("m")).OrderBy(u => u.ID).Skip(3).Take(2).Select(u => u.TrueName));
				}
			}
		}
	}
}

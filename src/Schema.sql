-- Creates every table that the entity classes in this folder map (SQL Server T-SQL).

CREATE TABLE [Admin] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[Email] NVarChar(4000),
	[Password] NVarChar(4000),
	[Status] Int NOT NULL,
	[RoleType] Int NOT NULL
);

CREATE TABLE [Approve] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[operate] Int NOT NULL,
	[ToUserID] Int NOT NULL,
	[FromUserID] Int NOT NULL,
	[SentDate] DateTime NOT NULL,
	[Message] NVarChar(4000),
	[Subject] NVarChar(4000),
	[IsDeleted] Bit NOT NULL,
	[Type] TinyInt NOT NULL,
	[IsNew] Bit NOT NULL
);

CREATE TABLE [dbo].[Blog] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[SourceLink] NVarChar(4000),
	[Title] NVarChar(4000),
	[Content] NVarChar(4000),
	[UpdateDate] DateTime NOT NULL,
	[PublishDate] DateTime NOT NULL,
	[Access] Int NOT NULL,
	[UserId] Int NOT NULL,
	[ReadCount] Int NOT NULL,
	[BlogType] Int NOT NULL
);

CREATE TABLE [dbo].[BlogTypeMap] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[CID] Int NOT NULL,
	[CType] Int NOT NULL,
	[BlogID] Int NOT NULL,
	[UpdateTime] DateTime
);

CREATE TABLE [Comment] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserID] Int NOT NULL,
	[CID] Int NOT NULL,
	[CIDType] NVarChar(4000),
	[UserTruename] NVarChar(4000),
	[RoleName] NVarChar(4000),
	[Content] NVarChar(4000),
	[CreateTime] DateTime NOT NULL
);

CREATE TABLE [dbo].[Contact] (
	[ID] Int NOT NULL PRIMARY KEY,
	[QQ] VarChar(11),
	[Address] VarChar(128),
	[MSN] VarChar(64),
	[PhoneNumber] VarChar(20),
	[MobileNumber] VarChar(11),
	[IsMSNDisplay] Bit,
	[IsQQDisplay] Bit,
	[IsAddressDisplay] Bit,
	[IsPhoneNumberDisplay] Bit,
	[IsMobileNumberDisplay] Bit,
	[UserId] Int NOT NULL
);

CREATE TABLE [Feed] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserID] Int NOT NULL,
	[CID] Int NOT NULL,
	[FromUserID] Int NOT NULL,
	[Category] Int NOT NULL,
	[Type] Int NOT NULL,
	[Content] NVarChar(4000),
	[FromUserTrueName] NVarChar(4000),
	[CreateDate] DateTime NOT NULL
);

CREATE TABLE [dbo].[FriendGroup] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int NOT NULL,
	[GroupName] VarChar(64) NOT NULL
);

CREATE TABLE [dbo].[Friendship] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int NOT NULL,
	[FriendId] Int NOT NULL,
	[CreateDate] DateTime NOT NULL,
	[Confirmed] Bit NOT NULL,
	[ConfirmDate] DateTime NOT NULL,
	[GroupId] Int NOT NULL,
	[Note] VarChar(1024)
);

CREATE TABLE [dbo].[Game] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[GameName] VarChar(64) NOT NULL,
	[Description] VarChar(4000) NULL,
	[GameIcon] VarChar(128) NULL,
	[OfficeHome] VarChar(128) NULL,
	[DownloadUrl] VarChar(256) NULL,
	[UpdateDate] DateTime NOT NULL,
	[Rank] INT NOT NULL
);

CREATE TABLE [dbo].[GameArea] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[AreaName] VarChar(64) NOT NULL,
	[GameId] Int NOT NULL
);

CREATE TABLE [dbo].[RoleGame] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[RoleName] VarChar(32) NOT NULL,
	[userId] Int NOT NULL,
	[GameId] Int NOT NULL,
	[ServerId] Int NOT NULL,
	[OrgId] Int,
	[Remark] VarChar(4000)
);

CREATE TABLE [dbo].[History] (
	[ID] Int NOT NULL PRIMARY KEY,
	[UserId] Int,
	[LogType] Int NOT NULL,
	[LogDate] DateTime NOT NULL,
	[Message] VarChar(4000) NOT NULL,
	[IPAddress] VarChar(64),
	[ModuleId] Int,
	[GameId] Int,
	[OrgId] Int
);

CREATE TABLE [dbo].[HzPyDictionary] (
	[Id] Int NOT NULL IDENTITY PRIMARY KEY,
	[Hz] VarChar(128) NOT NULL,
	[Py] VarChar(512) NOT NULL,
	[Times] Int NOT NULL,
	[KeyType] Int Not NULL
);

CREATE TABLE [dbo].[IndividualPopedom] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int NOT NULL,
	[Category] Int NOT NULL,
	[Access] Int NOT NULL
);

CREATE TABLE [dbo].[Letter] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[subject] NvarChar(500),
	[content] VarChar(2000),
	[FromId] int,
	[ToId] int,
	[sendDate] DateTime,
	[isNew] Bit,
	[type] Int
);

CREATE TABLE [dbo].[Message] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[FromId] Int NOT NULL,
	[ToId] Int NOT NULL,
	[Subject] VarChar(128),
	[Content] VarChar(4000) NOT NULL,
	[SendDate] DateTime NOT NULL,
	[ExpireDate] DateTime NOT NULL,
	[IsNew] Bit NOT NULL,
	[IsDelete] Bit NOT NULL,
	[Type] Int NOT NULL
);

CREATE TABLE [dbo].[MessageBoard] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[FromId] Int NOT NULL,
	[ToId] Int NOT NULL,
	[MsgBoardType] Int NOT NULL,
	[Content] VarChar(2000) NOT NULL,
	[SentDate] DateTime NOT NULL,
	[IsNew] Bit NOT NULL
);

CREATE TABLE [dbo].[Module] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[Type] INT NOT NULL,
	[ModuleName] VarChar(64) NOT NULL,
	[ModuleIcon] VarChar(64) NOT NULL,
	[EntryPoint] VarChar(64) NOT NULL,
	[Description] VarChar(4000) NOT NULL
);

CREATE TABLE [dbo].[Org] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[OrgName] VarChar(64) NOT NULL,
	[Description] VarChar(4000) NULL,
	[Announcements] VarChar(4000) NULL,
	[CreateDate] DateTime NOT NULL,
	[Rank] INT NOT NULL,
	[Creator] INT NOT NULL,
	[Url] VarChar(1024) NULL
);

CREATE TABLE [dbo].[OrgContact] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[OrgId] Int NOT NULL,
	[QQ] VarChar(10),
	[YY] VarChar(12),
	[Email] VarChar(64)
);

CREATE TABLE [dbo].[OrgFriendship] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[OrgId] Int NOT NULL,
	[OrgFriendId] Int NOT NULL,
	[CreateDate] DateTime NOT NULL,
	[Confirmed] Bit NOT NULL,
	[ConfirmDate] DateTime NOT NULL,
	[Note] VarChar(1024)
);

CREATE TABLE [dbo].[OrgGameMap] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[OrgId] Int NOT NULL,
	[GameId] INT NOT NULL,
	[GameName] VarChar(64),
	[AddDate] datetime NOT NULL
);

CREATE TABLE [dbo].[OrgPopedom] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[OrgId] Int NOT NULL,
	[UserId] Int NOT NULL,
	[Category] Int NOT NULL,
	[Access] Int NOT NULL
);

CREATE TABLE [dbo].[OrgRole] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[Role] VarChar(64) NOT NULL
);

CREATE TABLE [dbo].[OrgServerMap] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[OrgId] Int NOT NULL,
	[OrgName] VarChar(64),
	[ServerName] VarChar(64),
	[ServerId] Int NOT NULL
);

CREATE TABLE [dbo].[Profile] (
	[ID] Int NOT NULL PRIMARY KEY,
	[Gender] VarChar(8),
	[Birthday] DateTime,
	[Hometown] VarChar(128),
	[Website] VarChar(128),
	[Character] VarChar(128),
	[Interests] VarChar(128),
	[Movie] VarChar(128),
	[Sports] VarChar(128),
	[Motto] VarChar(128),
	[Location] VarChar(16),
	[CurrentStatus] VarChar(16),
	[BarName] VarChar(128),
	[BarTime] DateTime,
	[Music] VarChar(128),
	[Constellation] VarChar(16),
	[BarEvaluation] VarChar(128),
	[Zodia] VarChar(4),
	[BloodType] VarChar(4),
	[Body] VarChar(16),
	[Emotional] VarChar(16),
	[DatingPurpose] VarChar(16),
	[Games] VarChar(128),
	[Books] VarChar(128),
	[Stars] VarChar(128),
	[Brand] VarChar(128),
	[SelfIntroduction] VarChar(128),
	[IsGenderDisplay] Bit,
	[IsBirthdayDisplay] Bit,
	[IsHometownDisplay] Bit,
	[IsWebsiteDisplay] Bit,
	[IsCharacterDisplay] Bit,
	[IsInterestsDisplay] Bit,
	[IsMovieDisplay] Bit,
	[IsMottoDisplay] Bit,
	[IsBarTimeDisplay] Bit,
	[IsBarNameDisplay] Bit,
	[IsMusicDisplay] Bit,
	[IsSportsDisplay] Bit,
	[IsConstellationDisplay] Bit,
	[IsCurrentStatusDisplay] Bit,
	[IsLocationDisplay] Bit,
	[IsBarEvaluationDisplay] Bit,
	[IsZodiaDisplay] Bit,
	[IsBloodTypeDisplay] Bit,
	[IsBodyDisplay] Bit,
	[IsEmotionalDisplay] Bit,
	[IsDatingPurposeDisplay] Bit,
	[IsGamesDisplay] Bit,
	[IsBooksDisplay] Bit,
	[IsStarsDisplay] Bit,
	[IsBrandDisplay] Bit,
	[IsTrueNameDisplay] Bit,
	[IsSelfIntroductionDisplay] Bit,
	[UserId] Int NOT NULL
);

CREATE TABLE [dbo].[Resume] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int NOT NULL,
	[Type] TinyInt NOT NULL,
	[StartDate] DateTime NOT NULL,
	[EndDate] DateTime NOT NULL,
	[Place] VarChar(128) NOT NULL,
	[Department] VarChar(128) NOT NULL,
	[Position] VarChar(128) NOT NULL
);

CREATE TABLE [dbo].[Server] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[Name] VarChar(64) NOT NULL,
	[GameId] Int,
	[GameAreaId] Int NULL
);

CREATE TABLE [dbo].[ServerNews] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[Title] VarChar(256) NOT NULL,
	[Content] VarChar(MAX) NOT NULL,
	[UpdateDate] DateTime NOT NULL,
	[cID] Int NOT NULL,
	[UserID] Int NOT NULL,
	[Access] Int NOT NULL,
	[TagID] Int NOT NULL,
	[TagType] Int NOT NULL,
	[TagName] VarChar(50) NOT NULL,
	[ServerID] Int NOT NULL
);

CREATE TABLE [dbo].[Shared] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[FirstUserId] Int NOT NULL,
	[FirstUserName] VarChar(64) NOT NULL,
	[FromUserId] Int NOT NULL,
	[FromUserName] VarChar(64) NOT NULL,
	[SourceId] Int NOT NULL,
	[Type] Int NOT NULL,
	[Title] VarChar(256) NOT NULL,
	[Content] VarChar(2000),
	[SharedDate] DateTime NOT NULL,
	[Reserved1] VarChar(256),
	[Reserved2] VarChar(256)
);

CREATE TABLE [dbo].[Suggestion] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int,
	[Contents] VarChar(MAX) NOT NULL
);

CREATE TABLE [dbo].[SysBlog] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[BlogID] Int NOT NULL
);

CREATE TABLE [SysOrg] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[OrgID] Int NOT NULL
);

CREATE TABLE [SysUsers] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserID] Int NOT NULL
);

CREATE TABLE [dbo].[Tag] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[Name] VarChar(256) NOT NULL,
	[Reserved1] VarChar(256),
	[Reserved2] VarChar(256)
);

CREATE TABLE [dbo].[TagRelation] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[TagID] Int NOT NULL,
	[TagableID] Int NOT NULL,
	[TagType] Int NOT NULL,
	[UpdateTime] DateTime NOT NULL
);

CREATE TABLE [dbo].[Users] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[BlogSource] NVarChar(4000),
	[RssAddress] NVarChar(4000),
	[CurrentMood] NVarChar(1000),
	[CurrentMoodUpdateTime] DateTime,
	[HasAvatar] bit,
	[TrueName] VarChar(128) NOT NULL,
	[Email] VarChar(128) NOT NULL,
	[Password] VarChar(128) NOT NULL,
	[Salt] VarChar(32),
	[Status] TinyInt NOT NULL,
	[Online] Bit NOT NULL,
	[CreateDate] DateTime NOT NULL,
	[VerifyDate] DateTime,
	[LastLoginDate] DateTime
);

CREATE TABLE [dbo].[UserCustomTag] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[TagID] Int NOT NULL,
	[UserID] Int NOT NULL
);

CREATE TABLE [dbo].[UserGameMap] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int NOT NULL,
	[GameId] INT NOT NULL,
	[GameName] VarChar(64) NOT NULL,
	[GameIcon] VarChar(128) NULL,
	[AddDate] DateTime NOT NULL
);

CREATE TABLE [dbo].[UserModuleMap] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int NOT NULL,
	[ModuleId] Int NOT NULL,
	[AddDate] DateTime NOT NULL,
	[Rank] Int NOT NULL
);

CREATE TABLE [dbo].[UserOrgMap] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int NOT NULL,
	[OrgId] INT NOT NULL,
	[RoleId] INT,
	[State] INT NOT NULL,
	[AddDate] DateTime NOT NULL,
	[Rank] Int NOT NULL
);

CREATE TABLE [dbo].[UserStatus] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[Content] NVarChar(4000),
	[UpdateTime] DateTime NOT NULL,
	[UserId] Int NOT NULL
);

CREATE TABLE [dbo].[VerifyCode] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserId] Int NOT NULL,
	[CodeType] Int NOT NULL,
	[VerifyCode] VarChar(128) NOT NULL,
	[CreateDate] DateTime NOT NULL,
	[SendDate] DateTime,
	[ExpireDate] DateTime NOT NULL
);

CREATE TABLE [Visited] (
	[ID] Int NOT NULL IDENTITY PRIMARY KEY,
	[UserID] Int NOT NULL,
	[UserName] NVarChar(4000),
	[VisitedUserID] Int NOT NULL,
	[VisitedUserName] NVarChar(4000),
	[CID] Int NOT NULL,
	[CIdType] Int NOT NULL,
	[VisitedTime] DateTime NOT NULL
);

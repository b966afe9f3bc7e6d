/*
 * Checks the protobuf save formats of the ProtoModels types through protobuf-net's Serializer.
 * Save writes a model to bytes and Load reads bytes back; the helper builders fill nested models
 * with non-default values so that every member is written. Each model is compared with its
 * read-back copy as JSON text. Other tests pin exact byte layouts, show that side quests use the
 * same bytes alone or inside a career save, and show that null and empty members write nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using ProtoBuf;
using ProtoModels;
using Xunit;

public class SaveFormatTests
{
	/// <summary>
	/// Shared by every comparison. IncludeFields makes public fields part of the JSON, so a member
	/// lost in the round trip changes the text.
	/// </summary>
	static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { IncludeFields = true };

	/// <summary>
	/// Keeps the argument order. Repeated members are read back in the order they were written, and
	/// the JSON comparison checks each position.
	/// </summary>
	static List<T> ListOf<T>(params T[] items) => new List<T>(items);

	/// <summary>
	/// ToArray returns every byte written to the stream, whatever its current position, so the
	/// stream never needs rewinding.
	/// </summary>
	static byte[] Save<T>(T model)
	{
		var stream = new MemoryStream();
		Serializer.Serialize(stream, model);
		return stream.ToArray();
	}

	/// <summary>
	/// The type to read comes from T, not from the bytes. Bytes from one model read as another type
	/// only where their tags line up.
	/// </summary>
	static T Load<T>(byte[] bytes) => Serializer.Deserialize<T>(new MemoryStream(bytes));

	/// <summary>
	/// Shared by career scores, side quest stages and online events, so all three nested lists
	/// carry the same challenge layout.
	/// </summary>
	static CareerScoreDAO.StageChallenge Challenge(string id) =>
		new CareerScoreDAO.StageChallenge { id = id, isCompleted = true, progressInt = 3 };

	/// <summary>
	/// The nonzero counts make each member write bytes. Members left at their defaults would take
	/// none and so would not be tested.
	/// </summary>
	static CareerScoreDAO.StageStats Stats() =>
		new CareerScoreDAO.StageStats { timesPlayed = 4, timesPlayedSinceScoreIncrease = 2, totalCashSpent = 90 };

	/// <summary>
	/// Sets every member of StageScore, and the nested lists and stats, to non-default values. The
	/// name is the only field that varies between calls.
	/// </summary>
	static CareerScoreDAO.StageScore Score(string name) => new CareerScoreDAO.StageScore
	{
		name = name, score = 12.5f, stars = 3, timestamp = 1700000000000, points = 250, secondsPlayed = 61.25f,
		bestPosition = 2, isBestPositionSet = true, challenges = ListOf(Challenge("c1"), Challenge("c2")),
		stats = Stats(), stars2 = 1, boxesWon = 5,
	};

	/// <summary>
	/// Returns a new object each call, so two calls can be saved separately and compared byte for
	/// byte.
	/// </summary>
	static SideQuestsDAO.StageData SideStage(string id) => new SideQuestsDAO.StageData
	{
		stageId = id, stars = 2, firstPlayedTimestamp = 100, points = 40, secondsPlayed = 9.5f, stats = Stats(),
		lastPlayedTimestamp = 200, isBoxOpened = true, challenges = ListOf(Challenge("q1"), Challenge("q2")),
	};

	/// <summary>
	/// Gives two side quests with two stages and one stage, so the lists are tested with more than
	/// one entry and with exactly one.
	/// </summary>
	static SideQuestsDAO SideQuests() => new SideQuestsDAO
	{
		sideQuests = ListOf(
			new SideQuestsDAO.SideQuestData { sideQuestId = "sq1", stages = ListOf(SideStage("a"), SideStage("b")) },
			new SideQuestsDAO.SideQuestData { sideQuestId = "sq2", stages = ListOf(SideStage("c")) }),
	};

	/// <summary>
	/// Every room gets the same two stages s1 and s2; only the room's string and integer ids follow
	/// the argument.
	/// </summary>
	static CareerScoreDAO.SectionRoomData Room(int id) => new CareerScoreDAO.SectionRoomData
	{
		idString = "room" + id, idInt = id, stageData = ListOf(
			new CareerScoreDAO.StageData { idString = "s1", idInt = 1, isPassed = true },
			new CareerScoreDAO.StageData { idString = "s2", idInt = 2, isPassed = true }),
	};

	/// <summary>
	/// The stage and both of its options have the variant flag set and distinct chosenVariant
	/// values, so a swap between stage and option fields would change the JSON.
	/// </summary>
	static CareerScoreDAO.VariantStages.Stage VariantStage(int index) => new CareerScoreDAO.VariantStages.Stage
	{
		chosenVariant = 1, index = index, isVariantChosen = true, options = ListOf(
			new CareerScoreDAO.VariantStages.StageOption { chosenVariant = 2, index = 1, isVariantChosen = true },
			new CareerScoreDAO.VariantStages.StageOption { chosenVariant = 3, index = 2, isVariantChosen = true }),
	};

	/// <summary>
	/// Only playerScore follows the argument. The nested PlayerProgressScoreDAO covers a message
	/// type from outside CareerProgressDAO.
	/// </summary>
	static CareerProgressDAO.SubStage SubStage(int score) => new CareerProgressDAO.SubStage
	{
		playerScore = score, opponentScore = 7,
		p1Score = new PlayerProgressScoreDAO { playedGames = 10, wonGames = 6, maxBreak = 147 },
	};

	/// <summary>
	/// y and z are fixed, and the negative y covers the sign of a float member.
	/// </summary>
	static PlayerSkillDataDB.Vector3 Vector(float x) => new PlayerSkillDataDB.Vector3 { x = x, y = -2.5f, z = 0.75f };

	/// <summary>
	/// Four vectors with different x values show the vector members are kept apart; the two
	/// distances cover double members.
	/// </summary>
	static PlayerSkillDataDB.Shot Shot(string id) => new PlayerSkillDataDB.Shot
	{
		pocketOpeningPosition = Vector(1), cuePosition = Vector(2), objectPosition = Vector(3),
		pocketOrthoDistance = 0.125, visualPocketOrthoDistance = 0.25, id = id, pocketFwd = Vector(4),
	};

	/// <summary>
	/// Two weights, one negative, cover a repeated double list, and the node type argument covers
	/// enum values.
	/// </summary>
	static ANNComitee.ANNData.ANNLayerData.ANNNodeData Node(ANNComitee.ANNData.ANNLayerData.ANNNodeData.ANNNodeType type) =>
		new ANNComitee.ANNData.ANNLayerData.ANNNodeData { weights = ListOf(0.5, -1.25), biasWeight = 0.1, nodeType = type };

	/// <summary>
	/// Three node types across two layers cover several ANNNodeType values in one network.
	/// datasetFile is built from the name, so the two networks differ in both members.
	/// </summary>
	static ANNComitee.ANNData Network(string name) => new ANNComitee.ANNData
	{
		layers = ListOf(
			new ANNComitee.ANNData.ANNLayerData { nodes = ListOf(Node(ANNComitee.ANNData.ANNLayerData.ANNNodeData.ANNNodeType.ReLU), Node(ANNComitee.ANNData.ANNLayerData.ANNNodeData.ANNNodeType.Tanh)) },
			new ANNComitee.ANNData.ANNLayerData { nodes = ListOf(Node(ANNComitee.ANNData.ANNLayerData.ANNNodeData.ANNNodeType.Linear)) }),
		inputNum = 3, outputNum = 1,
		trainingParams = new ANNComitee.ANNData.ANNTrainingParameters { momentumConstant = 0.9, leakConstant = 0.01, deltaStep = 0.001, trainingSetPercentage = 0.8f },
		hasConverged = true, name = name, datasetFile = name + ".csv", normalisationFactor = 2.5,
	};

	/// <summary>
	/// One row per top-level save model. Second list entries often set only a few members, so lists
	/// mix fully filled entries with mostly default ones. Entries of empty classes, as in
	/// DecoratingRoom items, must come back as list entries, or the JSON differs.
	/// </summary>
	public static IEnumerable<object[]> SavedFormats() => new[]
	{
		new object[] { new CareerScoreDAO
		{
			// This career model embeds a full SideQuestsDAO; the same side quests are also saved
			// alone in the next row.
			stageScores = ListOf(Score("stage1"), Score("stage2")), maxStageReached = 8,
			sections = ListOf(
				new CareerScoreDAO.SectionData { idString = "sec1", idInt = 1, sectionRooms = ListOf(Room(1), Room(2)) },
				new CareerScoreDAO.SectionData { idString = "sec2", idInt = 2, sectionRooms = ListOf(Room(3)) }),
			stageScoresForName = ListOf(
				new CareerScoreDAO.ProgressForName { name = "ann", stageScores = ListOf(Score("x"), Score("y")) },
				new CareerScoreDAO.ProgressForName { name = "bob", stageScores = ListOf(Score("z")) }),
			variantStages = new CareerScoreDAO.VariantStages { maxStageReached = 4, stages = ListOf(VariantStage(1), VariantStage(2)) },
			sideQuestsDAO = SideQuests(),
		} },
		new object[] { SideQuests() },
		new object[] { new OnlineChallengesDAO { challenges = ListOf(
			new OnlineChallengesDAO.StageData
			{
				challengeId = "ch1", stars = 3, firstPlayedTimestamp = 10, points = 120, secondsPlayed = 33.5f,
				bestPosition = 1, isBestPositionSet = true, stats = Stats(),
				serverChallenge = new UserChallengeDetails.UserChallengeBody(), lastPlayedTimestamp = 20,
				isLiked = true, isRated = true, rating = 4, isDownloadIncrementSent = true,
			},
			new OnlineChallengesDAO.StageData { challengeId = "ch2", serverChallenge = new UserChallengeDetails.UserChallengeBody() }) } },
		new object[] { new CareerProgressDAO { stageProgress = ListOf(
			new CareerProgressDAO.Stage { subStages = ListOf(SubStage(3), SubStage(5)), name = "pro", playedGames = 9, wonGames = 4, lastPlayedTime = 1234, maxWonGames = 3 },
			new CareerProgressDAO.Stage { subStages = ListOf(SubStage(1)), name = "amateur", playedGames = 2 }) } },
		new object[] { new RequestsBackendStorage { lastKnownPid = "pid-42" } },
		new object[] { new AppRateDAO
		{
			// Both rate flags are set together with the counters, so each bool member has to write
			// its own field to round-trip.
			timestampWhenAskedForRate = 99, playerGamesSinceLastRate = 3, timesRateShown = 2, isUserEnjoying = true,
			userRatedApp = true, stagesPassedSinceLastRate = 5, multiplayerGamesSinceLastRate = 6, userDoesNotLikeApp = true,
		} },
		new object[] { new MailMessages { messages = ListOf(
			new MailMessages.Message { senderName = "team", text = "hello", isRead = true, timeReceived = 5, timeRead = 6, action = "open" },
			new MailMessages.Message { senderName = "friend", text = "hi", timeReceived = 7 }) } },
		new object[] { new PlayedGamesTracker { playedGames = ListOf(
			new PlayedGamesTracker.PlayedGame { opponentId = "o1", currency = 100, isWon = true, timePlayed = 77, room = 2 },
			new PlayedGamesTracker.PlayedGame { opponentId = "o2", currency = 50, timePlayed = 78, room = 1 }) } },
		new object[] { new ABTestData { tests = ListOf(
			new ABTestData.TestData { id = "t1", variantIndex = 1 },
			new ABTestData.TestData { id = "t2", variantIndex = 2 }) } },
		new object[] { new OnlineEventsData { events = ListOf(
			new OnlineEventsData.OnlineEventData
			{
				id = "e1", highestKnownRank = 3, challenges = ListOf(Challenge("ec1"), Challenge("ec2")), startTimestamp = 1000,
				endTimestamp = 2000, highestScore = new OnlineEventsData.OnlineEventScore { score = 1234.5678, score2 = 0.1, stars = 2 },
				highestKnownRankName = "gold", stageStats = 6, likes = ListOf(
					new OnlineEventsData.LikesData { playerId = "p1", replayId = "r1" },
					new OnlineEventsData.LikesData { playerId = "p2", replayId = "r2" }),
			},
			new OnlineEventsData.OnlineEventData { id = "e2", highestKnownRank = 9 }) } },
		new object[] { new PlayerSkillDataDB { shots = ListOf(Shot("s1"), Shot("s2")) } },
		new object[] { new UserShotReviews { shotReviews = ListOf(
			new UserShotReviews.UserShotReview { shot = Shot("r1"), userRating = 5 },
			new UserShotReviews.UserShotReview { shot = Shot("r2"), userRating = 1 }) } },
		new object[] { new Promotions { promotions = ListOf(
			new Promotions.Promotion { ids = "p1,p2", timestamp = 555 },
			new Promotions.Promotion { ids = "p3", timestamp = 556 }) } },
		new object[] { new ANNComitee { networks = ListOf(Network("n1"), Network("n2")) } },
		new object[] { new EventLog { events = ListOf(
			new EventLog.Event { time = 11, dataJSON = "{\"a\":1}" },
			new EventLog.Event { time = 12, dataJSON = "{\"b\":[2]}" }), sessionNum = 7 } },
		new object[] { new Match3Stages { passedStages = 1, stages = ListOf(
			new Match3Stages.Stage { stageName = "m1", stageIndex = 1, isPassed = true, forbittenBoosters = ListOf((BoosterType)1, (BoosterType)3), isIntroMessageShown = true, timesPlayed = 4 },
			new Match3Stages.Stage { stageName = "m2", stageIndex = 2, forbittenBoosters = ListOf((BoosterType)2) }) } },
		new object[] { new RoomDecoration { selectedRoomIndex = 1, rooms = ListOf(
			new RoomDecoration.Room
			{
				name = "hall", isPassed = true,
				visualObjects = ListOf(
					new RoomDecoration.VisualObject { name = "lamp", isOwned = true, selectedVariationIndex = 2 },
					new RoomDecoration.VisualObject { name = "sofa", selectedVariationIndex = 1 }),
				variantGroups = ListOf(
					new RoomDecoration.VariantGroup { name = "walls", selectedVariationIndex = 3 },
					new RoomDecoration.VariantGroup { name = "floor", selectedVariationIndex = 1 }),
			},
			new RoomDecoration.Room { name = "bar" }) } },
		new object[] { new DecoratingRooms { rooms = ListOf(
			new DecoratingRoom { name = "d1", items = ListOf(new CollectableItemsModel.VarietyItem(), new CollectableItemsModel.VarietyItem()) },
			new DecoratingRoom { name = "d2", items = ListOf(new CollectableItemsModel.VarietyItem()) }) } },
		new object[] { new PlayerInfoStats { playerId = "player", stats = new MultiplayerStats(), device = "phone", appVersion = "8.9", appBuildNumber = "89" } },
	};

	/// <summary>
	/// xUnit infers T from the runtime type of each row's model, so Load reads back the same type
	/// that was saved.
	/// </summary>
	[Theory]
	[MemberData(nameof(SavedFormats))]
	public void SavedFormatReadsBackTheSame<T>(T model)
	{
		// Nothing is shared between save and load except the byte array.
		var loaded = Load<T>(Save(model));

		// The classes are compared as JSON text, which compares member values rather than object
		// identity.
		Assert.Equal(JsonSerializer.Serialize(model, JsonOptions), JsonSerializer.Serialize(loaded, JsonOptions));
	}

	/// <summary>
	/// Each row pairs a model with its expected bytes in uppercase hex, which is the format
	/// Convert.ToHexString writes.
	/// </summary>
	public static IEnumerable<object[]> DocumentedLayouts() => new[]
	{
		// float score: tag 2 as fixed32 (wire type 5).
		new object[] { new CareerScoreDAO.StageScore { name = "a", score = 1.5f }, "0A0161150000C03F" },
		// double score: tag 1 as fixed64 (wire type 1).
		new object[] { new OnlineEventsData.OnlineEventScore { score = 2 }, "090000000000000040" },
		// IsRequired = false members at their defaults take no bytes.
		new object[] { new SideQuestsDAO.StageData { stageId = "s" }, "0A0173" },
		// Each BoosterType is stored as its integer, one tag 4 varint each.
		new object[] { new Match3Stages.Stage { forbittenBoosters = ListOf((BoosterType)2, (BoosterType)7) }, "20022007" },
		// ANNNodeType is stored by its ProtoEnum value.
		new object[] { new ANNComitee.ANNData.ANNLayerData.ANNNodeData { nodeType = ANNComitee.ANNData.ANNLayerData.ANNNodeData.ANNNodeType.Tanh }, "1805" },
	};

	[Theory]
	[MemberData(nameof(DocumentedLayouts))]
	public void ModelMatchesItsDocumentedBytes<T>(T model, string hex)
	{
		// Pins the exact bytes written, so a changed tag number, wire type or default handling
		// fails here.
		Assert.Equal(hex, Convert.ToHexString(Save(model)));
		// Reads the pinned bytes back and compares them as JSON, so the layout is checked in both
		// directions.
		Assert.Equal(JsonSerializer.Serialize(model, JsonOptions), JsonSerializer.Serialize(Load<T>(Convert.FromHexString(hex)), JsonOptions));
	}

	[Fact]
	public void SideQuestsHaveOneLayoutAloneAndAsTag6()
	{
		// Two separate SideQuests() calls give equal content, so the standalone bytes can be
		// compared with the embedded ones.
		var alone = Save(SideQuests());
		var embedded = Save(new CareerScoreDAO { sideQuestsDAO = SideQuests() });

		// The first byte is the field key. Tag 6 with length-delimited wire type 2 gives (6 << 3)
		// | 2 = 0x32.
		Assert.Equal(0x32, embedded[0]);
		// Only tag 6 is set on the career model, so after the key and length prefix its last
		// alone.Length bytes must be the standalone encoding.
		Assert.Equal(alone, embedded[^alone.Length..]);
	}

	[Fact]
	public void NullBlocksAndEmptyListsTakeNoBytesAndReadBackNull()
	{
		// The two lists are empty rather than null. An empty repeated member writes no entries, so
		// it has no bytes of its own.
		var bytes = Save(new CareerScoreDAO { stageScores = new List<CareerScoreDAO.StageScore>(), sections = new List<CareerScoreDAO.SectionData>() });
		var loaded = Load<CareerScoreDAO>(bytes);

		// No member writes anything, so the whole save is zero bytes.
		Assert.Empty(bytes);
		// An empty list is not restored. Code that reads these members has to handle null even
		// after saving an empty list.
		Assert.Null(loaded.stageScores);
		Assert.Null(loaded.sections);
		// These two were never set. Absent tags leave them null, like the emptied lists.
		Assert.Null(loaded.stageScoresForName);
		Assert.Null(loaded.sideQuestsDAO);
	}
}

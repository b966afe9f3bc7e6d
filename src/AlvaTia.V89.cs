/*
 * Declares protobuf-net message contracts for saved game and player state: stage scores and
 * progress, online challenges and events, side quests, rating prompts, mail, played-game history,
 * test variant assignments, shot geometry, neural network weights, event logs, match-3 stages and
 * room decoration. The types hold data only; a serializer reads and writes them by their
 * ProtoMember numbers. Several contracts embed nested types from others, such as
 * CareerScoreDAO.StageStats, CareerScoreDAO.StageChallenge and PlayerSkillDataDB.Shot, so changing
 * one of those changes every message that carries it. Member numbers, not names or declaration
 * order, identify fields in stored bytes.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
	/// <summary>
	/// Root of career data, reached through four routes: a flat stageScores list, scores grouped by
	/// name, a tree of sections holding rooms holding stages, and the variant-stage state.
	/// Side-quest data hangs off it as an optional sixth member.
	/// </summary>
	[ProtoContract]
	public class CareerScoreDAO
	{
		/// <summary>
		/// Each stage entry carries both a string and an int identifier, plus a pass flag.
		/// </summary>
		[ProtoContract]
		public class StageData
		{
			[ProtoMember(1)]
			public string idString { get; set; }

			[ProtoMember(2)]
			public int idInt { get; set; }

			[ProtoMember(3)]
			public bool isPassed { get; set; }
		}
		[ProtoContract]
		public class SectionRoomData
		{
			[ProtoMember(1)]
			public string idString { get; set; }

			[ProtoMember(2)]
			public int idInt { get; set; }

			/// <summary>
			/// protobuf-net writes nothing for an empty list and leaves the property null when the
			/// field is absent. Readers of this and the other list members should therefore expect
			/// null, not an empty list, after loading.
			/// </summary>
			[ProtoMember(3)]
			public List<StageData> stageData { get; set; }
		}

		[ProtoContract]
		public class SectionData
		{
			[ProtoMember(1)]
			public string idString { get; set; }

			[ProtoMember(2)]
			public int idInt { get; set; }

			[ProtoMember(3)]
			public List<SectionRoomData> sectionRooms { get; set; }
		}

		/// <summary>
		/// Shared by StageScore, SideQuestsDAO.StageData and OnlineEventsData.OnlineEventData. Any
		/// member added here appears inside all three.
		/// </summary>
		[ProtoContract]
		public class StageChallenge
		{
			[ProtoMember(1)]
			public string id { get; set; }

			[ProtoMember(2)]
			public bool isCompleted { get; set; }

			[ProtoMember(3)]
			public int progressInt { get; set; }
		}

		/// <summary>
		/// Reused by stage entries in OnlineChallengesDAO and SideQuestsDAO. OnlineEventsData
		/// declares a separate class with the same three members and numbers; it is a different C#
		/// type, but its wire layout is identical.
		/// </summary>
		[ProtoContract]
		public class StageStats
		{
			[ProtoMember(1)]
			public int timesPlayed { get; set; }

			[ProtoMember(2)]
			public int timesPlayedSinceScoreIncrease { get; set; }

			[ProtoMember(3)]
			public int totalCashSpent { get; set; }
		}

		/// <summary>
		/// Per-stage result with twelve members numbered 1 to 12. score is a float, while points
		/// and both star counts are ints.
		/// </summary>
		[ProtoContract]
		public class StageScore
		{
			[ProtoMember(1)]
			public string name { get; set; }

			[ProtoMember(2)]
			public float score { get; set; }

			[ProtoMember(3)]
			public int stars { get; set; }

			[ProtoMember(4)]
			public long timestamp { get; set; }

			[ProtoMember(5)]
			public int points { get; set; }

			[ProtoMember(6)]
			public float secondsPlayed { get; set; }

			[ProtoMember(7)]
			public int bestPosition { get; set; }

			/// <summary>
			/// A zero bestPosition is not written by default and cannot be told apart from an
			/// absent one. This bool travels with it so the two states stay distinct.
			/// </summary>
			[ProtoMember(8)]
			public bool isBestPositionSet { get; set; }

			[ProtoMember(9)]
			public List<StageChallenge> challenges { get; set; }

			[ProtoMember(10)]
			public StageStats stats { get; set; }
			[ProtoMember(11)]
			public int stars2 { get; set; }

			[ProtoMember(12)]
			public int boxesWon { get; set; }
		}

		/// <summary>
		/// Groups StageScore lists under a name string, using the same StageScore type as the
		/// root-level list.
		/// </summary>
		[ProtoContract]
		public class ProgressForName
		{
			[ProtoMember(1)]
			public string name { get; set; }

			[ProtoMember(2)]
			public List<StageScore> stageScores { get; set; }
		}
        /// <summary>
        /// Stage and StageOption share member numbers 1 to 3 with the same types. Bytes written
        /// from a StageOption therefore read as a Stage with a null options list.
        /// </summary>
        [ProtoContract]
        public class VariantStages
        {
			[ProtoContract]
			public class StageOption
            {
				[ProtoMember(1)]
				public int chosenVariant {get;set;}
				[ProtoMember(2)]
				public int index {get;set;}
				[ProtoMember(3)]
				public bool isVariantChosen {get;set;}
            }
			[ProtoContract]
			public class Stage
            {
				[ProtoMember(1)]
				public int chosenVariant {get;set;}
				[ProtoMember(2)]
				public int index {get;set;}
				[ProtoMember(3)]
				public bool isVariantChosen {get;set;}
				[ProtoMember(4)]
				public List<StageOption> options {get;set;}
            }

			[ProtoMember(1)]
			public int maxStageReached {get;set;}
			[ProtoMember(2)]
			public List<Stage> stages {get;set;}
        }

		[ProtoMember(1)]
		public List<StageScore> stageScores { get; set; }

		/// <summary>
		/// A public field rather than a property; protobuf-net serializes marked fields and
		/// properties the same way.
		/// </summary>
		[ProtoMember(2)]
		public int maxStageReached;

		[ProtoMember(3)]
		public List<SectionData> sections { get; set; }

		[ProtoMember(4)]
		public List<ProgressForName> stageScoresForName { get; set; }

        [ProtoMember(5)]
        public VariantStages variantStages { get; set; }

		/// <summary>
		/// IsRequired = false is protobuf-net's default. A null value is not written, so data saved
		/// without tag 6 reads back with sideQuestsDAO null.
		/// </summary>
		[ProtoMember(6, IsRequired = false)]
		public SideQuestsDAO sideQuestsDAO { get; set; }
	}

	/// <summary>
	/// Member numbers here jump from 1 to 3 and from 8 to 10. Any new member needs a number not
	/// already assigned, or stored data would be read into the wrong member.
	/// </summary>
	[ProtoContract]
	public class OnlineChallengesDAO
	{
		[ProtoContract]
		public class StageData
		{
			[ProtoMember(1)]
			public string challengeId { get; set; }
			[ProtoMember(3)]
			public int stars { get; set; }
			[ProtoMember(4)]
			public long firstPlayedTimestamp { get; set; }
			[ProtoMember(5)]
			public int points { get; set; }
			[ProtoMember(6)]
			public float secondsPlayed { get; set; }
			[ProtoMember(7)]
			public int bestPosition { get; set; }
			[ProtoMember(8)]
			public bool isBestPositionSet { get; set; }
			[ProtoMember(10)]
			public CareerScoreDAO.StageStats stats { get; set; }
			/// <summary>
			/// Embeds another contract type as a nested message under tag 11.
			/// </summary>
			[ProtoMember(11)]
			public UserChallengeDetails.UserChallengeBody serverChallenge { get; set; }
			[ProtoMember(12)]
			public long lastPlayedTimestamp {get; set; }
			[ProtoMember(13)]
			public bool isLiked { get; set; }
			[ProtoMember(14)]
			public bool isRated { get; set; }
			[ProtoMember(15)]
			public int rating { get; set; }
			[ProtoMember(16)]
			public bool isDownloadIncrementSent { get; set; }
		}

		[ProtoMember(1)]
		public List<StageData> challenges { get; set; }
	}

    /// <summary>
    /// Two-level tree: side quests, each holding a list of stage entries.
    /// </summary>
    [ProtoContract]
    public class SideQuestsDAO
    {
		/// <summary>
		/// Tags 3, 4, 5, 6, 10 and 12 have the same types as the matching tags in
		/// OnlineChallengesDAO.StageData. Tags 13 and 14 differ (isBoxOpened and challenges,
		/// against isLiked and isRated), so the two messages are not interchangeable.
		/// </summary>
		[ProtoContract]
		public class StageData
		{
			[ProtoMember(1, IsRequired = false)]
			public string stageId { get; set; }
			[ProtoMember(3, IsRequired = false)]
			public int stars { get; set; }
			[ProtoMember(4, IsRequired = false)]
			public long firstPlayedTimestamp { get; set; }
			[ProtoMember(5, IsRequired = false)]
			public int points { get; set; }
			[ProtoMember(6, IsRequired = false)]
			public float secondsPlayed { get; set; }
			[ProtoMember(10, IsRequired = false)]
			public CareerScoreDAO.StageStats stats { get; set; }
			[ProtoMember(12, IsRequired = false)]
			public long lastPlayedTimestamp {get; set; }
			[ProtoMember(13, IsRequired = false)]
			public bool isBoxOpened { get; set; }
			[ProtoMember(14, IsRequired = false)]
			public List<CareerScoreDAO.StageChallenge> challenges { get; set; }


        }  

        [ProtoContract]
        public class SideQuestData
        {
			[ProtoMember(1, IsRequired = false)]
			public string sideQuestId { get; set; }
            [ProtoMember(2, IsRequired = false)]
            public List<StageData> stages { get; set; }
		}
		[ProtoMember(1)]
		public List<SideQuestData> sideQuests { get; set; }
	}
    /// <summary>
    /// Three int counters, embedded as p1Score in CareerProgressDAO.SubStage.
    /// </summary>
    [ProtoContract]
    public class PlayerProgressScoreDAO
    {
		[ProtoMember(1)]
		public int playedGames {get;set;}
		[ProtoMember(2)]
		public int wonGames {get;set;}
		[ProtoMember(3)]
		public int maxBreak {get;set;}
    }
	/// <summary>
	/// Progress tree: a list of stages, each holding sub-stages with player and opponent scores.
	/// </summary>
	[ProtoContract]
	public class CareerProgressDAO
	{
		[ProtoContract]
		public class SubStage
		{
			[ProtoMember(1)]
			public int playerScore { get; set; }

			[ProtoMember(2)]
			public int opponentScore { get; set; }

            [ProtoMember(3)]
			public PlayerProgressScoreDAO p1Score {get;set;}

			[ProtoContract]
			public class Score
			{
				[ProtoMember(1)]
				public int score1 { get; set; }

				[ProtoMember(2)]
				public int score2 { get; set; }
			}
		}

		[ProtoContract]
		public class Stage
		{
			/// <summary>
			/// Name only sets the member's name in schema and text output. The wire still uses
			/// numbers 1 to 6, so renaming the C# member leaves stored data readable.
			/// </summary>
			[ProtoMember(1, Name = @"subStages")]
			public List<SubStage> subStages { get; set; }

			[ProtoMember(2, Name = @"name")]
			public string name { get; set; }

			/// <summary>
			/// playedGames through maxWonGames are public fields, serialized like the properties.
			/// </summary>
			[ProtoMember(3, Name = @"playedGames")]
			public int playedGames;

			[ProtoMember(4, Name = @"wonGames")]
			public int wonGames;

			[ProtoMember(5, Name = @"lastPlayedTime")]
			public long lastPlayedTime;

			[ProtoMember(6, Name = @"maxWonGames")]
			public int maxWonGames;
		}

		[ProtoMember(1)]
		public List<Stage> stageProgress { get; set; }
	}
    /// <summary>
    /// Holds one string under tag 1.
    /// </summary>
    [ProtoContract]
    public class RequestsBackendStorage
    {
        [ProtoMember(1)]
        public string lastKnownPid { get; set; }
    }
	/// <summary>
	/// Counters, a timestamp and flags kept between runs for the app-rating prompt.
	/// </summary>
	[ProtoContract]
	public class AppRateDAO
	{
		[ProtoMember(1)]
		public long timestampWhenAskedForRate {get; set;}
		[ProtoMember(2)]
		public int playerGamesSinceLastRate {get; set;}
		[ProtoMember(3)]
		public int timesRateShown {get; set;}
		[ProtoMember(4)]
		public bool isUserEnjoying {get; set;}
		[ProtoMember(5)]
		public bool userRatedApp {get; set;}
		[ProtoMember(6)]
		public int stagesPassedSinceLastRate {get; set;}
		[ProtoMember(7)]
		public int multiplayerGamesSinceLastRate {get; set;}
		[ProtoMember(8)]
		public bool userDoesNotLikeApp { get; set; }
	}

	/// <summary>
	/// Each message records sender, text, read state, received and read times, and an action
	/// string.
	/// </summary>
	[ProtoContract]
	public class MailMessages
	{
		[ProtoContract]
		public class Message
		{
			[ProtoMember(1)]
			public string senderName { get; set; }

			[ProtoMember(2)]
			public string text { get; set; }

			[ProtoMember(3)]
			public bool isRead { get; set; }

			[ProtoMember(4)]
			public long timeReceived { get; set; }

			[ProtoMember(5)]
			public long timeRead { get; set; }

			[ProtoMember(6)]
			public string action { get; set; }
		}

		[ProtoMember(1)]
		public List<Message> messages { get; set; }
	}
	/// <summary>
	/// A history list; each entry stores an opponent id, currency amount, result flag, play time
	/// and room number.
	/// </summary>
	[ProtoContract]
	public class PlayedGamesTracker
	{
		[ProtoContract]
		public class PlayedGame
		{
			[ProtoMember(1)]
			public string opponentId { get; set; }

			[ProtoMember(2)]
			public int currency { get; set; }

			[ProtoMember(3)]
			public bool isWon { get; set; }

			[ProtoMember(4)]
			public long timePlayed { get; set; }

			[ProtoMember(5)]
			public int room { get; set; }

		}

		[ProtoMember(1)]
		public List<PlayedGame> playedGames { get; set; }
	}

	/// <summary>
	/// Each entry pairs a test id with a variant index. A variantIndex of 0 is not written but
	/// reads back as 0, so it round-trips.
	/// </summary>
	[ProtoContract]
	public class ABTestData
	{
		[ProtoContract]
		public class TestData
		{
			[ProtoMember(1)]
			public string id { get; set; }

			[ProtoMember(2)]
			public int variantIndex { get; set; }
		}

		[ProtoMember(1)]
		public List<TestData> tests { get; set; }
	}

	/// <summary>
	/// Event scores here are doubles, while stage scores in CareerScoreDAO are floats.
	/// </summary>
	[ProtoContract]
	public class OnlineEventsData 
	{
		[ProtoContract]
		public class OnlineEventScore
		{
			[ProtoMember(1)]
			public double score { get; set; }

			[ProtoMember(2)]
			public double score2 { get; set; }

			[ProtoMember(3)]
			public int stars { get; set; }
		}

		[ProtoContract]
		public class StageStats
		{
			[ProtoMember(1)]
			public int timesPlayed { get; set; }

			[ProtoMember(2)]
			public int timesPlayedSinceScoreIncrease { get; set; }

			[ProtoMember(3)]
			public int totalCashSpent { get; set; }
		}

		[ProtoContract]
		public class LikesData
		{
			[ProtoMember(1)]
			public string playerId { get; set; }

			[ProtoMember(2)]
			public string replayId { get; set; }
		}

		[ProtoContract]
		public class OnlineEventData
		{
			[ProtoMember(1)]
			public string id { get; set; }

			[ProtoMember(2)]
			public int highestKnownRank { get; set; }

			[ProtoMember(3)]
			public List<CareerScoreDAO.StageChallenge> challenges { get; set; }

			[ProtoMember(4)]
			public long startTimestamp { get; set; }

			[ProtoMember(5)]
			public long endTimestamp { get; set; }

			[ProtoMember(6)]
			public OnlineEventScore highestScore { get; set; }

			[ProtoMember(7)]
			public string highestKnownRankName { get; set; }

			[ProtoMember(10)]
			public int stageStats { get; set; }

			[ProtoMember(11, IsRequired = false)]
			public List<LikesData> likes { get; set; }
		}

		[ProtoMember(1)]
		public List<OnlineEventData> events { get; set; }
	}

	/// <summary>
	/// Stores shot geometry as lists of positions and distances.
	/// </summary>
	[ProtoContract()]
	public class PlayerSkillDataDB
	{
		/// <summary>
		/// A plain three-float contract nested here, so Shot members refer to this type rather than
		/// to any other Vector3 in scope.
		/// </summary>
		[global::ProtoBuf.ProtoContract()]
		public class Vector3
		{
			[global::ProtoBuf.ProtoMember(1)]
			public float x {get;set;}
			[global::ProtoBuf.ProtoMember(2)]
			public float y {get;set;}
			[global::ProtoBuf.ProtoMember(3)]
			public float z {get;set;}
		}

		[global::ProtoBuf.ProtoContract()]
		public class Shot
		{
			[global::ProtoBuf.ProtoMember(1)]
			public Vector3 pocketOpeningPosition {get;set;}
			[global::ProtoBuf.ProtoMember(2)]
			public Vector3 cuePosition {get;set;}
			[global::ProtoBuf.ProtoMember(3)]
			public Vector3 objectPosition {get;set;}
			[global::ProtoBuf.ProtoMember(4)]
			public double pocketOrthoDistance {get;set;}
			[global::ProtoBuf.ProtoMember(5)]
			public double visualPocketOrthoDistance {get;set;}
			/// <summary>
			/// Tags 6 and 7 are optional; shots saved without them read back with id and pocketFwd
			/// null.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false)]
			public string id { get; set; }
			[global::ProtoBuf.ProtoMember(7, IsRequired = false)]
			public Vector3 pocketFwd {get;set;}
		}
	  
		[global::ProtoBuf.ProtoMember(1)]
		public List<Shot> shots {get;set;}
	}

	/// <summary>
	/// Pairs an embedded PlayerSkillDataDB.Shot with an int rating. Both are public fields.
	/// </summary>
	[ProtoContract]
	public class UserShotReviews
	{
		[ProtoContract]
		public class UserShotReview
		{
			[ProtoMember(1)]
			public PlayerSkillDataDB.Shot shot;

			[ProtoMember(2)]
			public int userRating;
		}
		[ProtoMember(1)]
		public List<UserShotReview> shotReviews;
	}

	/// <summary>
	/// Each entry stores a single ids string with a long timestamp.
	/// </summary>
	[ProtoContract]
	public class Promotions
	{
		[ProtoContract]
		public class Promotion
		{
			[ProtoMember(1)]
			public string ids;
			[ProtoMember(2)]
			public long timestamp;
		}
		[ProtoMember(1)]
		public List<Promotion> promotions;
	}

	/// <summary>
	/// Networks nest three levels deep: committee, network, layer, node. Each node stores its
	/// weight list, a bias weight and an activation type.
	/// </summary>
	[ProtoContract]
	public class ANNComitee 
	{
		[ProtoContract]
		public class ANNData 
		{
			[ProtoContract]
			public class ANNLayerData 
			{
				[ProtoContract]
				public class ANNNodeData 
				{
					/// <summary>
					/// ProtoEnum Value fixes the number stored for each member, so reordering these
					/// declarations does not change saved data as long as each Value stays. Name
					/// affects only schema output; for example, the ReLU member is named "Leaky
					/// ReLU" there.
					/// </summary>
					[ProtoContract]
					public enum ANNNodeType {	[ProtoEnum(Name = "Sigmoid", Value = 0)]
												Sigmoid,
												[ProtoEnum(Name = "Linear", Value = 1)]
												Linear,
												[ProtoEnum(Name = "Leaky ReLU", Value = 2)]
												ReLU,
												[ProtoEnum(Name = "Cubic", Value = 3)]
												Cubic,
												[ProtoEnum(Name = "Quad", Value = 4)]
												Quad,
												[ProtoEnum(Name = "Tanh", Value = 5)]
												Tanh
					}
					[ProtoMember(1)]
					public List<double> weights { get; set; }
					[ProtoMember(2)]
					public double biasWeight { get; set; }
					[ProtoMember(3)]
					public ANNNodeData.ANNNodeType nodeType { get; set; }
				}
            
				[ProtoMember(1)]
				public List<ANNComitee.ANNData.ANNLayerData.ANNNodeData> nodes { get; set; }
			}
			/// <summary>
			/// Training settings kept with a network; all four are public fields.
			/// </summary>
			[ProtoContract]
			public class ANNTrainingParameters 
			{
				[ProtoMember(1)]
				public double momentumConstant;
				[ProtoMember(2)]
				public double leakConstant;
				[ProtoMember(3)]
				public double deltaStep;

				[ProtoMember(4)]
				public float trainingSetPercentage;
			}

			[ProtoMember(1)]
			public List<ANNComitee.ANNData.ANNLayerData> layers { get; set; }
			[ProtoMember(2)]
			public int inputNum { get; set; }
			[ProtoMember(3)]
			public int outputNum { get; set; }

			/// <summary>
			/// Members 4 to 8 are optional. Data written without them reads back as null, false or
			/// 0.
			/// </summary>
			[ProtoMember(4, IsRequired = false)]
			public ANNComitee.ANNData.ANNTrainingParameters trainingParams;
			[ProtoMember(5, IsRequired = false)]
			public bool hasConverged;
			[ProtoMember(6, IsRequired = false)]
			public string name;
			[ProtoMember(7, IsRequired = false)]
			public string datasetFile;

			[ProtoMember(8, IsRequired = false)]
			public double normalisationFactor;
		}

		[ProtoMember(1)]
		public List<ANNComitee.ANNData> networks { get; set; }
	}

	/// <summary>
	/// Each event stores a long time and a JSON payload kept as an opaque string. sessionNum sits
	/// beside the list.
	/// </summary>
	[ProtoContract]
	public class EventLog
	{
		[ProtoContract]
		public class Event
		{
			[ProtoMember(1)]
			public long time {get;set;}

			[ProtoMember(2)]
			public string dataJSON {get;set;}
		}

		[ProtoMember(1)]
		public List<Event> events {get;set;}

		[ProtoMember(2)]
		public int sessionNum {get;set;}
	}	

    /// <summary>
    /// passedStages is an int field kept beside the stage list.
    /// </summary>
    [ProtoContract]
    public class Match3Stages
    {
        [ProtoContract]
        public class Stage
        {
            [ProtoMember(1, IsRequired = false)]
            public string stageName;
			[ProtoMember(2, IsRequired = false)]
			public int stageIndex;
			[ProtoMember(3)]
			public bool isPassed;
			/// <summary>
			/// A list of enum values; protobuf-net writes each as its integer value.
			/// </summary>
			[ProtoMember(4)]
			public List<BoosterType> forbittenBoosters { get; set; }
			[ProtoMember(5)]
			public bool isIntroMessageShown;
			[ProtoMember(6)]
			public int timesPlayed { get; set; }
		}

		[ProtoMember(1)]
		public int passedStages;

		[ProtoMember(2)]
		public List<Stage> stages {get;set;}
    }

	/// <summary>
	/// Rooms hold owned visual objects and variant groups, each with a selectedVariationIndex. The
	/// root stores the room list and a selectedRoomIndex int.
	/// </summary>
	[ProtoContract]
	public class RoomDecoration
	{
		[ProtoContract]
		public class VariantGroup
		{
			[ProtoMember(1)]
			public string name;
			[ProtoMember(2)]
			public int selectedVariationIndex;
		}
		[ProtoContract]
		public class VisualObject
		{
			[ProtoMember(1)]
			public string name;
			[ProtoMember(2)]
			public bool isOwned;
			[ProtoMember(3)]
			public int selectedVariationIndex;
		}
		[ProtoContract]
		public class Room
		{
			[ProtoMember(1)]
			public string name;
			[ProtoMember(2)]
			public bool isPassed;

			[ProtoMember(3)]
			public List<VisualObject> visualObjects; 
			[ProtoMember(4)]
			public List<VariantGroup> variantGroups; 
		}
		
		[ProtoMember(1)]
		public List<Room> rooms;
		[ProtoMember(2)]
		public int selectedRoomIndex {get;set;}
	}

	/// <summary>
	/// A separate room contract whose rooms carry items of another model type.
	/// </summary>
	[ProtoContract]
	public class DecoratingRooms
	{
		[ProtoMember(1)]
		public List<DecoratingRoom> rooms {get;set;}
	}

	[ProtoContract]
	public class DecoratingRoom
	{
		[ProtoMember(1)]
		public string name {get;set;}
		[ProtoMember(2)]
		public List<CollectableItemsModel.VarietyItem> items {get;set;}
	}

	/// <summary>
	/// Assigned tags are 1 and 4 to 7. Numbers 2 and 3 must not be reused for new members with
	/// different types.
	/// </summary>
	[ProtoContract]
	public class PlayerInfoStats
	{
		[ProtoMember(1)]
		public string playerId{get;set;}

		[ProtoMember(4)]
		public MultiplayerStats stats{get;set;}

		[ProtoMember(5)]
		public string device{get;set;}

		/// <summary>
		/// global::ProtoBuf.ProtoMember is the same attribute written with its full name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6)]
		public string appVersion{get;set;}
		[global::ProtoBuf.ProtoMember(7)]
		public string appBuildNumber{get;set;}
	}

}

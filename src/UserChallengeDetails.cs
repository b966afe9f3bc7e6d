using ProtoBuf;

namespace ProtoModels
{
	public class UserChallengeDetails
	{
		/// <summary>
		/// Stored whole as tag 11 of OnlineChallengesDAO.StageData. No line of the project reads or
		/// writes a member of it, so it has none here.
		/// </summary>
		[ProtoContract]
		public class UserChallengeBody
		{
		}
	}
}

using ProtoBuf;

namespace ProtoModels
{
	/// <summary>
	/// Stored as tag 4 of PlayerInfoStats. No line of the project reads or writes a member of it,
	/// so it has none here.
	/// </summary>
	[ProtoContract]
	public class MultiplayerStats
	{
	}
}

using ProtoBuf;

namespace ProtoModels
{
	public class CollectableItemsModel
	{
		/// <summary>
		/// Stored in the list of tag 2 of DecoratingRoom. No line of the project reads or writes a
		/// member of it, so it has none here.
		/// </summary>
		[ProtoContract]
		public class VarietyItem
		{
		}
	}
}

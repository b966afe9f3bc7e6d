namespace ProtoModels
{
	/// <summary>
	/// Match3Stages.Stage.forbittenBoosters stores the integer of each value. No line of the
	/// project names a value, so none is declared here.
	/// </summary>
	public enum BoosterType
	{
	}
}

/*
 * Defines the project open and close events as separate bits that can be combined.
 */
namespace Pass.AddIn.Core
{
	#region AutoDoc

#pragma warning disable 1591

	public enum ProjectEvents : int
	{
		PRJEVENT_OPEN  = 0x01,
		PRJEVENT_CLOSE = 0x02,
	}

#pragma warning restore 1591

	#endregion
}

/*
 * Lists three tag modes with implicit values 0, 1 and 2, so NoTags is the default value.
 */
namespace Pass.AddIn.Core
{
	#region AutoDoc

#pragma warning disable 1591

	public enum enmTagModes : int
	{
		NoTags,
		HasTags,
		AlwaysTags,
	}

#pragma warning restore 1591

	#endregion
}

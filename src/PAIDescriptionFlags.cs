/*
 * Declares bit flags as distinct powers of two, so several can be combined with bitwise OR into
 * one value.
 */
namespace Pass.AddIn.Core
{
	#region AutoDoc

#pragma warning disable 1591

	public enum PAIDescriptionFlags : int
	{
		PAIDESC_NUMBER     = 0x01,
		PAIDESC_NORSC      = 0x04,
		PAIDESC_TITLE      = 0x08,
		PAIDESC_TEXT       = 0x10,
		PAIDESC_TEXTABBR   = 0x20,
		PAIDESC_LINK       = 0x40,
		PAIDESC_HIDDENLINK = 0x80,
		/// <summary>
		/// At 0x100 this value does not fit in a byte.
		/// </summary>
		PAIDESC_NOPREFIX   = 0x100,
	}

#pragma warning restore 1591

	#endregion
}

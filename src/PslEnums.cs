/*
 * Defines the numeric IDs and bit flags exchanged with the host: property IDs for add-ins,
 * application tools and custom files, log entry styles, parser capabilities and export/import
 * options. Several enums keep older upper-case names as obsolete aliases with identical values.
 * Old and new names therefore compare equal, and either may appear when a value is turned into
 * text.
 */
using System;

namespace Pass.AddIn.Core
{
	/// <summary>Add-in property IDs.</summary>
	public enum AIProperties : int
	{
		Path = -1,
		Folder = -2,
		[Obsolete("Use Path")]
		PATH = -1,
		[Obsolete("Use Folder")]
		FOLDER = -2,
	}

	/// <summary>Log entry types and text styles.</summary>
	[Flags]
	public enum ATLogType : int
	{
		/// <summary>
		/// The entry types are plain numbers, not separate bits: Success (3) equals Info | Error.
		/// Combine one type with the style bits from 0x100000 upward, e.g. Error | Bold = 0x100002.
		/// </summary>
		Info = 1,
		Error = 2,
		Success = 3,
		Warning = 4,
		Status = 8,
		Bold = 0x100000,
		Italic = 0x200000,
		Underline = 0x400000,
		[Obsolete("Use Info")]
		PAILOG_INFO = 1,
		[Obsolete("Use Error")]
		PAILOG_ERROR = 2,
		[Obsolete("Use Success")]
		PAILOG_SUCCESS = 3,
	}

	/// <summary>Application tools property IDs.</summary>
	public enum ATProperties : int
	{
		EmptyRscDll = -1,
		PslVersion = -2,
		/// <summary>
		/// PslServicePack and PslBuild share -3, so a stored value cannot tell them apart.
		/// </summary>
		PslServicePack = -3,
		PslBuild = -3,
		UserName = -4,
		UserFullName = -5,
		UserComment = -6,
		Edition = -7,
		StandardProjectFolder = -8,
		FeatureDotNet = -20,
		FeatureDelphi = -21,
		FeatureJava = -22,
		FeatureDataBase = -23,
		FeatureBundleSync = -24,
		FeatureGroupShare = -25,
		FeatureCloud = -26,
		[Obsolete("Use EmptyRscDll")]
		EMPTYRSC_DLL = -1,
		[Obsolete("Use PslVersion")]
		PSL_VERSION = -2,
		[Obsolete("Use PslBuild")]
		PSL_BUILD = -3,
		[Obsolete("Use UserName")]
		USER_NAME = -4,
		[Obsolete("Use UserFullName")]
		USER_FULLNAME = -5,
		[Obsolete("Use UserComment")]
		USER_COMMENT = -6,
		[Obsolete("Use Edition")]
		EDITION = -7,
	}

	/// <summary>Custom file property IDs.</summary>
	public enum CustFileProperty : int
	{
		Action = -1,
		SourceFile = -2,
		TargetFile = -3,
		ExtLangCount = -4,
		SourceLanguage = -5,
		TargetLanguage = -6,
		SourceCodePage = -7,
		TargetCodePage = -8,
		SourceTitle = -9,
		SourceOpt_Mfc = -10,
		SourceOpt_Passlib = -11,
		SourceOpt_ExtractBitmaps = -12,
		SourceOpt_ExtractIcons = -13,
		SourceOpt_ExtractBinaries = -14,
		/// <summary>
		/// Source options lie in -19..-10 and target options in -29..-20, with First and Last
		/// bounding each range; Mfc through ExtractBinaries use -10..-14.
		/// </summary>
		SourceOpt_First = -19,
		SourceOpt_Last = -10,
		TargetOpt_KeepRsc = -20,
		TargetOpt_OriginalLang = -21,
		TargetOpt_RscDll = -22,
		TargetOpt_TagVersion = -23,
		TargetOpt_WriteLRM = -24,
		TargetOpt_KeepNeutral = -25,
		TargetOpt_First = -29,
		TargetOpt_Last = -20,
		SourceLangCodePage = -50,
		Parser = -51,
		/// <summary>
		/// Additional languages use the 256 IDs from -1255 to -1000 inclusive.
		/// </summary>
		ExtLang0 = -1255,
		ExtLangMax = -1000,
	}

	/// <summary>Custom parser capabilities flags.</summary>
	[Flags]
	public enum CustomParserFlags : int
	{
		/// <summary>
		/// Source-side capabilities use bits 0x01 to 0x04, target-side ones 0x10 to 0x40, and
		/// VirtualSource 0x100, e.g. SourceOptions | TargetOptions = 0x11.
		/// </summary>
		SourceOptions = 0x01,
		MultiSourceOptions = 0x02,
		Win32SourceOptions = 0x04,
		TargetOptions = 0x10,
		MultiTargetOptions = 0x20,
		Win32TargetOptions = 0x40,
		VirtualSource = 0x100,
	}

	/// <summary>Export and import flags.</summary>
	[Flags]
	public enum ExpImpFlags : int
	{
		/// <summary>
		/// Each option is its own bit, so options combine by OR, e.g. SrcLists | TrnLists = 0x03.
		/// </summary>
		SrcLists = 0x01,
		TrnLists = 0x02,
		LicensedBundleOnly = 0x04,
		NoLicensedBundle = 0x08,
		ExportMarkOnly = 0x10,
		NoExportMark = 0x20,
		NoSplit = 0x40,
	}
}

/*
 * Wraps fixed-size blocks of unmanaged memory as managed objects, reading and writing each
 * property at a fixed byte offset inside the block behind m_Wrapped. Text fields are stored as
 * UTF-16 characters and read back with new string(char*), which stops at the first NUL. They are
 * written with PAICommon.WriteString and a character limit. The allocating constructors reserve a
 * block, mark the wrapper as owning it, and then seed the fields, so reads start from known
 * values. Partial-class pieces add convenience overloads that fill in default arguments and
 * forward to fuller overloads. A few plain managed types (an export-file record, a marker
 * attribute and a no-op export writer base) round out the set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pass.AddIn.Core
{
	/// <summary>
	/// Block layout (520 bytes): int ReadOnly at offset 0, int CheckedOut at 4, and Message from
	/// offset 8 for 512 bytes, which is 256 UTF-16 chars and matches the 256 given to WriteString.
	/// </summary>
	public class CPAINotifyOpenExtFiles : CPAIWrapperBase
	{
		public unsafe CPAINotifyOpenExtFiles()
		{
			// The ok flag stays false if anything in the try throws, so the finally passes a
			// half-built wrapper to the base Dispose(true) before the exception propagates.
			bool ok = false;
			try
			{
				this.m_Wrapped = PAICommon.Allocate(520);
				this.m_Encapsulates = true;
				this.m_Attached = true;
				// Seeds the text area with an empty string so the first read of Message sees a
				// terminated string rather than whatever the fresh block holds.
				this.Message = string.Empty;
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe string Message
		{
			get
			{
				if (!this.Attached)
				{
					return null;
				}
				// When detached the getter returns null rather than reading the block, while
				// ReadOnly returns false and CheckedOut throws; callers must handle all three
				// behaviours.
				return new string((char*)((byte*)this.m_Wrapped + 8));
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				PAICommon.WriteString((char*)((byte*)this.m_Wrapped + 8), value, 256);
				// Keeps the wrapper reachable until the raw write into its block has returned.
				GC.KeepAlive(this);
			}
		}

		public unsafe bool ReadOnly
		{
			// Interop marshals this bool as one byte, but the stored field is a 4-byte int holding
			// 1 or 0; any nonzero int reads as true.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.Attached && *(int*)this.m_Wrapped != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(int*)this.m_Wrapped = (value ? 1 : 0);
			}
		}

		public unsafe bool CheckedOut
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (!this.Attached)
				{
					throw new Exception("Not attached.");
				}
				return *(int*)((byte*)this.m_Wrapped + 4) != 0;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!this.Attached)
				{
					throw new Exception("Not attached.");
				}
				*(int*)((byte*)this.m_Wrapped + 4) = (value ? 1 : 0);
			}
		}
	}

	/// <summary>
	/// Its block holds only Message: 512 bytes at offset 0, or 256 UTF-16 chars. There is no
	/// Attached check, so access relies on the block the constructor allocated.
	/// </summary>
	public class CPAINotifyStoreExtFiles : CPAIWrapperBase
	{
		public unsafe CPAINotifyStoreExtFiles()
		{
			bool ok = false;
			try
			{
				this.m_Wrapped = PAICommon.Allocate(512);
				this.m_Encapsulates = true;
				this.m_Attached = true;
				this.Message = string.Empty;
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe string Message
		{
			get
			{
				return new string((char*)this.m_Wrapped);
			}
			set
			{
				PAICommon.WriteString((char*)this.m_Wrapped, value, 256);
				GC.KeepAlive(this);
			}
		}
	}

	public partial class CPAIApplicationTools : CPAIWrapperBase
	{
		/// <summary>
		/// Forwards with EditionStringTypes.Default; the other overloads here likewise pass null
		/// for their trailing optional arguments.
		/// </summary>
		public string GetEditionString()
		{
			return this.GetEditionString(EditionStringTypes.Default);
		}

		public uint SendTerminology(CPAIAddIn addin, int cookie, int from, int len, string source, string trans)
		{
			return this.SendTerminology(addin, cookie, from, len, source, trans, null, null);
		}

		public uint SendTranslation(CPAIAddIn addin, int cookie, string trnstr, string srcstr, int match, string origin)
		{
			return this.SendTranslation(addin, cookie, trnstr, srcstr, match, origin, null);
		}

		/// <summary>
		/// Traced: SendTranslation(a, c, "x") becomes SendTranslation(a, c, "x", null, 100, null),
		/// which then adds a final null argument. This gives a match value of 100 with no source
		/// string or origin.
		/// </summary>
		public uint SendTranslation(CPAIAddIn addin, int cookie, string trnstr)
		{
			return this.SendTranslation(addin, cookie, trnstr, null, 100, null);
		}

		public uint SendConcordance(CPAIAddIn addin, int cookie, string srcstr, int from, int len, string trnstr, int match, string origin)
		{
			return this.SendConcordance(addin, cookie, srcstr, from, len, trnstr, match, origin, null);
		}

		/// <summary>
		/// Fills in match 100 and a null origin, then goes through the eight-argument overload,
		/// which appends a final null.
		/// </summary>
		public uint SendConcordance(CPAIAddIn addin, int cookie, string srcstr, int from, int len, string trnstr)
		{
			return this.SendConcordance(addin, cookie, srcstr, from, len, trnstr, 100, null);
		}
	}

	public class CPAIExportOptions : CPAIWrapperBase
	{
	}

	public partial class CPAIImport : CPAIWrapperBase
	{
		/// <summary>
		/// Passes 0 as the fifth argument to the full Translate overload.
		/// </summary>
		public int Translate(int number, int extnumber, int flags, string text)
		{
			return this.Translate(number, extnumber, flags, text, 0);
		}
	}

	/// <summary>
	/// Layout (1028 bytes): FileExt at offset 0 (256 chars, 512 bytes), FileDesc at 512 (256
	/// chars), and int Flags at 1024. Unlike the other allocating constructors, this one seeds no
	/// fields.
	/// </summary>
	public class CPAICustomParserData : CPAIWrapperBase
	{
		public unsafe CPAICustomParserData()
		{
			bool ok = false;
			try
			{
				this.m_Wrapped = PAICommon.Allocate(1028);
				this.m_Encapsulates = true;
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe string FileExt
		{
			get
			{
				return new string((char*)this.m_Wrapped);
			}
			set
			{
				PAICommon.WriteString((char*)this.m_Wrapped, value, 256);
				GC.KeepAlive(this);
			}
		}

		public unsafe string FileDesc
		{
			get
			{
				return new string((char*)((byte*)this.m_Wrapped + 512));
			}
			set
			{
				PAICommon.WriteString((char*)((byte*)this.m_Wrapped + 512), value, 256);
				GC.KeepAlive(this);
			}
		}

		public unsafe int Flags
		{
			get
			{
				return *(int*)((byte*)this.m_Wrapped + 1024);
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 1024) = value;
			}
		}
	}

	public partial class CPAICustomFile : CPAIWrapperBase
	{
		public unsafe CPAIResource HandleResource(int restype, int resname, int langid, int flags)
		{
			// Turns numeric ids into "#"-prefixed strings for the string overload; for example,
			// restype 6 and resname 101 become "#6" and "#101".
			return this.HandleResource("#" + restype, "#" + resname, langid, flags);
		}

		public CPAIResData CreateResDataFromFile(string filepath)
		{
			// Asks for an empty resource-data object, then fills it from the file; if creation
			// returns null, no read is attempted and null is returned.
			CPAIResData resData = this.CreateResData(null, 0, true);
			if (resData != null)
			{
				resData.ReadFromFile(filepath);
			}
			GC.KeepAlive(this);
			return resData;
		}

		public CPAIResource HandleInternalResource(enmPredefinedResourceTypes restype, string resname, CPAIResData resdata)
		{
			return this.HandleInternalResourceG(restype, resname, resdata);
		}

		public CPAIResource HandleInternalResource(string restype, string resname, CPAIResData resdata)
		{
			return this.HandleInternalResourceG(restype, resname, resdata);
		}

		public object GetProperty(enmCFProperties prop, PropSelectionType select)
		{
			// Converts the enum by numeric value, so each enmCFProperties value must match the
			// CustFileProperty with the same number.
			return this.GetProperty((CustFileProperty)prop, select);
		}

		public string GetTargetFile()
		{
			// The cast succeeds for a string or null; any other returned type throws
			// InvalidCastException.
			return (string)this.GetProperty(CustFileProperty.TargetFile, PropSelectionType.Default);
		}
	}

	/// <summary>
	/// Layout (28 bytes): DLUName at 0 with an 8-char limit (16 bytes), then ints MinStepX at 16,
	/// MinStepY at 20 and Flags at 24.
	/// </summary>
	public class CPAICCInfo : CPAIWrapperBase
	{
		public unsafe CPAICCInfo()
		{
			bool ok = false;
			try
			{
				this.m_Wrapped = PAICommon.Allocate(28);
				this.m_Encapsulates = true;
				this.DLUName = string.Empty;
				this.Flags = 0;
				this.MinStepX = 0;
				this.MinStepY = 0;
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe string DLUName
		{
			get
			{
				return new string((char*)this.m_Wrapped);
			}
			set
			{
				// A null assignment leaves the stored name unchanged instead of writing anything.
				if (value == null)
				{
					GC.KeepAlive(this);
					return;
				}
				PAICommon.WriteString((char*)this.m_Wrapped, value, 8);
				GC.KeepAlive(this);
			}
		}

		public unsafe int MinStepX
		{
			get
			{
				return *(int*)((byte*)this.m_Wrapped + 16);
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 16) = value;
			}
		}

		public unsafe int MinStepY
		{
			get
			{
				return *(int*)((byte*)this.m_Wrapped + 20);
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 20) = value;
			}
		}

		public unsafe int Flags
		{
			get
			{
				return *(int*)((byte*)this.m_Wrapped + 24);
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 24) = value;
			}
		}
	}

	/// <summary>
	/// Layout (8 bytes): SizeMode as an int at offset 0 and Flags at offset 4. The constructor
	/// starts them at Fixed and no flags.
	/// </summary>
	public class CPAICEInfo : CPAIWrapperBase
	{
		public unsafe CPAICEInfo()
		{
			bool ok = false;
			try
			{
				this.m_Wrapped = PAICommon.Allocate(8);
				this.m_Encapsulates = true;
				this.Flags = (enmCustomControlFlags)0;
				this.SizeMode = enmCustomEditorSizeMode.Fixed;
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe enmCustomControlFlags Flags
		{
			get
			{
				return (enmCustomControlFlags)(*(int*)((byte*)this.m_Wrapped + 4));
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 4) = (int)value;
			}
		}

		public unsafe enmCustomEditorSizeMode SizeMode
		{
			get
			{
				return (enmCustomEditorSizeMode)(*(int*)this.m_Wrapped);
			}
			set
			{
				*(int*)this.m_Wrapped = (int)value;
			}
		}
	}

	public partial class CPAIStandardResourceInfo : CPAIWrapperBase, IPAINetStandardResourceInfo
	{
	}

	public class CPAIResourceEditor : CPAIWrapperBase
	{
	}

	public class CPAIPropertyDefinitions : CPAIWrapperBase
	{
	}

	/// <summary>
	/// Layout (680 bytes): MenuName at 0 (80 chars, 160 bytes), InfoText at 160 (256 chars, ending
	/// at 672), Type at 672 and Flags at 676.
	/// </summary>
	public class CPAIToolInfo : CPAIWrapperBase
	{
		public unsafe CPAIToolInfo()
		{
			bool ok = false;
			try
			{
				this.m_Wrapped = PAICommon.Allocate(680);
				this.m_Encapsulates = true;
				this.Type = ToolTypes.All;
				this.Flags = 0U;
				this.MenuName = string.Empty;
				this.InfoText = string.Empty;
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe string MenuName
		{
			get
			{
				return new string((char*)this.m_Wrapped);
			}
			set
			{
				PAICommon.WriteString((char*)this.m_Wrapped, value, 80);
				GC.KeepAlive(this);
			}
		}

		public unsafe string InfoText
		{
			get
			{
				return new string((char*)((byte*)this.m_Wrapped + 160));
			}
			set
			{
				PAICommon.WriteString((char*)((byte*)this.m_Wrapped + 160), value, 256);
				GC.KeepAlive(this);
			}
		}

		public unsafe ToolTypes Type
		{
			get
			{
				return (ToolTypes)(*(int*)((byte*)this.m_Wrapped + 672));
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 672) = (int)value;
			}
		}

		public unsafe uint Flags
		{
			get
			{
				// Stored as a signed int; the casts carry the same 32 bits both ways, so a flag in
				// the top bit survives a round trip.
				return (uint)(*(int*)((byte*)this.m_Wrapped + 676));
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 676) = (int)value;
			}
		}
	}

	public partial class CPAITokenCheck : CPAIWrapperBase
	{
		/// <summary>
		/// Passes false as the third argument.
		/// </summary>
		public uint ErrorOutput(CPAIToken token, string text)
		{
			return this.ErrorOutput(token, text, false);
		}
	}

	public partial class CPAITranslations : CPAIWrapperBase
	{
		/// <summary>
		/// Forwards to the Ex variant with a null final argument; AddConcordance below does the
		/// same.
		/// </summary>
		public uint AddTranslation(string trnstr, string srcstr, int match, string origin)
		{
			return this.AddTranslationEx(trnstr, srcstr, match, origin, null);
		}

		public uint AddConcordance(string srcstr, int from, int len, string trnstr, int match, string origin)
		{
			return this.AddConcordanceEx(srcstr, from, len, trnstr, match, origin, null);
		}
	}

	public class CPAISpellCheckResult : CPAIWrapperBase
	{
	}

	public class CPAISpellCheckData : CPAIWrapperBase
	{
		public unsafe CPAISpellCheckData()
		{
			bool ok = false;
			try
			{
				// Ownership is marked before the allocation, so a failing Allocate still leaves
				// the wrapper flagged as owning when the finally disposes it.
				this.m_Encapsulates = true;
				this.m_Wrapped = PAICommon.Allocate(4);
				this.Mode = SpellCheckModes.None;
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe SpellCheckModes Mode
		{
			get
			{
				return (SpellCheckModes)(*(int*)this.m_Wrapped);
			}
			set
			{
				*(int*)this.m_Wrapped = (int)value;
			}
		}
	}

	public class CPAITokenSegments : CPAIWrapperBase
	{
	}

	/// <summary>
	/// Has no allocating constructor; a single int of flags sits at offset 0. When detached, reads
	/// give StartFromSource and writes are dropped.
	/// </summary>
	public class CPAIOptimizeLayout : CPAIWrapperBase
	{
		public unsafe OptimizeLayoutFlags Flags
		{
			get
			{
				if (!this.Attached)
				{
					return OptimizeLayoutFlags.StartFromSource;
				}
				return (OptimizeLayoutFlags)(*(int*)this.m_Wrapped);
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(int*)this.m_Wrapped = (int)value;
			}
		}
	}

	/// <summary>
	/// Layout: ID at 0 (256 chars, 512 bytes), InfoText at 512 (256 chars, to 1024), UserId at 1024
	/// (50 chars, 100 bytes, to 1124), then ints IsBundle at 1124, SupportsListCheckOut at 1128 and
	/// SupportsStringCheckOut at 1132.
	/// </summary>
	public class CPAIExtProject : CPAIWrapperBase
	{
		public unsafe string ID
		{
			get
			{
				if (!this.Attached)
				{
					return null;
				}
				return new string((char*)this.m_Wrapped);
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				PAICommon.WriteString((char*)this.m_Wrapped, value, 256);
				GC.KeepAlive(this);
			}
		}

		public unsafe string InfoText
		{
			get
			{
				if (!this.Attached)
				{
					return null;
				}
				return new string((char*)((byte*)this.m_Wrapped + 512));
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				PAICommon.WriteString((char*)((byte*)this.m_Wrapped + 512), value, 256);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// When detached, the setter ignores the value and the getter reports false. The two
		/// check-out properties below throw instead.
		/// </summary>
		public unsafe bool IsBundle
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(int*)((byte*)this.m_Wrapped + 1124) = (value ? 1 : 0);
			}
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.Attached && *(int*)((byte*)this.m_Wrapped + 1124) != 0;
			}
		}

		public unsafe string UserId
		{
			get
			{
				if (!this.Attached)
				{
					return null;
				}
				return new string((char*)((byte*)this.m_Wrapped + 1024));
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				// The limit of 50 chars fills exactly the 100 bytes between offset 1024 and the
				// IsBundle int at 1124.
				PAICommon.WriteString((char*)((byte*)this.m_Wrapped + 1024), value, 50);
				GC.KeepAlive(this);
			}
		}

		public unsafe bool SupportsStringCheckOut
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!this.Attached)
				{
					throw new Exception("Not Attached");
				}
				*(int*)((byte*)this.m_Wrapped + 1132) = (value ? 1 : 0);
			}
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (!this.Attached)
				{
					throw new Exception("Not Attached");
				}
				return *(int*)((byte*)this.m_Wrapped + 1132) != 0;
			}
		}

		public unsafe bool SupportsListCheckOut
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (!this.Attached)
				{
					throw new Exception("Not Attached");
				}
				*(int*)((byte*)this.m_Wrapped + 1128) = (value ? 1 : 0);
			}
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (!this.Attached)
				{
					throw new Exception("Not Attached");
				}
				return *(int*)((byte*)this.m_Wrapped + 1128) != 0;
			}
		}
	}

	/// <summary>
	/// Owns a 4-byte block holding one int, Buf. Buf reads as -1 when detached, so -1 cannot be
	/// told apart from a stored -1.
	/// </summary>
	public class CPAITagging : CPAIWrapperBase
	{
		public unsafe CPAITagging()
		{
			bool ok = false;
			try
			{
				this.m_Encapsulates = true;
				this.m_Wrapped = PAICommon.Allocate(4);
				this.m_Attached = true;
				GC.KeepAlive(this);
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe int Buf
		{
			get
			{
				if (!this.Attached)
				{
					return -1;
				}
				return *(int*)this.m_Wrapped;
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(int*)this.m_Wrapped = value;
			}
		}
	}

	/// <summary>
	/// Layout: TargetName at 0 (80 chars, 160 bytes), TargetInfo at 160 (1000 chars, 2000 bytes, to
	/// 2160), then 16-bit MultiFileMode at 2160 and 16-bit Flags at 2162.
	/// </summary>
	public class CPAIExportTargetData : CPAIWrapperBase
	{
		public unsafe string TargetName
		{
			get
			{
				if (!this.Attached)
				{
					return null;
				}
				return new string((char*)this.m_Wrapped);
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				PAICommon.WriteString((char*)this.m_Wrapped, value, 80);
				GC.KeepAlive(this);
			}
		}

		public unsafe string TargetInfo
		{
			get
			{
				if (!this.Attached)
				{
					return null;
				}
				return new string((char*)((byte*)this.m_Wrapped + 160));
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				PAICommon.WriteString((char*)((byte*)this.m_Wrapped + 160), value, 1000);
				GC.KeepAlive(this);
			}
		}

		public unsafe enmMultiFileMode MultiFileMode
		{
			get
			{
				if (!this.Attached)
				{
					return enmMultiFileMode.Separate;
				}
				// Reads 16 bits unsigned but the setter writes 16 bits signed; the bits match, so
				// values up to 0xFFFF round-trip, and anything wider in the enum is truncated on
				// write.
				return (enmMultiFileMode)(*(ushort*)((byte*)this.m_Wrapped + 2160));
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(short*)((byte*)this.m_Wrapped + 2160) = (short)value;
			}
		}

		public unsafe ExpImpFlags Flags
		{
			get
			{
				if (!this.Attached)
				{
					// The detached default is the SrcLists and TrnLists combination.
					return ExpImpFlags.SrcLists | ExpImpFlags.TrnLists;
				}
				return (ExpImpFlags)(*(ushort*)((byte*)this.m_Wrapped + 2162));
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(short*)((byte*)this.m_Wrapped + 2162) = (short)value;
			}
		}
	}

	/// <summary>
	/// A plain managed record with no unmanaged block; every property simply stores and returns its
	/// backing field.
	/// </summary>
	public class CPAIExportTargetFile
	{
		public CPAIExportTargetFile()
		{
		}

		public SyncBundleMode Mode
		{
			get
			{
				return this.m_Mode;
			}
			set
			{
				this.m_Mode = value;
			}
		}

		public string Path
		{
			get
			{
				return this.m_Path;
			}
			set
			{
				this.m_Path = value;
			}
		}

		public int LangID
		{
			get
			{
				return this.m_LangID;
			}
			set
			{
				this.m_LangID = value;
			}
		}

		public int ExportID
		{
			get
			{
				return this.m_ExportID;
			}
			set
			{
				this.m_ExportID = value;
			}
		}

		public string SplitID
		{
			get
			{
				return this.m_SplitID;
			}
			set
			{
				this.m_SplitID = value;
			}
		}

		public string ExportInfo
		{
			get
			{
				return this.m_ExportInfo;
			}
			set
			{
				this.m_ExportInfo = value;
			}
		}

		public string StringListIDs
		{
			get
			{
				return this.m_StringListIDs;
			}
			set
			{
				this.m_StringListIDs = value;
			}
		}

		private SyncBundleMode m_Mode;

		private string m_Path;

		private int m_LangID;

		private int m_ExportID;

		private string m_SplitID;

		private string m_ExportInfo;

		private string m_StringListIDs;
	}

	/// <summary>
	/// Layout: int tag formats for translate at 0, concordance at 4 and terminology at 8, then Type
	/// at 12. When detached, the ints read as -1 and Type reads as Default.
	/// </summary>
	public class CPAITranslateData : CPAIWrapperBase
	{
		public unsafe TranslationType Type
		{
			get
			{
				if (!this.Attached)
				{
					return TranslationType.Default;
				}
				return (TranslationType)(*(int*)((byte*)this.m_Wrapped + 12));
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(int*)((byte*)this.m_Wrapped + 12) = (int)value;
			}
		}

		public unsafe int TagFormatTranslate
		{
			get
			{
				if (!this.Attached)
				{
					return -1;
				}
				return *(int*)this.m_Wrapped;
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(int*)this.m_Wrapped = value;
			}
		}

		public unsafe int TagFormatConcordance
		{
			get
			{
				if (!this.Attached)
				{
					return -1;
				}
				return *(int*)((byte*)this.m_Wrapped + 4);
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(int*)((byte*)this.m_Wrapped + 4) = value;
			}
		}

		public unsafe int TagFormatTerminology
		{
			get
			{
				if (!this.Attached)
				{
					return -1;
				}
				return *(int*)((byte*)this.m_Wrapped + 8);
			}
			set
			{
				if (!this.Attached)
				{
					return;
				}
				*(int*)((byte*)this.m_Wrapped + 8) = value;
			}
		}
	}

	/// <summary>
	/// An empty attribute used only as a marker; it carries no data.
	/// </summary>
	public class DisregardFunction : Attribute
	{
	}

	/// <summary>
	/// Base for export writers. Each virtual returns 0 until overridden, and deriving from
	/// MarshalByRefObject lets instances be used through a proxy across application domain
	/// boundaries.
	/// </summary>
	public class IExportWriterEx : MarshalByRefObject, IPAINetExportWriter
	{
		public virtual int Write(string filename, CPAIStringList stringlist, CPAIExportOptions expoptions)
		{
			return 0;
		}

		public virtual int Open(string filename)
		{
			return 0;
		}

		public virtual int Close(string filename)
		{
			return 0;
		}

		public virtual int Destroy()
		{
			return 0;
		}
	}

	/// <summary>
	/// Layout: ID at 0 (300 chars, 600 bytes), Name at 600 (100 chars, 200 bytes, to 800), then
	/// ints Type at 800 and ActiveTypes at 804. There are no Attached checks.
	/// </summary>
	public class CPAITransConnection : CPAIWrapperBase
	{
		public unsafe string ID
		{
			get
			{
				return new string((char*)this.m_Wrapped);
			}
			set
			{
				// A null ID leaves the stored text as it was; Name below does the same.
				if (value == null)
				{
					GC.KeepAlive(this);
					return;
				}
				PAICommon.WriteString((char*)this.m_Wrapped, value, 300);
				GC.KeepAlive(this);
			}
		}

		public unsafe string Name
		{
			get
			{
				return new string((char*)((byte*)this.m_Wrapped + 600));
			}
			set
			{
				if (value == null)
				{
					GC.KeepAlive(this);
					return;
				}
				PAICommon.WriteString((char*)((byte*)this.m_Wrapped + 600), value, 100);
				GC.KeepAlive(this);
			}
		}

		public unsafe TranslationType Type
		{
			get
			{
				return (TranslationType)(*(int*)((byte*)this.m_Wrapped + 800));
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 800) = (int)value;
			}
		}

		public unsafe TranslationType ActiveTypes
		{
			get
			{
				return (TranslationType)(*(int*)((byte*)this.m_Wrapped + 804));
			}
			set
			{
				*(int*)((byte*)this.m_Wrapped + 804) = (int)value;
			}
		}
	}
}

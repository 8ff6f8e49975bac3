// Tests of the records an add-in fills for the host and the records the host lends it (jobs 1, 4 and 5).
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Pass.AddIn.Core.Tests
{
	public class RecordTests
	{
		/// <summary>A registration record that tells whether it still owns its native memory.</summary>
		private class OwnedInit : CPAIInit
		{
			/// <summary>
			/// This exposes the protected Encapsulates so the test can check it after Dispose.
			/// </summary>
			public bool OwnsMemory { get { return this.Encapsulates; } }
		}

		[Fact]
		public void RegistrationIsReadByTheHostAtItsOffsets()
		{
			OwnedInit init = new OwnedInit();
			init.Name = "Checker";
			init.InfoText = "Checks tokens";
			init.Ident = "chk";
			init.ReferFile = "chk.dll";
			init.Style = enmPAIStyle.NoDirectCheck;
			init.Language = 0x407;
			init.FirstLoadType = LoadTypes.OnStartup;
			init.Events = ElnemexEvent.OpenProject | ElnemexEvent.UpdateToken;
			init.IsRegistration = true;

			IntPtr p = init.GetPtr();
			// The record is 1368 bytes long, and the last field, at offset 1364, ends exactly
			// there; IsRegistration true reads as 1 at offset 4.
			Assert.Equal(0x407, Marshal.ReadInt16(p, 0));
			Assert.Equal(1, Marshal.ReadInt32(p, 4));
			Assert.Equal((int)enmPAIStyle.NoDirectCheck, Marshal.ReadInt32(p, 12));
			Assert.Equal("Checker", Marshal.PtrToStringUni(p + 16));
			Assert.Equal("Checks tokens", Marshal.PtrToStringUni(p + 176));
			Assert.Equal("chk", Marshal.PtrToStringUni(p + 688));
			Assert.Equal("chk.dll", Marshal.PtrToStringUni(p + 848));
			Assert.Equal((int)LoadTypes.OnStartup, Marshal.ReadInt32(p, 1360));
			// Events are stored as the int of the OR'd flags.
			Assert.Equal(0x101, Marshal.ReadInt32(p, 1364));

			init.Dispose();
			Assert.False(init.OwnsMemory);
		}

		[Fact]
		public void TextIsCutToItsFieldAndNullWritesEmpty()
		{
			CPAIInit init = new CPAIInit();
			init.InfoText = "info";
			init.Name = new string('n', 200);
			init.Ident = null;

			// Name runs from offset 16 to 176, which is 160 bytes or 80 chars; WriteString keeps
			// max - 1 = 79 of the 200 chars and uses the last slot for the NUL.
			Assert.Equal(new string('n', 79), init.Name);
			Assert.Equal("info", init.InfoText);
			// WriteString treats null as length 0, so only the NUL is written and the field reads
			// as empty.
			Assert.Equal("", init.Ident);
		}

		[Fact]
		public void FilledRecordsAreReadByTheHost()
		{
			CPAIResourceDisplay display = new CPAIResourceDisplay();
			display.Name = "Preview";
			display.Ident = "pv";
			display.ID = 3;
			IntPtr p = display.GetPtr();
			Assert.Equal("Preview", Marshal.PtrToStringUni(p));
			Assert.Equal("pv", Marshal.PtrToStringUni(p + 64));
			Assert.Equal(3, Marshal.ReadInt32(p, 128));
			// Offset 136 was never set in the test, so SourceList is the record's own default.
			Assert.Equal((int)ResourceDisplayFlags.SourceList, Marshal.ReadInt32(p, 136));

			CPAITokenInfo info = new CPAITokenInfo();
			info.Number = 7;
			info.ResType = enmResType.Dialog;
			info.CtrlType = (enmCtrlType)0xFFFF;
			info.Info = "OK button";
			info.Flags = enmTokenFlags.Translated;
			p = info.GetPtr();
			Assert.Equal(7, Marshal.ReadInt32(p, 0));
			Assert.Equal((short)enmResType.Dialog, Marshal.ReadInt16(p, 12));
			// 0xFFFF is stored as a ushort, and reading those two bytes as a signed Int16 gives
			// -1.
			Assert.Equal(-1, Marshal.ReadInt16(p, 14));
			Assert.Equal("OK button", Marshal.PtrToStringUni(p + 16));
			// Flags sits at 256, the last 4 bytes of the 260-byte token record.
			Assert.Equal((int)enmTokenFlags.Translated, Marshal.ReadInt32(p, 256));

			CPAITagging tagging = new CPAITagging();
			tagging.Buf = 5;
			Assert.Equal(5, Marshal.ReadInt32(tagging.GetPtr()));
		}

		[Fact]
		public void LentRecordIsReadAndWrittenInTheHostsMemory()
		{
			IntPtr memory = Marshal.AllocHGlobal(40);
			// AllocHGlobal does not zero memory, so the copy clears all 40 bytes; only
			// MultiFileMode at 32 is then set to 1.
			Marshal.Copy(new byte[40], 0, memory, 40);
			Marshal.WriteInt16(memory, 32, 1);
			CExpImpData data = new CExpImpData();
			data.Attach(memory);

			Assert.True(data.Attached);
			Assert.Equal((enmMultiFileMode)1, data.MultiFileMode);
			data.Extension = "xliff";
			data.Flags = ExpImpFlags.SrcLists;
			data.TagFormat = 2;
			// Extension starts at offset 0, Flags is a short at 34, and TagFormat is an int at 36.
			Assert.Equal("xliff", Marshal.PtrToStringUni(memory));
			Assert.Equal((short)ExpImpFlags.SrcLists, Marshal.ReadInt16(memory, 34));
			Assert.Equal(2, Marshal.ReadInt32(memory, 36));
			// The test allocated this memory, so the test frees it.
			Marshal.FreeHGlobal(memory);
		}

		[Fact]
		public void UnattachedLentRecordsGiveTheirDefaults()
		{
			CExpImpData data = new CExpImpData();
			data.Extension = "xliff";
			CPAIOptimizeLayout layout = new CPAIOptimizeLayout();
			layout.Flags = OptimizeLayoutFlags.AllowSmaller;

			// With nothing attached, the writes above have no effect and each getter returns its
			// default.
			Assert.Null(data.Extension);
			Assert.Equal(enmMultiFileMode.Separate, data.MultiFileMode);
			Assert.Equal(ExpImpFlags.TrnLists, data.Flags);
			Assert.Equal(-1, data.TagFormat);
			Assert.Equal(OptimizeLayoutFlags.StartFromSource, layout.Flags);
			Assert.Equal(-1, new CPAITranslateData().TagFormatTranslate);
		}
	}
}

// Tests of what an add-in offers the host: its methods, its errors and its export writer (jobs 2, 3 and 16).
using System.Collections.Generic;
using Xunit;

namespace Pass.AddIn.Core.Tests
{
	public class AddInTests
	{
		/// <summary>
		/// Both public methods have empty bodies and differ only in the DisregardFunction
		/// attribute, so the assertions on Check and Skip isolate that attribute's effect.
		/// </summary>
		public class Finder
		{
			public void Check()
			{
			}

			[DisregardFunction]
			public void Skip()
			{
			}
		}

		/// <summary>
		/// Written records each filename that reaches Write, so the test can tell a write happened;
		/// 0 is the success result the test expects.
		/// </summary>
		public class ListWriter : IExportWriterEx
		{
			public readonly List<string> Written = new List<string>();

			public override int Write(string filename, CPAIStringList stringlist, CPAIExportOptions expoptions)
			{
				this.Written.Add(filename);
				return 0;
			}
		}

		public class ListExport : IPAINetExportImport
		{
			public IPAINetExportWriter GetExportWriter()
			{
				return new ListWriter();
			}

			public int GetExpImpData(CExpImpData eximpdata)
			{
				return 0;
			}

			public int Import(string filename, CPAIImport import)
			{
				return 0;
			}
		}

		[Fact]
		public void MethodFinderSkipsDisregardedAndMissingMethods()
		{
			// Check counts as implemented, Skip is excluded by its attribute, and Missing fails
			// because no method has that name.
			Assert.True(MethodFinder.ImplementsMethod(typeof(Finder), "Check"));
			Assert.False(MethodFinder.ImplementsMethod(typeof(Finder), "Skip"));
			Assert.False(MethodFinder.ImplementsMethod(typeof(Finder), "Missing"));
		}

		[Fact]
		public void ErrorCodeIsKeptAndCarried()
		{
			PAIErrorManager.SetErrorCode(PslConstant.PAIERR_NO_FEATURE);
			Assert.True(PAIErrorManager.HasError());
			Assert.Equal(PslConstant.PAIERR_NO_FEATURE, PAIErrorManager.GetLastErrorCode());
			// Setting the code back to 0 clears the error state, so HasError turns false.
			PAIErrorManager.SetErrorCode(0);
			Assert.False(PAIErrorManager.HasError());

			// The exception carries the code it was built with as its HResult.
			Assert.Equal(PslConstant.PAIERR_EXCEPTION, new CPAIException(PslConstant.PAIERR_EXCEPTION).HResult);
		}

		[Fact]
		public void ExportWriterIsHandedOutAndWrites()
		{
			IPAINetExportWriter writer = new ListExport().GetExportWriter();

			// ListWriter overrides only Write, so this 0 comes from the Open it inherits from
			// IExportWriterEx.
			Assert.Equal(0, writer.Open("out.csv"));
			Assert.Equal(0, writer.Write("out.csv", new CPAIStringList(), new CPAIExportOptions()));
			// The cast works because GetExportWriter hands back a ListWriter; the list holds the
			// one name written.
			Assert.Equal(new[] { "out.csv" }, ((ListWriter)writer).Written);
		}
	}
}

// Tests of the jobs that call into the host (jobs 6 to 15), with the stand-in Elnemex host answering.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Elnemex;
using Xunit;

namespace Pass.AddIn.Core.Tests
{
	public class HostTests
	{
		/// <summary>
		/// Only Import does work here; the test registers an instance under the format name
		/// "Lines".
		/// </summary>
		public class LineImport : IPAINetExportImport
		{
			public IPAINetExportWriter GetExportWriter()
			{
				return null;
			}

			public int GetExpImpData(CExpImpData eximpdata)
			{
				return 0;
			}

			/// <summary>Line n of the file is the translation of token n.</summary>
			public int Import(string filename, CPAIImport import)
			{
				// Line i, counted from 0, becomes the translation of token i + 1; the host's
				// Translate finds that token by its TPROP_NUMBER across the whole project, so
				// tokens numbered 1 and 2 take the first two lines.
				string[] lines = File.ReadAllLines(filename);
				for (int i = 0; i < lines.Length; i++)
				{
					import.Translate(i + 1, 0, 0, lines[i]);
				}
				return 0;
			}
		}

		/// <summary>
		/// The host's constructor sets PAICommon.Host to itself, so wrappers made in a test send
		/// their calls to this instance; xUnit builds a new instance of the class for each test.
		/// </summary>
		private readonly ElnemexHost host = new ElnemexHost();
		private readonly StringList list;
		private readonly Resource dialog;

		public HostTests()
		{
			this.list = this.host.Project.AddList("app.dll");
			// The null parent makes the dialog a top-level resource of the list; Key stores the
			// enum type as its int, which Describe turns back into "Dialog".
			this.dialog = this.list.Handle(enmPredefinedResourceTypes.Dialog, 100, 0x409, null);
		}

		[Fact]
		public void TokenTextAndPropertiesGoThroughTheHost()
		{
			CPAIToken token = this.dialog.AddToken(1, "OK").Wrap<CPAIToken>();
			token.SetText("Ja");
			Assert.Equal(0, token.DefineProperty("Note", "button", PropertyFlags.Hidden));
			Assert.Equal(0, token.SetProperty(enmTokenProperties.MaxLength, 10));

			Assert.Equal("Ja", token.GetText());
			Assert.Equal("Ja", token.GetProperty(PslConstant.TPROP_TEXT));
			Assert.Equal(1, token.GetProperty(enmTokenProperties.Number, PropSelectionType.Default));
			Assert.Equal("button", token.GetProperty("Note"));
			Assert.Equal(10, token.GetProperty(enmTokenProperties.MaxLength));
			// NORSC is unset, so Resource.Describe gives "Dialog 100"; NUMBER adds "#1" and TEXT
			// adds the full text "Ja", all joined by spaces.
			Assert.Equal("Dialog 100 #1 Ja", token.GetDescription((int)(PAIDescriptionFlags.PAIDESC_NUMBER | PAIDescriptionFlags.PAIDESC_TEXT)));
		}

		[Fact]
		public void ReadOnlyPropertyKeepsItsValueAndAbbreviatedTextIsCut()
		{
			CPAIToken token = this.dialog.AddToken(2, "A text longer than sixteen").Wrap<CPAIToken>();
			token.DefineProperty(PslConstant.TPROP_MAXLENGTH, 40, PropertyFlags.ReadOnly);

			// The enum and the constant are expected to reach the same key, so the ReadOnly flag
			// that DefineProperty set makes SetProperty return Error and keeps 40.
			Assert.NotEqual(0, token.SetProperty(enmTokenProperties.MaxLength, 80));
			Assert.Equal(40, token.GetProperty(PslConstant.TPROP_MAXLENGTH));
			// The text has 26 characters, more than AbbreviatedLength 16, so its first 16 are kept
			// and "..." is added; NORSC drops the resource part and NUMBER is unset.
			Assert.Equal("A text longer th...", token.GetDescription((int)(PAIDescriptionFlags.PAIDESC_TEXTABBR | PAIDescriptionFlags.PAIDESC_NORSC)));
		}

		[Fact]
		public void UnattachedWrappersGiveNoProperty()
		{
			// These wrappers were never attached to a host object; the test expects null from each
			// rather than an exception.
			Assert.Null(new CPAIToken().GetText());
			Assert.Null(new CPAIResource().GetProperty(enmDefaultResourceProperties.TokenCount));
			Assert.Null(new CPAIFileOptions().GetProperty(CustFileProperty.SourceFile));
		}

		[Fact]
		public void ResourceCountsItsTokensAndHandlesSubResources()
		{
			this.dialog.AddToken(1, "OK");
			this.dialog.AddToken(2, "Cancel");
			CPAIResource resource = this.dialog.Wrap<CPAIResource>();
			ResData data = new ResData { Bytes = new byte[] { 1, 2 } };

			// The 2 is not a stored property: Resource.GetProperty answers TokenCount with
			// Tokens.Count.
			Assert.Equal(2, resource.GetTokenCount());
			Assert.Equal(0, resource.DefineProperty("Font", "Arial", PropertyFlags.Setup));
			Assert.Equal("Arial", resource.GetProperty("Font"));
			CPAIResource icon = resource.HandleSubResource(enmPredefinedResourceTypes.Icon, "logo", 0x409, 0);
			// The second call finds the sub-resource the first one added, so both calls give the
			// same pointer; this requires Icon and 3 to give one key.
			Assert.Equal(icon.GetPtr(), resource.HandleSubResource(3, "logo", 0x409, 0).GetPtr());
			resource.HandleInternalSubResource("RAW", 1, data.Wrap<CPAIResData>());
			Assert.Same(data, this.list.Find("RAW", 1, this.dialog).Data);
			// The dialog now has two sub-resources, the icon "logo" and "RAW" 1; each
			// HandleSubResource call added none beyond the first.
			Assert.Equal(2, this.list.Resources.Count(r => r.Parent == this.dialog));
		}

		[Fact]
		public void StringListFindsResourcesByIntAndStringIds()
		{
			// Key leaves strings without a leading "#" as they are, so this resource is found by
			// its string type and name.
			Resource config = this.list.Handle("XML", "config", 0, null);
			Resource icon = this.list.Handle(enmPredefinedResourceTypes.Icon, 1, 0, this.dialog);
			CPAIStringList stringlist = this.list.Wrap<CPAIStringList>();

			Assert.Equal(this.dialog.Ptr, stringlist.FindResource(enmPredefinedResourceTypes.Dialog, 100).GetPtr());
			// Key turns "#5" and "#100" into the ints 5 and 100, so the test expects the same
			// dialog as the enum lookup finds.
			Assert.Equal(this.dialog.Ptr, stringlist.FindResource("#5", "#100").GetPtr());
			Assert.Equal(config.Ptr, stringlist.FindResource("XML", "config").GetPtr());
			Assert.Equal(icon.Ptr, stringlist.FindResource(3, 1, this.dialog.Wrap<CPAIResource>()).GetPtr());
			// Find matches the parent exactly; without one it looks only among top-level
			// resources, where no (3, 1) exists.
			Assert.Null(stringlist.FindResource(3, 1));
			Assert.Null(stringlist.FindResource(5, 101));
			Assert.Equal("app.dll", stringlist.GetDescription());
		}

		[Fact]
		public void CustomFileIsParsedIntoItsList()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "Hello");
			CustomFile file = new CustomFile(this.list);
			// These values are set directly on the host objects; the assertions read them back
			// through the wrappers.
			file.Properties[PslConstant.CFPROP_TARGETFILE] = "hello.de.html";
			HostObject options = new HostObject();
			options.Properties[PslConstant.CFPROP_SOURCEFILE] = path;
			CPAICustomFile custom = file.Wrap<CPAICustomFile>();

			Assert.Equal(path, options.Wrap<CPAIFileOptions>().GetProperty(CustFileProperty.SourceFile));
			// ReadFromFile stores the file's bytes and its path; the owner is a CustomFile, not a
			// Resource, so Handle adds the resource to the file's list.
			custom.HandleInternalResource(enmPredefinedResourceTypes.Html, "hello", custom.CreateResDataFromFile(path));
			CPAIResource strings = custom.HandleResource(6, 7, 0x409, 0);
			// The test expects Html to give the key 23 and, on the next line, String to give the
			// key 6.
			Assert.Equal(Encoding.ASCII.GetBytes("Hello"), this.list.Find(23, "hello", null).Data.Bytes);
			Assert.Equal(strings.GetPtr(), this.list.Wrap<CPAIStringList>().FindResource(enmPredefinedResourceTypes.String, 7).GetPtr());
			Assert.Equal("hello.de.html", custom.GetTargetFile());
			File.Delete(path);
		}

		[Fact]
		public void ImportHandsTheFileToTheAddInOfThatFormat()
		{
			Token ok = this.dialog.AddToken(1, "OK");
			Token cancel = this.dialog.AddToken(2, "Cancel");
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, new[] { "Ja", "Abbrechen" });
			this.host.Importers["Lines"] = new LineImport();
			CPAIProject project = this.host.Project.Wrap<CPAIProject>();

			// The host picks the importer by format and hands it the file; a format with no
			// registered importer returns Error without calling any add-in.
			Assert.Equal(0, project.Import("Lines", path, 0));
			Assert.Equal("Ja", ok.GetProperty(PslConstant.TPROP_TEXT));
			Assert.Equal("Abbrechen", cancel.GetProperty(PslConstant.TPROP_TEXT));
			Assert.NotEqual(0, project.Import("Unknown", path, 0));
			File.Delete(path);
		}

		[Fact]
		public void TranslateSetsTheTextOfTheTokenWithThatNumber()
		{
			Token ok = this.dialog.AddToken(1, "OK");
			CPAIImport import = this.host.Project.Wrap<CPAIImport>();

			Assert.Equal(0, import.Translate(1, 0, 0, "Ja"));
			Assert.Equal("Ja", ok.GetProperty(PslConstant.TPROP_TEXT));
			// No token has number 9, so FindToken gives null and Translate returns Error.
			Assert.NotEqual(0, import.Translate(9, 0, 0, "Nein"));
		}

		[Fact]
		public void ApplicationToolsPassOnWhatTheAddInSends()
		{
			CPAIApplicationTools tools = this.host.AppTools.Wrap<CPAIApplicationTools>();
			CPAIAddIn addin = new CPAIAddIn();

			// Edition defaults to Professional, and GetEditionString returns its enum name.
			Assert.Equal("Professional", tools.GetEditionString());
			tools.SendTranslation(addin, 7, "Ja", "Yes", 90, "memory", new Dictionary<string, string> { { "client", "acme" } });
			tools.SendTerminology(addin, 7, 0, 3, "Yes", "Ja");
			tools.SendConcordance(addin, 8, "Say yes", 4, 3, "Ja");
			List<Message> sent = this.host.AppTools.Received;
			// Receive appends in call order, so Received shows the three kinds as they were sent.
			Assert.Equal(new[] { "translation", "terminology", "concordance" }, sent.Select(m => m.Kind));
			Assert.Equal("acme", sent[0].Properties["client"]);
			Assert.Equal(90, sent[0].Match);
			Assert.Equal(8, sent[2].Cookie);
			Assert.Equal(4, sent[2].From);
			// The concordance call gives no match value, yet 100 arrives, so the wrapper sends 100
			// when none is given.
			Assert.Equal(100, sent[2].Match);
		}

		[Fact]
		public void TokenCheckErrorReachesTheHost()
		{
			Token empty = this.dialog.AddToken(1, "");
			HostObject checker = new HostObject();

			checker.Wrap<CPAITokenCheck>().ErrorOutput(empty.Wrap<CPAIToken>(), "empty text");
			Message error = Assert.Single(checker.Received);
			// The Kind is "error", so the wrapper passed warning as false by default.
			Assert.Equal("error", error.Kind);
			Assert.Same(empty, error.Token);
			Assert.Equal("empty text", error.Text);
		}

		[Fact]
		public void TranslationsAreAddedToTheRequest()
		{
			// A plain HostObject stands in for the request, since Receive needs only its Received
			// list.
			HostObject request = new HostObject();
			CPAITranslations translations = request.Wrap<CPAITranslations>();

			translations.AddTranslation("Ja", "Yes", 95, "memory");
			translations.AddConcordance("Say yes", 4, 3, "Ja", 80, "memory");
			Assert.Equal(new[] { "translation", "concordance" }, request.Received.Select(m => m.Kind));
			Assert.Equal("Ja", request.Received[0].Text);
			Assert.Equal(95, request.Received[0].Match);
			Assert.Equal("Say yes", request.Received[1].Source);
		}

		[Fact]
		public void StandardResourceInfoFindsTheTokenInItsFile()
		{
			string path = Path.GetTempFileName();
			File.WriteAllLines(path, new[] { "[About]", "Title = Hello" });
			this.dialog.Data = new ResData { File = path };
			CPAIToken token = this.dialog.AddToken(1, "Hello").Wrap<CPAIToken>();
			CPAIStandardResourceInfo info = new StandardInfo(this.dialog).Wrap<CPAIStandardResourceInfo>();
			string file = null;
			// temporary starts true, so the later assertion that it is false shows that GetData
			// set it.
			bool temporary = true;
			int line = 0, col = 0, len = 0;

			Assert.Equal((int)enmPredefinedResourceTypes.Dialog, info.GetType());
			Assert.Equal(0, info.GetData(ref file, ref temporary));
			Assert.Equal(path, file);
			Assert.False(temporary);
			Assert.Equal(0, info.GetTokenTextPosition(token, ref line, ref col, ref len));
			Assert.Equal(new[] { 2, 9, 5 }, new[] { line, col, len });
			// Destroy frees the StandardInfo's GCHandle, so its Ptr must not be used afterwards.
			Assert.Equal(0, info.Destroy());
			File.Delete(path);
		}
	}
}

// Stand-in for the Elnemex host, the application that loads add-ins (not the real program): it answers the library's calls into the host from its small project.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pass.AddIn.Core;

namespace Elnemex
{
	public class ElnemexHost : IPAINetHost
	{
		public ElnemexEdition Edition = ElnemexEdition.Professional;

		public readonly Project Project = new Project();

		/// <summary>Import add-ins, by the format they were registered for.</summary>
		public readonly Dictionary<string, IPAINetExportImport> Importers = new Dictionary<string, IPAINetExportImport>();

		/// <summary>What the add-ins' CPAIApplicationTools stand on: it keeps what they send.</summary>
		public readonly HostObject AppTools = new HostObject();

		public ElnemexHost()
		{
			PAICommon.Host = this;
		}

		/// <summary>Loads an add-in: it fills the registration record that the host reads back.</summary>
		public CPAIInit Register(IPAINetAddInBase addin)
		{
			CPAIInit init = new CPAIInit();
			init.IsRegistration = true;
			addin.Initialize(init, this.AppTools.Wrap<CPAIApplicationTools>(), new CPAIAddIn());
			return init;
		}

		public int Import(IntPtr project, string format, string filepath, ImportFlags flags, string options)
		{
			IPAINetExportImport importer;
			if (!this.Importers.TryGetValue(format, out importer))
			{
				return (int)SuccessCodes.Error;
			}
			return importer.Import(filepath, HostObject.Get<Project>(project).Wrap<CPAIImport>());
		}

		public object GetProperty(IntPtr obj, object name, PropSelectionType select)
		{
			return HostObject.Get<HostObject>(obj).GetProperty(name);
		}

		public int SetProperty(IntPtr obj, object name, object value)
		{
			return HostObject.Get<HostObject>(obj).SetProperty(name, value);
		}

		public int DefineProperty(IntPtr obj, object name, object value, PropertyFlags flags)
		{
			return HostObject.Get<HostObject>(obj).DefineProperty(name, value, flags);
		}

		public string GetDescription(IntPtr obj, int flags)
		{
			return HostObject.Get<HostObject>(obj).Describe((PAIDescriptionFlags)flags);
		}

		public IntPtr FindResource(IntPtr stringlist, object type, object name, IntPtr parent)
		{
			Resource found = HostObject.Get<StringList>(stringlist).Find(type, name, parent == IntPtr.Zero ? null : HostObject.Get<Resource>(parent));
			return found == null ? IntPtr.Zero : found.Ptr;
		}

		public IntPtr HandleResource(IntPtr owner, object type, object name, int langid, int flags)
		{
			return this.Handle(owner, type, name, langid).Ptr;
		}

		public IntPtr HandleInternalResource(IntPtr owner, object type, object name, IntPtr resdata)
		{
			Resource resource = this.Handle(owner, type, name, 0);
			resource.Data = HostObject.Get<ResData>(resdata);
			return resource.Ptr;
		}

		/// <summary>A sub-resource of a resource, or a resource of a custom file's list.</summary>
		private Resource Handle(IntPtr owner, object type, object name, int langid)
		{
			Resource parent = HostObject.Get<HostObject>(owner) as Resource;
			StringList list = parent != null ? parent.List : HostObject.Get<CustomFile>(owner).List;
			return list.Handle(type, name, langid, parent);
		}

		public IntPtr CreateResData(IntPtr customfile, byte[] data, int size, bool copy)
		{
			ResData resdata = new ResData();
			resdata.Bytes = data == null ? new byte[0] : data.Take(size).ToArray();
			return resdata.Ptr;
		}

		public int ReadFromFile(IntPtr resdata, string filepath)
		{
			ResData data = HostObject.Get<ResData>(resdata);
			data.Bytes = File.ReadAllBytes(filepath);
			data.File = filepath;
			return (int)SuccessCodes.Ok;
		}

		public string GetEditionString(IntPtr apptools, EditionStringTypes type)
		{
			return this.Edition.ToString();
		}

		public uint SendTerminology(IntPtr apptools, IntPtr addin, int cookie, int from, int len, string source, string trans, string origin, Dictionary<string, string> properties)
		{
			return Receive(apptools, new Message { Kind = "terminology", Cookie = cookie, From = from, Length = len, Source = source, Text = trans, Origin = origin, Properties = properties });
		}

		public uint SendTranslation(IntPtr target, IntPtr addin, int cookie, string trnstr, string srcstr, int match, string origin, Dictionary<string, string> properties)
		{
			return Receive(target, new Message { Kind = "translation", Cookie = cookie, Source = srcstr, Text = trnstr, Match = match, Origin = origin, Properties = properties });
		}

		public uint SendConcordance(IntPtr target, IntPtr addin, int cookie, string srcstr, int from, int len, string trnstr, int match, string origin, Dictionary<string, string> properties)
		{
			return Receive(target, new Message { Kind = "concordance", Cookie = cookie, From = from, Length = len, Source = srcstr, Text = trnstr, Match = match, Origin = origin, Properties = properties });
		}

		public int Translate(IntPtr import, int number, int extnumber, int flags, string text, int state)
		{
			Token token = HostObject.Get<Project>(import).FindToken(number);
			return token == null ? (int)SuccessCodes.Error : token.SetProperty(PslConstant.TPROP_TEXT, text);
		}

		public uint ErrorOutput(IntPtr checker, IntPtr token, string text, bool warning)
		{
			return Receive(checker, new Message { Kind = warning ? "warning" : "error", Token = HostObject.Get<Token>(token), Text = text });
		}

		public int GetResourceType(IntPtr info)
		{
			object type = HostObject.Get<StandardInfo>(info).Resource.Type;
			return type is int ? (int)type : 0;
		}

		public int GetData(IntPtr info, ref string filepath, ref bool temporary)
		{
			ResData data = HostObject.Get<StandardInfo>(info).Resource.Data;
			if (data == null || data.File == null)
			{
				return (int)SuccessCodes.Error;
			}
			filepath = data.File;
			temporary = false;
			return (int)SuccessCodes.Ok;
		}

		/// <summary>Where the token's text first stands in the resource's file: line and column from 1.</summary>
		public int GetTokenTextPosition(IntPtr info, IntPtr token, ref int line, ref int col, ref int len)
		{
			string text = (string)HostObject.Get<Token>(token).GetProperty(PslConstant.TPROP_TEXT);
			string[] lines = File.ReadAllLines(HostObject.Get<StandardInfo>(info).Resource.Data.File);
			for (int i = 0; i < lines.Length; i++)
			{
				int at = lines[i].IndexOf(text, StringComparison.Ordinal);
				if (at >= 0)
				{
					line = i + 1;
					col = at + 1;
					len = text.Length;
					return (int)SuccessCodes.Ok;
				}
			}
			return (int)SuccessCodes.Error;
		}

		public int Destroy(IntPtr obj)
		{
			System.Runtime.InteropServices.GCHandle.FromIntPtr(obj).Free();
			return (int)SuccessCodes.Ok;
		}

		private static uint Receive(IntPtr target, Message message)
		{
			HostObject.Get<HostObject>(target).Received.Add(message);
			return (uint)SuccessCodes.Ok;
		}
	}
}

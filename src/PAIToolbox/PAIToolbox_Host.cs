// The wrappers' calls into the host: each hands its call, with the object's native pointer, to PAICommon.Host.
using System;
using System.Collections.Generic;

namespace Pass.AddIn.Core
{
	public partial class CPAIProject
	{
		/// <summary>
		/// Every call in this file follows one pattern. It passes the wrapper's native pointer from
		/// GetPtr to the matching PAICommon.Host method, then calls GC.KeepAlive(this). That keeps
		/// the wrapper reachable until the host call has returned, even when GetPtr was its last
		/// use. The host's result is returned unchanged.
		/// </summary>
		public int Import(string format, string filepath, ImportFlags flags, string options)
		{
			int result = PAICommon.Host.Import(this.GetPtr(), format, filepath, flags, options);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAIToken
	{
		/// <summary>
		/// All three typed overloads funnel into SetPropertyG, which takes the value as object, so
		/// an int is boxed before it reaches the host.
		/// </summary>
		public int SetProperty(int name, byte[] value)
		{
			return this.SetPropertyG(name, value);
		}

		public int SetProperty(int name, int value)
		{
			return this.SetPropertyG(name, value);
		}

		public int SetProperty(int name, string value)
		{
			return this.SetPropertyG(name, value);
		}

		private int SetPropertyG(int name, object value)
		{
			int result = PAICommon.Host.SetProperty(this.GetPtr(), name, value);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// A property can be looked up by int id or by string name, and both go through the shared
		/// GetPropertyG in CPAIWrapperBase.
		/// </summary>
		public object GetProperty(int name, PropSelectionType select)
		{
			return this.GetPropertyG(name, select);
		}

		public object GetProperty(string name, PropSelectionType select)
		{
			return this.GetPropertyG(name, select);
		}

		public string GetDescription(int flags)
		{
			string result = PAICommon.Host.GetDescription(this.GetPtr(), flags);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAIFileOptions
	{
		/// <summary>
		/// File options are always read with PropSelectionType.Default, so the caller cannot choose
		/// the selection.
		/// </summary>
		public object GetProperty(int prop)
		{
			return this.GetPropertyG(prop, PropSelectionType.Default);
		}
	}

	public partial class CPAIStringList
	{
		private CPAIResource FindResourceG(object type, object name, CPAIResource parent)
		{
			// A null parent is sent to the host as IntPtr.Zero. The pointer the host returns is
			// turned into a CPAIResource by PAICommon.Attach.
			IntPtr found = PAICommon.Host.FindResource(this.GetPtr(), type, name, parent == null ? IntPtr.Zero : parent.GetPtr());
			GC.KeepAlive(this);
			return PAICommon.Attach<CPAIResource>(found);
		}

		public string GetDescription(int flags)
		{
			string result = PAICommon.Host.GetDescription(this.GetPtr(), flags);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAIResource
	{
		public object GetProperty(int name, PropSelectionType select)
		{
			return this.GetPropertyG(name, select);
		}

		public object GetProperty(string name, PropSelectionType select)
		{
			return this.GetPropertyG(name, select);
		}

		/// <summary>
		/// Unlike CPAICustomFile.HandleResource, type and name are taken as object and handed to
		/// the host untyped.
		/// </summary>
		private CPAIResource HandleSubResourceG(object restype, object resname, int langid, int flags)
		{
			IntPtr resource = PAICommon.Host.HandleResource(this.GetPtr(), restype, resname, langid, flags);
			GC.KeepAlive(this);
			return PAICommon.Attach<CPAIResource>(resource);
		}

		private CPAIResource HandleInternalSubResourceG(object restype, object resname, CPAIResData resdata)
		{
			// resdata is dereferenced for its pointer, so a null resdata throws
			// NullReferenceException before the host is called.
			IntPtr resource = PAICommon.Host.HandleInternalResource(this.GetPtr(), restype, resname, resdata.GetPtr());
			GC.KeepAlive(this);
			return PAICommon.Attach<CPAIResource>(resource);
		}
	}

	public partial class CPAIApplicationTools
	{
		public string GetEditionString(EditionStringTypes type)
		{
			string result = PAICommon.Host.GetEditionString(this.GetPtr(), type);
			GC.KeepAlive(this);
			return result;
		}

		public uint SendTerminology(CPAIAddIn addin, int cookie, int from, int len, string source, string trans, string origin, Dictionary<string, string> properties)
		{
			// addin is dereferenced for its pointer, so it must not be null. The cookie and the
			// remaining values reach the host as given.
			uint result = PAICommon.Host.SendTerminology(this.GetPtr(), addin.GetPtr(), cookie, from, len, source, trans, origin, properties);
			GC.KeepAlive(this);
			return result;
		}

		public uint SendTranslation(CPAIAddIn addin, int cookie, string trnstr, string srcstr, int match, string origin, Dictionary<string, string> properties)
		{
			uint result = PAICommon.Host.SendTranslation(this.GetPtr(), addin.GetPtr(), cookie, trnstr, srcstr, match, origin, properties);
			GC.KeepAlive(this);
			return result;
		}

		public uint SendConcordance(CPAIAddIn addin, int cookie, string srcstr, int from, int len, string trnstr, int match, string origin, Dictionary<string, string> properties)
		{
			uint result = PAICommon.Host.SendConcordance(this.GetPtr(), addin.GetPtr(), cookie, srcstr, from, len, trnstr, match, origin, properties);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAIImport
	{
		public int Translate(int number, int extnumber, int flags, string text, int state)
		{
			int result = PAICommon.Host.Translate(this.GetPtr(), number, extnumber, flags, text, state);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAICustomFile
	{
		public CPAIResource HandleResource(string restype, string resname, int langid, int flags)
		{
			IntPtr resource = PAICommon.Host.HandleResource(this.GetPtr(), restype, resname, langid, flags);
			GC.KeepAlive(this);
			return PAICommon.Attach<CPAIResource>(resource);
		}

		public CPAIResData CreateResData(byte[] data, int size, bool copy)
		{
			// data, size and the copy flag go to the host as given, and the new resource data
			// comes back wrapped as CPAIResData.
			IntPtr resdata = PAICommon.Host.CreateResData(this.GetPtr(), data, size, copy);
			GC.KeepAlive(this);
			return PAICommon.Attach<CPAIResData>(resdata);
		}

		private CPAIResource HandleInternalResourceG(object restype, string resname, CPAIResData resdata)
		{
			IntPtr resource = PAICommon.Host.HandleInternalResource(this.GetPtr(), restype, resname, resdata.GetPtr());
			GC.KeepAlive(this);
			return PAICommon.Attach<CPAIResource>(resource);
		}

		public object GetProperty(CustFileProperty prop, PropSelectionType select)
		{
			// The enum is cast to int, so this takes the same int-id path as the other GetProperty
			// overloads.
			return this.GetPropertyG((int)prop, select);
		}
	}

	/// <summary>Resource data the host holds, e.g. a file's bytes for a custom resource.</summary>
	public class CPAIResData : CPAIWrapperBase
	{
		public int ReadFromFile(string filepath)
		{
			int result = PAICommon.Host.ReadFromFile(this.GetPtr(), filepath);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAITokenCheck
	{
		public uint ErrorOutput(CPAIToken token, string text, bool warning)
		{
			// token must not be null, since its pointer is read. The warning flag is passed to the
			// host together with the text.
			uint result = PAICommon.Host.ErrorOutput(this.GetPtr(), token.GetPtr(), text, warning);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAITranslations
	{
		public uint AddTranslationEx(string trnstr, string srcstr, int match, string origin, Dictionary<string, string> properties)
		{
			// Uses the same host entry as CPAIApplicationTools.SendTranslation, but passes
			// IntPtr.Zero for the add-in and 0 for the cookie.
			uint result = PAICommon.Host.SendTranslation(this.GetPtr(), IntPtr.Zero, 0, trnstr, srcstr, match, origin, properties);
			GC.KeepAlive(this);
			return result;
		}

		public uint AddConcordanceEx(string srcstr, int from, int len, string trnstr, int match, string origin, Dictionary<string, string> properties)
		{
			uint result = PAICommon.Host.SendConcordance(this.GetPtr(), IntPtr.Zero, 0, srcstr, from, len, trnstr, match, origin, properties);
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAIStandardResourceInfo
	{
		/// <summary>
		/// new hides object.GetType. On a variable typed CPAIStandardResourceInfo, GetType()
		/// returns the host's int resource type, while the same call through an object reference
		/// still returns the System.Type.
		/// </summary>
		public new int GetType()
		{
			int result = PAICommon.Host.GetResourceType(this.GetPtr());
			GC.KeepAlive(this);
			return result;
		}

		public int GetData(ref string filepath, ref bool bTemporary)
		{
			// filepath and bTemporary are ref, so the host writes its results into the caller's
			// variables.
			int result = PAICommon.Host.GetData(this.GetPtr(), ref filepath, ref bTemporary);
			GC.KeepAlive(this);
			return result;
		}

		public int GetTokenTextPosition(CPAIToken token, ref int line, ref int col, ref int len)
		{
			// line, col and len are ref, so the host writes the position of the given token's text
			// into them.
			int result = PAICommon.Host.GetTokenTextPosition(this.GetPtr(), token.GetPtr(), ref line, ref col, ref len);
			GC.KeepAlive(this);
			return result;
		}

		public int Destroy()
		{
			int result = PAICommon.Host.Destroy(this.GetPtr());
			GC.KeepAlive(this);
			return result;
		}
	}

	public partial class CPAIWrapperBase
	{
		/// <summary>A property of the host object this wraps, by int id or by name.</summary>
		protected object GetPropertyG(object name, PropSelectionType select)
		{
			object result = PAICommon.Host.GetProperty(this.GetPtr(), name, select);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>Defines a property of the host object this wraps.</summary>
		protected int DefinePropertyG(object name, object value, PropertyFlags flags)
		{
			int result = PAICommon.Host.DefineProperty(this.GetPtr(), name, value, flags);
			GC.KeepAlive(this);
			return result;
		}
	}
}

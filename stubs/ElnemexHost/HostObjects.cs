// Stand-in for the Elnemex host: the objects of its small project, known to the library only by pointer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Pass.AddIn.Core;

namespace Elnemex
{
	/// <summary>An object of the host's project; the library knows it by Ptr, a GCHandle's IntPtr.</summary>
	public class HostObject
	{
		public readonly IntPtr Ptr;

		/// <summary>Properties by int id or by name, and the flags of those that were defined.</summary>
		public readonly Dictionary<object, object> Properties = new Dictionary<object, object>();

		public readonly Dictionary<object, PropertyFlags> Flags = new Dictionary<object, PropertyFlags>();

		/// <summary>What add-ins sent to this object: translations, concordances, errors...</summary>
		public readonly List<Message> Received = new List<Message>();

		public HostObject()
		{
			this.Ptr = GCHandle.ToIntPtr(GCHandle.Alloc(this));
		}

		public static T Get<T>(IntPtr ptr) where T : HostObject
		{
			return (T)GCHandle.FromIntPtr(ptr).Target;
		}

		/// <summary>An id or name as the host keys it: an enum as its int, "#n" as n.</summary>
		public static object Key(object name)
		{
			string text = name as string;
			int id;
			if (text != null && text.StartsWith("#") && int.TryParse(text.Substring(1), out id))
			{
				return id;
			}
			return name is Enum ? Convert.ToInt32(name) : name;
		}

		/// <summary>A new wrapper attached to this object, as the host hands it to an add-in.</summary>
		public T Wrap<T>() where T : CPAIWrapperBase, new()
		{
			T wrapper = new T();
			wrapper.Attach(this.Ptr);
			return wrapper;
		}

		public virtual object GetProperty(object name)
		{
			object value;
			this.Properties.TryGetValue(Key(name), out value);
			return value;
		}

		public int SetProperty(object name, object value)
		{
			object key = Key(name);
			PropertyFlags flags;
			if (this.Flags.TryGetValue(key, out flags) && (flags & PropertyFlags.ReadOnly) != 0)
			{
				return (int)SuccessCodes.Error;
			}
			this.Properties[key] = value;
			return (int)SuccessCodes.Ok;
		}

		public int DefineProperty(object name, object value, PropertyFlags flags)
		{
			object key = Key(name);
			this.Properties[key] = value;
			this.Flags[key] = flags;
			return (int)SuccessCodes.Ok;
		}

		public virtual string Describe(PAIDescriptionFlags flags)
		{
			return string.Empty;
		}
	}

	public class Project : HostObject
	{
		public readonly List<StringList> Lists = new List<StringList>();

		public StringList AddList(string name)
		{
			StringList list = new StringList(name);
			this.Lists.Add(list);
			return list;
		}

		public Token FindToken(int number)
		{
			return this.Lists.SelectMany(l => l.Resources).SelectMany(r => r.Tokens)
				.FirstOrDefault(t => Equals(t.GetProperty(PslConstant.TPROP_NUMBER), number));
		}
	}

	public class StringList : HostObject
	{
		public readonly string Name;

		/// <summary>All resources of the list; a sub-resource has its Parent.</summary>
		public readonly List<Resource> Resources = new List<Resource>();

		public StringList(string name)
		{
			this.Name = name;
		}

		public Resource Find(object type, object name, Resource parent)
		{
			type = Key(type);
			name = Key(name);
			return this.Resources.FirstOrDefault(r => r.Parent == parent && Equals(r.Type, type) && Equals(r.Name, name));
		}

		/// <summary>The resource that stands under that type and name, added where there is none.</summary>
		public Resource Handle(object type, object name, int langid, Resource parent)
		{
			Resource resource = this.Find(type, name, parent);
			if (resource == null)
			{
				resource = new Resource(this, parent, Key(type), Key(name), langid);
				this.Resources.Add(resource);
			}
			return resource;
		}

		public override string Describe(PAIDescriptionFlags flags)
		{
			return this.Name;
		}
	}

	public class Resource : HostObject
	{
		public readonly StringList List;
		public readonly Resource Parent;
		public readonly object Type;
		public readonly object Name;
		public readonly int LangId;
		public readonly List<Token> Tokens = new List<Token>();
		public ResData Data;

		public Resource(StringList list, Resource parent, object type, object name, int langid)
		{
			this.List = list;
			this.Parent = parent;
			this.Type = type;
			this.Name = name;
			this.LangId = langid;
		}

		public Token AddToken(int number, string text)
		{
			Token token = new Token(this, number, text);
			this.Tokens.Add(token);
			return token;
		}

		public override object GetProperty(object name)
		{
			if (Equals(Key(name), (int)enmDefaultResourceProperties.TokenCount))
			{
				return this.Tokens.Count;
			}
			return base.GetProperty(name);
		}

		public override string Describe(PAIDescriptionFlags flags)
		{
			bool predefined = this.Type is int && Enum.IsDefined(typeof(enmPredefinedResourceTypes), this.Type);
			return (predefined ? ((enmPredefinedResourceTypes)this.Type).ToString() : this.Type.ToString()) + " " + this.Name;
		}
	}

	public class Token : HostObject
	{
		/// <summary>Longest text PAIDESC_TEXTABBR shows before it cuts.</summary>
		public const int AbbreviatedLength = 16;

		public readonly Resource Resource;

		public Token(Resource resource, int number, string text)
		{
			this.Resource = resource;
			this.Properties[PslConstant.TPROP_NUMBER] = number;
			this.Properties[PslConstant.TPROP_TEXT] = text;
		}

		public override string Describe(PAIDescriptionFlags flags)
		{
			List<string> parts = new List<string>();
			if ((flags & PAIDescriptionFlags.PAIDESC_NORSC) == 0)
			{
				parts.Add(this.Resource.Describe(flags));
			}
			if ((flags & PAIDescriptionFlags.PAIDESC_NUMBER) != 0)
			{
				parts.Add("#" + this.GetProperty(PslConstant.TPROP_NUMBER));
			}
			string text = (string)this.GetProperty(PslConstant.TPROP_TEXT) ?? string.Empty;
			if ((flags & PAIDescriptionFlags.PAIDESC_TEXT) != 0)
			{
				parts.Add(text);
			}
			else if ((flags & PAIDescriptionFlags.PAIDESC_TEXTABBR) != 0)
			{
				parts.Add(text.Length > AbbreviatedLength ? text.Substring(0, AbbreviatedLength) + "..." : text);
			}
			return string.Join(" ", parts);
		}
	}

	public class ResData : HostObject
	{
		public byte[] Bytes;

		/// <summary>The file the bytes were read from, if any.</summary>
		public string File;
	}

	/// <summary>A file a parser add-in reads: its CustFileProperty values, and the list its resources go to.</summary>
	public class CustomFile : HostObject
	{
		public readonly StringList List;

		public CustomFile(StringList list)
		{
			this.List = list;
		}
	}

	/// <summary>What the host knows of a resource's standard display: the resource and its file.</summary>
	public class StandardInfo : HostObject
	{
		public readonly Resource Resource;

		public StandardInfo(Resource resource)
		{
			this.Resource = resource;
		}
	}

	/// <summary>One thing an add-in sent: a terminology, translation or concordance, or a token check's error or warning.</summary>
	public class Message
	{
		public string Kind;
		public int Cookie;
		public string Source;
		public string Text;
		public string Origin;
		public int Match;
		public int From;
		public int Length;
		public Dictionary<string, string> Properties;
		public Token Token;
	}
}

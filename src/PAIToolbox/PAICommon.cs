// PAICommon: the wrappers' native-memory helpers and the host their calls go to, with the native records they fill.
using System;
using System.Runtime.InteropServices;

namespace Pass.AddIn.Core
{
	public static class PAICommon
	{
		/// <summary>The host (Elnemex) the wrappers hand their calls to; the host sets it before it hands objects to add-ins.</summary>
		public static IPAINetHost Host;

		/// <summary>Native memory of <c>size</c> bytes, zeroed.</summary>
		public static unsafe void* Allocate(uint size)
		{
			// AllocHGlobal does not clear memory; the loop zeroes it so fields nobody sets read as
			// 0 and strings as empty.
			byte* p = (byte*)Marshal.AllocHGlobal((int)size);
			for (uint i = 0; i < size; i++)
			{
				p[i] = 0;
			}
			return p;
		}

		public static unsafe void Free(void* p)
		{
			Marshal.FreeHGlobal((IntPtr)p);
		}

		/// <summary>Copies <c>value</c> into a buffer of <c>max</c> chars: cut to fit, always NUL-terminated, null as empty.</summary>
		public static unsafe void WriteString(char* dest, string value, int max)
		{
			// max counts chars including the terminator. With max 256, a 300-char value keeps its
			// first 255 chars and the NUL goes at index 255.
			int length = value == null ? 0 : Math.Min(value.Length, max - 1);
			for (int i = 0; i < length; i++)
			{
				dest[i] = value[i];
			}
			dest[length] = '\0';
		}

		public static unsafe void WriteInt(uint* dest, int value)
		{
			*dest = (uint)value;
		}

		public static unsafe void WriteShort(ushort* dest, short value)
		{
			*dest = (ushort)value;
		}

		/// <summary>A new wrapper attached to an object the host returned; null for IntPtr.Zero.</summary>
		internal static T Attach<T>(IntPtr ptr) where T : CPAIWrapperBase, new()
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			T wrapper = new T();
			wrapper.Attach(ptr);
			return wrapper;
		}
	}

	// The native records; the wrappers read and write their fields at the offsets the host reads.
	[StructLayout(LayoutKind.Sequential, Size = 1368)]
	internal struct PAISTRUCT_INIT
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 140)]
	internal struct PAISTRUCT_RESOURCEDISPLAY
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct PAISTRUCT_LISTINFO
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 260)]
	internal struct PAISTRUCT_TOKENINFO
	{
	}
}

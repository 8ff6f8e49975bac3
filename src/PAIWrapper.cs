/*
 * Wraps fixed-layout native memory blocks so managed code can read and write their fields as typed
 * properties. CPAIWrapperBase holds the raw address together with two flags: one says whether this
 * wrapper allocated the block and must free it, and one says whether it was attached to memory
 * handed in by a caller. Concrete wrappers either allocate their own block in the constructor
 * through PAICommon.Allocate or receive one through Attach. Their properties then read and write
 * fields at hard-coded byte offsets that must match the native struct layout. The partial classes
 * add overloads that convert enum or default arguments and forward to general methods of the same
 * class, while MethodFinder and PAIErrorManager are small reflection and error-code helpers.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Decides by reflection whether a type offers a public instance method of a given name that has
/// not been marked with DisregardFunction.
/// </summary>
public class MethodFinder
{
    public MethodFinder()
    {
    }

    /// <summary>
    /// Looks the name up with GetMember and inspects only members[0], so when the name is
    /// overloaded the answer depends on whichever overload reflection returns first. The lookup is
    /// case-sensitive. Examples: a method with no attribute gives true, the same method tagged with
    /// DisregardFunction gives false, and a name that does not exist gives false.
    /// </summary>
    public static bool ImplementsMethod(Type type, string methodName)
    {
        // Public | Instance leaves out static and non-public methods, so a private or static
        // method of that name counts as not implemented.
        MemberInfo[] members = type.GetMember(methodName, MemberTypes.Method, BindingFlags.Public | BindingFlags.Instance);
        if (members.Length > 0)
        {
            // inherit is false, so only attributes declared directly on the returned member are
            // seen.
            object[] attrArray = members[0].GetCustomAttributes(typeof(Pass.AddIn.Core.DisregardFunction), false);
            if (attrArray == null)
            {
                return true;
            }
            else
            {
                // No DisregardFunction attribute on the first match means the method counts as
                // implemented.
                if (attrArray.Length == 0)
                {
                    return true;
                }
            }
        }
        // Reached when nothing matched the name, or when the first match carries the attribute.
        return false;
    }
}

namespace Pass.AddIn.Core
{
    /// <summary>
    /// Keeps one process-wide last error code in a static field, where 0 means no error.
    /// </summary>
    public class PAIErrorManager
    {
        public static bool HasError()
        {
            // Any nonzero code, negative values included, counts as an error.
            return m_LastErrorCode != 0;
        }

        public static int GetLastErrorCode()
        {
            return m_LastErrorCode;
        }

        /// <summary>
        /// Overwrites the previous code without keeping a history; passing 0 clears the error
        /// state.
        /// </summary>
        public static void SetErrorCode(int errCode)
        {
            m_LastErrorCode = errCode;
        }

        /// <summary>
        /// Static, so one value is shared by every caller in the application domain and starts at
        /// 0.
        /// </summary>
        private static int m_LastErrorCode;

        /// <summary>
        /// Building any derived instance resets the shared code to 0, which also clears an error
        /// recorded earlier by unrelated code.
        /// </summary>
        protected PAIErrorManager()
        {
            m_LastErrorCode = 0;
        }
    }

    /// <summary>
    /// Exception whose numeric error code travels in the inherited HResult property.
    /// </summary>
    public class CPAIException : Exception
    {
        public CPAIException(int errorCode) : base()
        {
            // HResult has a protected setter on Exception, so the code can only be set here and is
            // read back through HResult.
            HResult = errorCode;
        }

        /// <summary>
        /// Leaves HResult at its default; the CPAIListInfo and CPAITokenInfo accessors use this
        /// form when their block pointer is null.
        /// </summary>
        public CPAIException() : base()
        {
        }
    }

    public partial class CPAIWrapperBase : System.MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Returns the wrapped address for passing back to native code. The result is IntPtr.Zero
        /// when nothing was allocated or attached. Ownership does not move with the pointer, so a
        /// block this wrapper allocated becomes invalid once the wrapper is disposed.
        /// </summary>
        public IntPtr GetPtr()
        {
            unsafe
            {
                IntPtr result = new System.IntPtr(this.m_Wrapped);
                // Keeps the wrapper reachable until the address has been copied out.
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Runs only on explicit disposal through Dispose(true); this base class holds no managed
        /// resources to release.
        /// </summary>
        private void ReleaseManaged()
        {
        }

        /// <summary>
        /// Frees the block only when this wrapper allocated it. Attached, borrowed memory is left
        /// to its owner.
        /// </summary>
        private void ReleaseWrapped()
        {
            if (m_Encapsulates)
            {
                unsafe
                {
                    PAICommon.Free(this.m_Wrapped);
                    // Clearing the ownership flag makes a second Dispose skip the free.
                    m_Encapsulates = false;
                }
            }
        }

        /// <summary>
        /// Points the wrapper at memory owned elsewhere. A zero pointer is ignored and leaves the
        /// state unchanged. Otherwise the wrapper is marked attached and non-owning, so Dispose
        /// will not free that memory.
        /// </summary>
        public void Attach(IntPtr ptr)
        {
            unsafe
            {
                if (ptr == IntPtr.Zero)
                {
                    GC.KeepAlive(this);
                }
                else
                {
                    m_Wrapped = ptr.ToPointer();
                    m_Attached = true;
                    // Borrowed memory must not be freed by this wrapper, so ownership is cleared
                    // even if it was set before.
                    m_Encapsulates = false;
                }
            }
        }

        /// <summary>
        /// True after a successful Attach, and set directly by the CPAIResourceDisplay constructor.
        /// CPAIInit, CPAIListInfo and CPAITokenInfo allocate their own blocks but leave this false.
        /// </summary>
        public bool Attached
        {
            get
            {
                return m_Attached;
            }
        }

        /// <summary>
        /// Sets the .NET Remoting lease for this MarshalByRefObject so a remote proxy stays valid
        /// for 60 minutes and each call extends it by another 60 minutes.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            System.Runtime.Remoting.Lifetime.ILease lease = (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();

            // Lease properties can only be changed while the lease is still in the Initial state,
            // so later calls return the lease unchanged.
            if (lease.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
            {
                TimeSpan sponsorshipTimeout = System.TimeSpan.FromMinutes(60);

                lease.InitialLeaseTime = sponsorshipTimeout;
                lease.SponsorshipTimeout = sponsorshipTimeout;

                TimeSpan renewOnCallTime = System.TimeSpan.FromMinutes(60);
                lease.RenewOnCallTime = renewOnCallTime;
            }

            System.GC.KeepAlive(this);
            return lease;
        }

        /// <summary>
        /// Start address of the native struct; null until Allocate or Attach sets it.
        /// </summary>
        protected unsafe void* m_Wrapped;

        /// <summary>
        /// True only while this wrapper allocated the block and is responsible for freeing it.
        /// </summary>
        protected bool m_Encapsulates;

        /// <summary>
        /// True once the wrapper refers to usable memory; CExpImpData, CPAIResourceDisplay,
        /// CPAIToken, CPAIFileOptions and CPAIResource accessors check it.
        /// </summary>
        protected bool m_Attached;

        protected CPAIWrapperBase()
        {
        }

        protected bool Encapsulates
        {
            get
            {
                return m_Encapsulates;
            }
        }

        /// <summary>
        /// Standard dispose pattern: managed cleanup runs only when disposing is true, and the
        /// native block is released on both paths.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseManaged();
            }

            ReleaseWrapped();
        }

        /// <summary>
        /// Explicit disposal: releases both kinds of resources and then suppresses finalization of
        /// the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Typed view of an attached export/import block that this class never allocates itself. The
    /// layout is a 16-character UTF-16 extension at offset 0, a 16-bit mode at 32, 16-bit flags at
    /// 34 and an int tag format at 36. While detached, getters return defaults and setters do
    /// nothing.
    /// </summary>
    public class CExpImpData : CPAIWrapperBase
    {
        /// <summary>
        /// 16 UTF-16 characters take 32 bytes, which is why the next field starts at offset 32.
        /// </summary>
        const int EXIM_EXT_MAX = 16;

        public CExpImpData()
            : base()
        {
        }

        public string Extension
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        return null;
                    }

                    // Reads a null-terminated UTF-16 string starting at offset 0.
                    return Marshal.PtrToStringUni((IntPtr)(m_Wrapped));
                }
            }

            set
            {
                unsafe
                {
                    if (Attached)
                    {
                        // Passes the field capacity of 16 characters to WriteString.
                        PAICommon.WriteString((char*)(m_Wrapped), value, EXIM_EXT_MAX);
                        GC.KeepAlive(this);
                    }
                }
            }
        }

        public enmMultiFileMode MultiFileMode
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        // Default returned when detached instead of touching memory.
                        return enmMultiFileMode.Separate;
                    }

                    // Reads 16 unsigned bits at offset 32 and converts them to the enum.
                    return (enmMultiFileMode)(*(ushort*)((byte*)m_Wrapped + 32));
                }
            }

            set
            {
                unsafe
                {
                    // Stores the value as a 16-bit write straight into offset 32.
                    if (Attached)
                    {
                        *(short*)((byte*)m_Wrapped + 32) = ((short)(value));
                    }
                }
            }
        }

        public unsafe ExpImpFlags Flags
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        // Default flag value returned when detached.
                        return ExpImpFlags.TrnLists;
                    }

                    // Offset 34 = 32 + 2, directly after the 16-bit mode field.
                    return (ExpImpFlags)(*(ushort*)((byte*)m_Wrapped + 34));
                }
            }

            set
            {
                unsafe
                {
                    if (Attached)
                    {
                        // Writes 16 bits at offset 34 through the PAICommon helper.
                        PAICommon.WriteShort((ushort*)((byte*)m_Wrapped + 34), (short)value);
                        GC.KeepAlive(this);
                    }
                }
            }
        }

        public int TagFormat
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        // -1 signals a detached wrapper.
                        return -1;
                    }

                    // Offset 36 = 34 + 2, directly after the 16-bit flags field.
                    return *(int*)((byte*)m_Wrapped + 36);
                }
            }

            set
            {
                unsafe
                {
                    if (Attached)
                    {
                        *(int*)((byte*)m_Wrapped + 36) = value;
                    }
                }
            }
        }
    }

    public class CPAICustomProperties : CPAIWrapperBase
    {
        public CPAICustomProperties()
            : base()
        {
        }
    }

    public class CPAIAddIn : CPAIWrapperBase
    {
        public CPAIAddIn()
            : base()
        {
        }
    }

    /// <summary>
    /// Allocates and owns its own initialization block. Language (16 bits) sits at 0, then
    /// IsRegistration at 4, Type at 8, Style at 12, Name at 16, InfoText at 176, Ident at 688,
    /// ReferFile at 848, FirstLoadType at 1360 and Events at 1364. The accessors check neither
    /// Attached nor null.
    /// </summary>
    public class CPAIInit : CPAIWrapperBase
    {
        /// <summary>
        /// 80 characters take 160 bytes, so Name at 16 ends at 176 and Ident at 688 ends at 848.
        /// </summary>
        const int PAI_MAX_NAME_LEN = 80;

        /// <summary>
        /// 256 characters take 512 bytes, so InfoText at 176 ends at 688 and ReferFile at 848 ends
        /// at 1360.
        /// </summary>
        const int PAI_MAX_INFO_LEN = 256;

        const int PAI_MAX_IDENT_LEN = 80;

        public CPAIInit()
            : base()
        {
            // If any step throws, ok stays false and the finally block frees the partly built
            // block before the exception leaves the constructor.
            bool ok = false;
            try
            {
                unsafe
                {
                    m_Wrapped = PAICommon.Allocate((uint)sizeof(PAISTRUCT_INIT));
                    // Set right after allocation so that the failure cleanup in finally actually
                    // frees the block.
                    m_Encapsulates = true;
                    // Writes default values into most fields. IsRegistration and Events are not
                    // written here, and Attached stays false.
                    Name = string.Empty;
                    InfoText = string.Empty;
                    Ident = string.Empty;
                    ReferFile = string.Empty;
                    Type = AddinType.Export;
                    Style = enmPAIStyle.None;
                    Language = 0;
                    FirstLoadType = LoadTypes.OnUse;
                }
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

        public bool IsRegistration
        {
            get
            {
                unsafe
                {
                    // Any nonzero int reads as true, not only 1.
                    if (*(int*)((byte*)m_Wrapped + 4) == 0)
                    {
                        return false;
                    }

                    return true;
                }
            }

            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 4) = value ? 1 : 0;
                }
            }
        }

        public string Name
        {
            get
            {
                unsafe
                {
                    // Name begins at byte 16, directly after the four leading numeric fields.
                    return Marshal.PtrToStringUni((IntPtr)((byte*)m_Wrapped + 16));
                }
            }

            set
            {
                unsafe
                {
                    PAICommon.WriteString((char*)((byte*)m_Wrapped + 16), value, PAI_MAX_NAME_LEN);
                    GC.KeepAlive(this);
                }
            }
        }

        public string InfoText
        {
            get
            {
                unsafe
                {
                    // 176 = 16 + 80 × 2 bytes of Name.
                    return Marshal.PtrToStringUni((IntPtr)((byte*)m_Wrapped + 176));
                }
            }

            set
            {
                unsafe
                {
                    PAICommon.WriteString((char*)((byte*)m_Wrapped + 176), value, PAI_MAX_INFO_LEN);
                    GC.KeepAlive(this);
                }
            }
        }

        public string Ident
        {
            get
            {
                unsafe
                {
                    // 688 = 176 + 256 × 2 bytes of InfoText.
                    return Marshal.PtrToStringUni((IntPtr)((byte*)m_Wrapped + 688));
                }
            }

            set
            {
                unsafe
                {
                    PAICommon.WriteString((char*)((byte*)m_Wrapped + 688), value, PAI_MAX_IDENT_LEN);
                    GC.KeepAlive(this);
                }
            }
        }

        public string ReferFile
        {
            get
            {
                unsafe
                {
                    // 848 = 688 + 80 × 2 bytes of Ident.
                    return Marshal.PtrToStringUni((IntPtr)((byte*)m_Wrapped + 848));
                }
            }

            set
            {
                unsafe
                {
                    // ReferFile reuses the 256-character info limit.
                    PAICommon.WriteString((char*)((byte*)m_Wrapped + 848), value, PAI_MAX_INFO_LEN);
                    GC.KeepAlive(this);
                }
            }
        }

        public AddinType Type
        {
            get
            {
                unsafe
                {
                    // Type is the int at offset 8.
                    return (AddinType) (*(int*)((byte*)m_Wrapped + 8));
                }
            }

            set
            {
                unsafe
                {
                    PAICommon.WriteInt((uint*)((byte*)m_Wrapped + 8), (int)value);
                    GC.KeepAlive(this);
                }
            }
        }

        public enmPAIStyle Style
        {
            get
            {
                unsafe
                {
                    // Style is the int at offset 12.
                    return (enmPAIStyle) (*(int*)((byte*)m_Wrapped + 12));
                }
            }

            set
            {
                unsafe
                {
                    PAICommon.WriteInt((uint*)((byte*)m_Wrapped + 12), (int)value);
                    GC.KeepAlive(this);
                }
            }
        }

        public short Language
        {
            get
            {
                unsafe
                {
                    // Reads 16 unsigned bits at offset 0 and casts them to short, so stored values
                    // above 32767 come back negative; for example 0x8000 reads as -32768.
                    return (short)(*(ushort*)((PAISTRUCT_INIT*)m_Wrapped));
                }
            }

            set
            {
                unsafe
                {
                    PAICommon.WriteShort((ushort*)((PAISTRUCT_INIT*)m_Wrapped), value);
                    GC.KeepAlive(this);
                }
            }
        }

        public unsafe LoadTypes FirstLoadType
        {
            get
            {
                unsafe
                {
                    // 1360 = 848 + 256 × 2 bytes of ReferFile.
                    return (LoadTypes)(*(int*)((byte*)m_Wrapped + 1360));
                }
            }

            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 1360) = (int)value;
                }
            }
        }

        public unsafe ElnemexEvent Events
        {
            get
            {
                unsafe
                {
                    // Events is the int directly after FirstLoadType, at 1364.
                    return (ElnemexEvent) (*(int*)((byte*)m_Wrapped + 1364));
                }
            }

            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 1364) = (int)value;
                }
            }
        }
    }

    /// <summary>
    /// Allocates and owns its own resource display block. The layout is Name at 0 and Ident at 64
    /// (32 UTF-16 characters each), then int ID at 128, Type at 132 and Flags at 136.
    /// </summary>
    public class CPAIResourceDisplay : CPAIWrapperBase
    {
        /// <summary>
        /// 32 characters take 64 bytes: Name spans 0 to 63, and Ident spans 64 to 127.
        /// </summary>
        const int _MAX_LEN_RESOURCEDISPLAY_NAME = 32;

        const int _MAX_LEN_RESOURCEDISPLAY_IDENT = 32;

        public CPAIResourceDisplay()
            : base()
        {
            // If anything fails after allocation, the finally block frees the block.
            bool ok = false;
            try
            {
                unsafe
                {
                    m_Wrapped = PAICommon.Allocate((uint)sizeof(PAISTRUCT_RESOURCEDISPLAY));
                    m_Encapsulates = true;
                    // Marked attached so that the Attached-guarded setters below actually write
                    // the defaults; without this, initialization would silently do nothing.
                    m_Attached = true;
                    Name = string.Empty;
                    Ident = string.Empty;
                    ID = 0;
                    Type = ResourceDisplayType.Default;
                    Flags = ResourceDisplayFlags.SourceList;
                }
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

        public string Name
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        return null;
                    }

                    return Marshal.PtrToStringUni((IntPtr)(m_Wrapped));
                }
            }

            set
            {
                unsafe
                {
                    if (Attached)
                    {
                        PAICommon.WriteString((char*)(m_Wrapped), value, _MAX_LEN_RESOURCEDISPLAY_NAME);
                        GC.KeepAlive(this);
                    }
                }
            }
        }

        public string Ident
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        return null;
                    }

                    return Marshal.PtrToStringUni((IntPtr)((byte*)m_Wrapped + 64));
                }
            }

            set
            {
                unsafe
                {
                    if (Attached)
                    {
                        PAICommon.WriteString((char*)((byte*)m_Wrapped + 64), value, _MAX_LEN_RESOURCEDISPLAY_IDENT);
                        GC.KeepAlive(this);
                    }
                }
            }
        }

        public int ID
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        // -1 signals a detached wrapper.
                        return -1;
                    }

                    // Offset 128 = 64 + 32 × 2 bytes of Ident.
                    return *(int*)((byte*)m_Wrapped + 128);
                }
            }

            set
            {
                unsafe
                {
                    if (Attached)
                    {
                        *(int*)((byte*)m_Wrapped + 128) = (value);
                    }
                }
            }
        }

        public ResourceDisplayType Type
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        // Unlike Name, Ident and ID, which return defaults, a detached Type read
                        // throws ArgumentException.
                        throw new System.ArgumentException();
                    }

                    return (ResourceDisplayType)(*(int*)((byte*)m_Wrapped + 132));
                }
            }

            set
            {
                unsafe
                {
                    if (Attached)
                    {
                        *(int*)((byte*)m_Wrapped + 132) = (int)value;
                    }
                }
            }
        }

        public unsafe ResourceDisplayFlags Flags
        {
            get
            {
                unsafe
                {
                    if (!Attached)
                    {
                        // A detached Flags read also throws ArgumentException.
                        throw new System.ArgumentException();
                    }

                    return (ResourceDisplayFlags) (*(int*)((byte*)m_Wrapped + 136));
                }
            }

            set
            {
                unsafe
                {
                    if (Attached)
                    {
                        *(int*)((byte*)m_Wrapped + 136) = (int)value;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Typed view of a glossary block that must come from Attach, since no constructor allocates
    /// it; the accessors check neither Attached nor null. The layout is Path at 0 (256 characters =
    /// 512 bytes), ints at 512, 516, 520 and 524, StateMessage at 528 (80 characters = 160 bytes),
    /// then ints at 688 and 692.
    /// </summary>
    public class CPAIGlossary : CPAIWrapperBase
    {
        public string Path
        {
            get
            {
                unsafe
                {
                    return Marshal.PtrToStringUni((IntPtr)m_Wrapped);
                }
            }

            set
            {
                unsafe
                {
                    const int _MAX_PATH = 256;
                    // Passes a 256-character capacity, which fills bytes 0 to 511 before Context
                    // at 512.
                    PAICommon.WriteString((char*)m_Wrapped, value, _MAX_PATH);
                    GC.KeepAlive(this);
                }
            }
        }

        public unsafe GlossaryContext Context
        {
            get
            {
                unsafe
                {
                    // Context at 512 directly follows the 512-byte Path buffer.
                    return (GlossaryContext)(*(int*)((byte*)m_Wrapped + 512));
                }
            }
            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 512) = (int)value;
                }
            }
        }

        public unsafe TranslationType TransType
        {
            get
            {
                unsafe
                {
                    return (TranslationType) (*(int*)((byte*)m_Wrapped + 516));
                }
            }

            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 516) = (int)value;
                }
            }
        }

        public unsafe bool Enabled
        {
            get
            {
                unsafe
                {
                    // Only the exact value 1 reads as true; for example 2 reads as false, unlike
                    // CPAIInit.IsRegistration, which treats any nonzero value as true.
                    return *(int*)((byte*)m_Wrapped + 520) == 1;
                }
            }

            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 520) = value ? 1: 0;
                }
            }
        }

        public unsafe GlossaryState State
        {
            get
            {
                unsafe
                {
                    return (GlossaryState) (*(int*)((byte*)m_Wrapped + 524));
                }
            }

            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 524) = (int)value;
                }
            }
        }

        public string StateMessage
        {
            get
            {
                unsafe
                {
                    // StateMessage follows the four ints: 512 + 4 × 4 = 528.
                    return Marshal.PtrToStringUni((IntPtr)((byte*)m_Wrapped + 528));
                }
            }

            set
            {
                unsafe
                {
                    const int _MAX_MESSAGE = 80;
                    PAICommon.WriteString((char*)((byte*)m_Wrapped + 528), value, _MAX_MESSAGE);
                    GC.KeepAlive(this);
                }
            }
        }

        public bool Open
        {
            get
            {
                unsafe
                {
                    // Offset 688 = 528 + 80 × 2 bytes of StateMessage; as with Enabled, only 1
                    // reads as true.
                    return *(int*)((byte*)m_Wrapped + 688) == 1;
                }
            }

            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 688) = value ? 1 : 0;
                }
            }
        }

        public unsafe int Size
        {
            get
            {
                unsafe
                {
                    // Size is the int directly after Open.
                    return *(int*)((byte*)m_Wrapped + 692);
                }
            }

            set
            {
                unsafe
                {
                    *(int*)((byte*)m_Wrapped + 692) = (value);
                }
            }
        }
    }

    public partial class CPAIProject : CPAIWrapperBase
    {
        public CPAIProject()
            : base()
        {
        }

        /// <summary>
        /// Convenience overload that passes an empty string as the fourth argument of the full
        /// Import.
        /// </summary>
        public int Import(string format, string filepath, ImportFlags flags)
        {
            return Import(format, filepath, flags, "");
        }
    }

    public partial class CPAIToken : CPAIWrapperBase
    {
        public CPAIToken()
            : base()
        {
        }

        /// <summary>
        /// Converts the enum to its int value and forwards to the int-keyed SetProperty.
        /// </summary>
        public int SetProperty(enmTokenProperties name, byte[] value)
        {
            return this.SetProperty((int)name, value);
        }                                              


        public int SetProperty(enmTokenProperties name, int value)
        {
            return this.SetProperty((int)name, value);
        }

        public int SetProperty(enmTokenProperties name, string value)
        {
            return this.SetProperty((int)name, value);
        }        


        /// <summary>
        /// The DefineProperty overloads pass name, value and flags unchanged to DefinePropertyG,
        /// which takes either an int or a string name.
        /// </summary>
        public int DefineProperty(int name, byte[] value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(int name, int value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(int name, string value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(string name, byte[] value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(string name, int value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(string name, string value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public object GetProperty(enmTokenProperties prop)
        {
            // Uses the default selection type and then goes through the Attached check in the
            // two-argument overload.
            return GetProperty(prop, PropSelectionType.Default);
        }

        /// <summary>
        /// Returns null for a detached token instead of calling through; otherwise forwards with
        /// the enum converted to int.
        /// </summary>
        public object GetProperty(enmTokenProperties prop, PropSelectionType select)
        {
            if (!Attached)
            {
                return null;
            }

            return GetProperty((int)prop, select);
        }

        public object GetProperty(int name)
        {
            return GetProperty(name, PropSelectionType.Default);
        }

        public object GetProperty(string name)
        {
            return GetProperty(name, PropSelectionType.Default);
        }

        public string GetText()
        {
            // Casts the property result to string, so a null result passes through and a
            // non-string value throws InvalidCastException.
            return (string)GetProperty(enmTokenProperties.Text);
        }

        public void SetText(string text)
        {
            // The return code of SetProperty is discarded.
            SetProperty(enmTokenProperties.Text, text);
        }

        public string GetDescription()
        {
            // Uses 0 as the argument of the one-parameter GetDescription.
            return GetDescription(0);
        }
    }

    public class CPAITokenSelection : CPAIWrapperBase
    {
        public CPAITokenSelection()
            : base()
        {
        }
    }

    /// <summary>
    /// Allocates and owns its own list info block but leaves Attached false. The layout is int ID
    /// at 0, 16-bit Lang1 at 4 and Lang2 at 6, int CodePage1 at 8 and CodePage2 at 12, then
    /// LangCode1 at 16 and LangCode2 at 32 (8 characters each). Every accessor throws CPAIException
    /// when the block pointer is null.
    /// </summary>
    public class CPAIListInfo : CPAIWrapperBase
    {
        public CPAIListInfo()
            : base()
        {
            // If any default assignment throws, the finally block frees the block.
            bool ok = false;
            try
            {
                unsafe
                {
                    m_Wrapped = PAICommon.Allocate((uint)sizeof(PAISTRUCT_LISTINFO));
                    m_Encapsulates = true;
                    // These setters check only for a null pointer, not Attached, so they work on
                    // the freshly allocated block.
                    CodePage1 = 0;
                    CodePage2 = 0;
                    LangCode1 = "";
                    LangCode2 = "";
                    Lang1 = 0;
                    Lang2 = 0;
                    ID = 0;
                }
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

        public int ID
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    // A null block is reported as a CPAIException with no error code.
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    return *(int*)p;
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(int*)p = (value);
                }
            }
        }

        public short Lang1
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    // Reads unsigned 16 bits and casts them to short, so a stored 0xFFFF comes
                    // back as -1.
                    return (short)(*(ushort*)((byte*)p + 4));
                }
            }

            // Stores the short as ushort, which keeps its bit pattern; for example -1 is stored as
            // 0xFFFF and reads back as -1.
            set
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(ushort*)((byte*)p + 4) = ((ushort)(value));
                }
            }
        }

        public short Lang2
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    // Lang2 is the 16-bit field at offset 6, directly after Lang1.
                    return (short)(*(ushort*)((byte*)p + 6));
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(ushort*)((byte*)p + 6) = ((ushort)(value));
                }
            }
        }

        public int CodePage1
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    // CodePage1 at 8 follows the two 16-bit language fields (4 + 2 + 2).
                    return *(int*)((byte*)p + 8);
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(int*)((byte*)p + 8) = (value);
                }
            }
        }

        public int CodePage2
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    return *(int*)((byte*)p + 12);
                }
            }
            set
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(int*)((byte*)p + 12) = (value);
                }
            }
        }

        public string LangCode1
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    // Reads a null-terminated UTF-16 string starting at offset 16.
                    return Marshal.PtrToStringUni((IntPtr)(((byte*)p + 16)));
                }
            }
            set
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    // 8 characters take 16 bytes, so LangCode1 at 16 ends exactly where LangCode2
                    // at 32 begins.
                    const int _LANGCODE_MAX = 8;
                    PAICommon.WriteString((char*)((byte*)p + 16), value, _LANGCODE_MAX);
                    GC.KeepAlive(this);
                }
            }
        }

        public string LangCode2
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    return Marshal.PtrToStringUni((IntPtr)(((byte*)p + 32)));
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_LISTINFO* p;
                    p = (PAISTRUCT_LISTINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    const int _LANGCODE_MAX = 8;
                    PAICommon.WriteString((char*)((byte*)p + 32), value, _LANGCODE_MAX);
                    GC.KeepAlive(this);
                }
            }
        }
    }

    /// <summary>
    /// Allocates and owns its own token info block without writing any field and leaves Attached
    /// false. The layout is ints at 0, 4 and 8, 16-bit fields at 12 and 14, Info at 16 (120
    /// characters = 240 bytes), then int Flags at 256. Every accessor throws CPAIException on a
    /// null pointer.
    /// </summary>
    public class CPAITokenInfo : CPAIWrapperBase
    {
        const int PAI_INFO_MAX_LENGTH = 120;

        public CPAITokenInfo()
            : base()
        {
            // On failure after allocation, the finally block frees the block.
            bool ok = false;
            try
            {
                unsafe
                {
                    m_Wrapped = PAICommon.Allocate((uint)sizeof(PAISTRUCT_TOKENINFO));
                    m_Encapsulates = true;
                }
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

        public int Number
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    return *(int*)p;
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(int*)p = (value);
                }
            }
        }

        public int ExtNumber
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    return *(int*)((byte*)p + 4);
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(int*)((byte*)p + 4) = (value);
                }
            }
        }

        /// <summary>
        /// Obsolete spelling that forwards both reads and writes to InFilter.
        /// </summary>
        [System.ObsoleteAttribute("Use InFilter", false)]
        public bool InFiler
        {
            get
            {
                return InFilter;
            }
            set
            {
                InFilter = value;
            }
        }

        public bool InFilter
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    // Any nonzero value at offset 8 reads as true; writing stores 1 or 0.
                    if (*(int*)((byte*)p + 8) == 0)
                    {
                        return false;
                    }

                    return true;
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(int*)((byte*)p + 8) = value ? 1 : 0;
                }
            }
        }

        public enmResType ResType
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    // ResType is read as 16 unsigned bits at offset 12, and CtrlType follows at
                    // 14.
                    return (enmResType)(*(ushort*)((byte*)p + 12));
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(enmResType*)((byte*)p + 12) = value;
                }
            }
        }

        public enmCtrlType CtrlType
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    return (enmCtrlType)(*(ushort*)((byte*)p + 14));
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(enmCtrlType*)((byte*)p + 14) = value;
                }
            }
        }

        public string Info
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    return Marshal.PtrToStringUni((IntPtr)(((byte*)p + 16)));
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }
                    // 120 characters take 240 bytes, so Info at 16 ends at 256, where Flags
                    // begins.
                    PAICommon.WriteString((char*)((byte*)p + 16), value, PAI_INFO_MAX_LENGTH);
                    GC.KeepAlive(this);
                }
            }
        }

        public enmTokenFlags Flags
        {
            get
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    // Flags is the int at offset 256, right after the Info buffer.
                    return (enmTokenFlags)(*(int*)((byte*)p + 256));
                }
            }

            set
            {
                unsafe
                {
                    PAISTRUCT_TOKENINFO* p;
                    p = (PAISTRUCT_TOKENINFO*)m_Wrapped;
                    if (p == null)
                    {
                        throw new CPAIException();
                    }

                    *(int*)((byte*)p + 256) = (int)value;
                }
            }
        }
    }

    public partial class CPAIFileOptions : CPAIWrapperBase
    {
        public CPAIFileOptions()
            : base()
        {
        }

        /// <summary>
        /// Returns null for a detached wrapper; otherwise forwards with the enum converted to int.
        /// </summary>
        public object GetProperty(CustFileProperty prop)
        {
            if (!Attached)
            {
                return null;
            }

            return GetProperty((int)prop);
        }

        public object GetProperty(enmFOProperties prop)
        {
            // Converts enmFOProperties to CustFileProperty by numeric value, so the two enums must
            // use the same numbers for the same property.
            return GetProperty((CustFileProperty)prop);
        }
    }

    public partial class CPAIStringList : CPAIWrapperBase
    {
        public CPAIStringList()
            : base()
        {
        }

        /// <summary>
        /// The FindResource overloads turn enum types into int and forward to FindResourceG; the
        /// two-argument forms pass null as the parent.
        /// </summary>
        public CPAIResource FindResource(int type, int name, CPAIResource parent)
        {
            return FindResourceG(type, name, parent);
        }

        public CPAIResource FindResource(enmPredefinedResourceTypes type, int name, CPAIResource parent)
        {
            return FindResourceG((int)type, name, parent);
        }

        public CPAIResource FindResource(string type, int name, CPAIResource parent)
        {
            return FindResourceG(type, name, parent);
        }

        public CPAIResource FindResource(int type, string name, CPAIResource parent)
        {
            return FindResourceG(type, name, parent);
        }

        public CPAIResource FindResource(enmPredefinedResourceTypes type, string name, CPAIResource parent)
        {
            return FindResourceG((int)type, name, parent);
        }

        public CPAIResource FindResource(string type, string name, CPAIResource parent)
        {
            return FindResourceG(type, name, parent);
        }

        /// <summary>
        /// Same as the three-argument form with a null parent.
        /// </summary>
        public CPAIResource FindResource(int type, int name)
        {
            return FindResourceG(type, name, null);
        }

        public CPAIResource FindResource(enmPredefinedResourceTypes type, int name)
        {
            return FindResourceG((int)type, name, null);
        }

        public CPAIResource FindResource(string type, int name)
        {
            return FindResourceG(type, name, null);
        }

        public CPAIResource FindResource(int type, string name)
        {
            return FindResourceG(type, name, null);
        }

        public CPAIResource FindResource(enmPredefinedResourceTypes type, string name)
        {
            return FindResourceG((int)type, name, null);
        }

        public CPAIResource FindResource(string type, string name)
        {
            return FindResourceG(type, name, null);
        }

        public string GetDescription()
        {
            // Uses 0 as the argument of the one-parameter GetDescription.
            return GetDescription(0);
        }

    }

    public partial class CPAIResource : CPAIWrapperBase
    {
        public CPAIResource()
            : base()
        {
        }

        public int GetTokenCount()
        {
            // Unboxes the property result as int; a detached resource gets null from GetProperty,
            // and unboxing null throws NullReferenceException.
            return (int)GetProperty(enmDefaultResourceProperties.TokenCount);
        }

        /// <summary>
        /// The DefineProperty overloads pass their arguments unchanged to DefinePropertyG with
        /// either an int or a string name.
        /// </summary>
        public int DefineProperty(int name, byte[] value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(int name, int value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(int name, string value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(string name, byte[] value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(string name, int value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        public int DefineProperty(string name, string value, PropertyFlags flags)
        {
            return DefinePropertyG(name, value, flags);
        }

        /// <summary>
        /// Returns null when detached; otherwise converts the enum to int and forwards.
        /// </summary>
        public object GetProperty(enmDefaultResourceProperties prop, PropSelectionType select)
        {
            if (!Attached)
            {
                return null;
            }

            return GetProperty((int)prop, select);
        }

        /// <summary>
        /// Uses the default selection type and then goes through the Attached check above.
        /// </summary>
        public object GetProperty(enmDefaultResourceProperties prop)
        {
            return GetProperty(prop, PropSelectionType.Default);
        }

        public object GetProperty(int name)
        {
            return GetProperty(name, PropSelectionType.Default);
        }

        public object GetProperty(string name)
        {
            return GetProperty(name, PropSelectionType.Default);
        }

        /// <summary>
        /// The HandleSubResource overloads convert an enum resource type to int and forward to
        /// HandleSubResourceG with the name, language id and flags unchanged.
        /// </summary>
        public CPAIResource HandleSubResource(enmPredefinedResourceTypes restype, int resname, int langid, int flags)
        {
            return HandleSubResourceG((int)restype, resname, langid, flags);
        }

        public CPAIResource HandleSubResource(enmPredefinedResourceTypes restype, string resname, int langid, int flags)
        {
            return HandleSubResourceG((int)restype, resname, langid, flags);
        }

        public CPAIResource HandleSubResource(int restype, int resname, int langid, int flags)
        {
            return HandleSubResourceG(restype, resname, langid, flags);
        }

        public CPAIResource HandleSubResource(int restype, string resname, int langid, int flags)
        {
            return HandleSubResourceG(restype, resname, langid, flags);
        }

        public CPAIResource HandleSubResource(string restype, int resname, int langid, int flags)
        {
            return HandleSubResourceG(restype, resname, langid, flags);
        }

        public CPAIResource HandleSubResource(string restype, string resname, int langid, int flags)
        {
            return HandleSubResourceG(restype, resname, langid, flags);
        }

        /// <summary>
        /// The HandleInternalSubResource overloads convert an enum resource type to int and forward
        /// to HandleInternalSubResourceG with the name and resource data unchanged.
        /// </summary>
        public CPAIResource HandleInternalSubResource(enmPredefinedResourceTypes restype, int resname, CPAIResData resdata)
        {
            return HandleInternalSubResourceG((int)restype, resname, resdata);
        }
        public CPAIResource HandleInternalSubResource(enmPredefinedResourceTypes restype, string resname, CPAIResData resdata)
        {
            return HandleInternalSubResourceG((int)restype, resname, resdata);
        }

        public CPAIResource HandleInternalSubResource(int restype, int resname, CPAIResData resdata)
        {
            return HandleInternalSubResourceG(restype, resname, resdata);
        }

        public CPAIResource HandleInternalSubResource(int restype, string resname, CPAIResData resdata)
        {
            return HandleInternalSubResourceG(restype, resname, resdata);
        }

        public CPAIResource HandleInternalSubResource(string restype, int resname, CPAIResData resdata)
        {
            return HandleInternalSubResourceG(restype, resname, resdata);
        }

        public CPAIResource HandleInternalSubResource(string restype, string resname, CPAIResData resdata)
        {
            return HandleInternalSubResourceG(restype, resname, resdata);
        }
    }
}

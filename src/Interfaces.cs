using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing;

using Pass.AddIn.Core;

namespace Pass.AddIn.Core
{
	// Interfaces

	/// <summary>Interface describing methods applicable to a generic add-in.</summary>
	public interface IPAINetAddInBase
	{
		/// <summary>
		/// Get ready to load add-in. This method is called after the name of the
		/// assembly, which shall be loaded, has been configured in the registry.
		/// </summary>
		int LoadAddIn();

		/// <summary>Initialize add-in.
		/// </summary>
		/// <param name="init">initialisation data: application version, address 
		///	of error handle, system directories, registry key</param>
		/// <param name="apptools">access to application tools, e.g. to read and write
		///	workbench and string list files</param>
		/// <param name="addin">addin-related functions (datapages...)</param>
		int Initialize(CPAIInit init, CPAIApplicationTools apptools, CPAIAddIn addin);

		/// <summary>Menu item "Setup" was selected.
		/// </summary>
		int Setup();

		/// <summary>Unload DLL, free allocated resources.
		/// </summary>
		int Exit();

		/// <summary>
		/// Returns the text for error code <c>err</c>.
		/// </summary>
		/// <param name="err">Error code, which shall be converted.</param>
		/// <param name="text">Returns converted error code.</param>
		/// <returns></returns>
		int GetErrorText(long err, ref string text);

		/// <summary>
		/// Aborts a running function (like e.g. Import or Export).
		/// </summary>
		/// <param name="cookie">Cookie originally sent with export or import call.</param>
		/// <returns></returns>
		int AbortFunction(int cookie);

		/// <summary>
		/// This function is called, when Elnemex shall export all settings of this
		/// add-in, e.g. to exchange them with other users.
		/// </summary>
		/// <param name="filepath">Target file path</param>
		/// <param name="reason">Export reason flags</param>
		/// <returns></returns>
		int ExportSettings(string filepath, enmExpSettingsReasons reason);

		/// <summary>
		/// This function is called, when Elnemex shall import all settings of this
		/// add-in.
		/// </summary>
		/// <param name="filepath">Source file path</param>
		/// <param name="reason">Import reason flags</param>
		/// <returns></returns>
		int ImportSettings(string filepath, enmExpSettingsReasons reason);

		/// <summary>
		/// Return the toolbar icon for the specified command.
		/// </summary>
		/// <param name="id">ID of the desired icon.</param>
		/// <param name="bLarge">True for large icon.</param>
		/// <returns></returns>
		IntPtr GetIconHandle(string id, [MarshalAs(UnmanagedType.U1)] bool bLarge);

		/// <summary>
		/// Process an add-in macro command sent via CPAIApplicationTools.SendMessageFromApplication.
		/// Example VB:
		///
		///	Function MacroXYZ()
		///		Dim ptl As New CPAIApplicationTools
		///		Dim result As Long
		///		result = ptl.SendMessageFromApplication("MacroOne", 1, "Test")
		///	End Function
		/// </summary>
		/// <param name="command">Should be the name of the add-in macro (e.g. "MacroOne").</param>
		/// <param name="lPar">First additional (optional) parameter.</param>
		/// <param name="strPar">Second additional (optional) parameter.</param>
		/// <returns></returns>
		int OnMacroMessage(string command, int lPar, string strPar);
	}

	/// <summary>Interface for custom controls shown in a resource editor.</summary>
	public interface IPAINetCustomControls
	{
		/// <summary>
		/// Members return int status codes that the host reads back; the bool-out results here are
		/// ref parameters.
		/// </summary>
		int Destroy();
		/// <summary>
		/// DLUToPixels crosses as a single byte (UnmanagedType.U1). rect is passed by ref, so the
		/// converted values come back in it.
		/// </summary>
		int MapDialogRect(ref Rectangle rect, [MarshalAs(UnmanagedType.U1)] bool DLUToPixels);
		int GetCtrlRect(int inx, ref Rectangle rect, enmCtrlRectQueryType type);
		int GetEditFlags(int inx, ref enmCtrlEditFlags flags);
		int UpdateCtrl(int inx, UpdateCtrlFlags flags);
		int GetInfoData(ref CPAICCInfo info);
		/// <summary>
		/// The pointer arguments come as lparam first, then wparam; implementations must bind them
		/// by this order. cancel is a ref, so a value set here reaches the caller.
		/// </summary>
		int OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel);
		int UpdateVisibility();
		/// <summary>
		/// redraw is a ref result: what the implementation leaves in it is what the caller reads
		/// back.
		/// </summary>
		int OnSelChange(CPAITokenSelection tokensel, ref bool redraw);
		int IsRightToLeft(int inx, ref bool isRightToLeft);
		int OnTextInput(CPAITokenSelection toksel, string text);
		int OnFilterToken(int inx, ref bool display);
		void FlushData();
		void OnClose();
	}

	/// <summary>Interface for a custom resource editor.</summary>
	public interface IPAINetCustomEditor
	{
		int Destroy();
		int GetInfoData(ref CPAICEInfo info);
		Size GetSize();
		int OnSelChange(CPAITokenSelection tokensel, ref bool redraw);
		int OnWindowMessage(int msg, IntPtr lparam, IntPtr wparam, ref bool cancel);
		int Paint(int hdc);
		int OnSize(Size size);
		int UpdateCtrl(int inx, UpdateCtrlFlags flags);
		int OnTextInput(CPAITokenSelection toksel, string text);
		int OnFilterToken(int inx, ref bool display);
		void FlushData();
		void OnClose();
	}

	/// <summary>Interface creating custom controls and custom editors.</summary>
	public interface IPAINetCustomGUI
	{
		/// <summary>
		/// form is passed by ref, so an implementation may replace the Form the caller holds.
		/// </summary>
		IPAINetCustomControls CreateCustomControls(CPAIResourceEditor editor, CPAIResource resource, ref Form form);
		IPAINetCustomEditor CreateCustomEditor(CPAIResourceEditor editor, CPAIResource resource);
	}

	/// <summary>Interface providing custom property definitions.</summary>
	public interface IPAINetCustomProperties
	{
		int GetPropertyDefinitions(object[] names, CPAIPropertyDefinitions propdefs);
	}

	/// <summary>Interface for custom resource handling.</summary>
	public interface IPAINetCustomResource
	{
		/// <summary>
		/// These return long, unlike the int results of the other add-in interfaces.
		/// </summary>
		long RscCheckType(object restype, CPAIResData resdata);
		long RscScan(object restype, CPAIResource resource, CPAIResData resdata, int action);
		/// <summary>
		/// name, tagstrLeft and tagstrRight are outputs for the tag at index.
		/// </summary>
		long GetCommonTag(int index, ref string name, ref string tagstrLeft, ref string tagstrRight, int reason, int flags);
	}

	/// <summary>Interface receiving project and token events.</summary>
	public interface IPAINetEvents
	{
		/// <summary>
		/// Both event callbacks return uint rather than the int used by IPAINetAddInBase.
		/// </summary>
		uint OnProjectEvent(ElnemexEvent ev, CPAIProject project);
		uint OnTokenEvent(ElnemexEvent ev, CPAIProject project, CPAIToken token);
	}

	/// <summary>Interface for export and import add-ins.</summary>
	public interface IPAINetExportImport
	{
		/// <summary>
		/// IExportWriterEx implements the returned interface with members that all return 0.
		/// </summary>
		IPAINetExportWriter GetExportWriter();
		int GetExpImpData(CExpImpData eximpdata);
		int Import(string filename, CPAIImport import);
	}

	/// <summary>Interface writing exported string lists.</summary>
	public interface IPAINetExportWriter
	{
		int Write(string filename, CPAIStringList stringlist, CPAIExportOptions expoptions);
		int Open(string filename);
		int Close(string filename);
		int Destroy();
	}

	/// <summary>Interface for external projects.</summary>
	public interface IPAINetExtProject
	{
		uint Connect(CPAIProject project);
		uint GetInfo(CPAIExtProject data);
		/// <summary>
		/// checkout crosses as a single byte (U1), as do the other bool parameters marked this way.
		/// </summary>
		uint OpenFiles(string fileId, [MarshalAs(UnmanagedType.U1)] bool checkout, string targetFolder, int cookie);
		uint Close();
		uint StoreFiles(string fileid, [MarshalAs(UnmanagedType.U1)] bool checkout, string folder, int cookie);
		uint CheckInFile(string fileid);
	}

	/// <summary>Interface for external tools.</summary>
	public interface IPAINetExternalTools
	{
		IPAINetExtProject ToolOpenExtProject(string openId);
	}

	/// <summary>
	/// The host's (Elnemex's) side of the wrappers' calls, set in PAICommon.Host. Each method takes
	/// the native pointer (GetPtr()) of the object it acts on; an object it returns is a pointer too,
	/// IntPtr.Zero for none.
	/// </summary>
	public interface IPAINetHost
	{
		int Import(IntPtr project, string format, string filepath, ImportFlags flags, string options);
		object GetProperty(IntPtr obj, object name, PropSelectionType select);
		int SetProperty(IntPtr obj, object name, object value);
		int DefineProperty(IntPtr obj, object name, object value, PropertyFlags flags);
		string GetDescription(IntPtr obj, int flags);
		IntPtr FindResource(IntPtr stringlist, object type, object name, IntPtr parent);
		IntPtr HandleResource(IntPtr owner, object type, object name, int langid, int flags);
		IntPtr HandleInternalResource(IntPtr owner, object type, object name, IntPtr resdata);
		/// <summary>
		/// CPAICustomFile.CreateResDataFromFile reaches this with no data, size 0 and copy true,
		/// then fills the result with ReadFromFile; that empty case has to be accepted.
		/// </summary>
		IntPtr CreateResData(IntPtr customfile, byte[] data, int size, [MarshalAs(UnmanagedType.U1)] bool copy);
		int ReadFromFile(IntPtr resdata, string filepath);
		string GetEditionString(IntPtr apptools, EditionStringTypes type);
		/// <summary>
		/// The short CPAIApplicationTools overloads pass null for origin and properties, so both
		/// may arrive here as null.
		/// </summary>
		uint SendTerminology(IntPtr apptools, IntPtr addin, int cookie, int from, int len, string source, string trans, string origin, Dictionary<string, string> properties);
		/// <summary>
		/// The shortest SendTranslation overload sends match 100 with null srcstr and origin.
		/// </summary>
		uint SendTranslation(IntPtr target, IntPtr addin, int cookie, string trnstr, string srcstr, int match, string origin, Dictionary<string, string> properties);
		uint SendConcordance(IntPtr target, IntPtr addin, int cookie, string srcstr, int from, int len, string trnstr, int match, string origin, Dictionary<string, string> properties);
		/// <summary>
		/// The four-argument CPAIImport.Translate always passes state 0.
		/// </summary>
		int Translate(IntPtr import, int number, int extnumber, int flags, string text, int state);
		/// <summary>
		/// The two-argument CPAITokenCheck.ErrorOutput always passes warning false.
		/// </summary>
		uint ErrorOutput(IntPtr checker, IntPtr token, string text, [MarshalAs(UnmanagedType.U1)] bool warning);
		int GetResourceType(IntPtr info);
		int GetData(IntPtr info, ref string filepath, ref bool temporary);
		int GetTokenTextPosition(IntPtr info, IntPtr token, ref int line, ref int col, ref int len);
		/// <summary>
		/// Takes the native pointer of the object to release, like every other member here.
		/// </summary>
		int Destroy(IntPtr obj);
	}

	/// <summary>Interface for glossary translations.</summary>
	public interface IPAINetGlossaryTranslations
	{
		IPAINetGlossaryTranslator GetGlossaryTranslator();
	}
}

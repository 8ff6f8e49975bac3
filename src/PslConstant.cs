using System;
using System.IO;
using System.Windows.Forms;

using Pass.AddIn.Core;

namespace Pass.AddIn.Core
{
	/// <summary>
	/// List of Elnemex constants.
	/// Contains constants like e.g. add-in properties with ids, which are needed to exchange
	/// data between the Elnemex application and add-ins.
	/// </summary>
	public class PslConstant
	{
		#region Elnemex constants

		/// Version number expected as second parameter by AddInBase::Initialize()
		public const int PAI_VERSION = 71;

		// Version number expected as fifth parameter in CPAIAddIn::Act2GetDataProcList(); version 6.0
		// Version number expected as second parameter by IPAIExportWriter::Initialize(); version 6.3
		// Version number expected as second parameter by IPAIExportWriter2::Initialize(); version 6.3
		public const int PAI_VERSION_EXPORT = 72;

		// Version number expected as second parameter by IPAIImport::Initialize() and
		// AddIn::Act3ImportStart()
		public const int PAI_VERSION_IMPORT = 71;

		// Version number expected as fifth parameter in ExchDataCustomRsc::Act3CheckType the first and fourth
		// parameter in ExchDataCustomRsc::Act3Scan(); version 5.0
		public const int PAI_VERSION_CUSTOMRSC = 71;

		// Version number expected as fifth parameter in ExchDataCustomRsc::Act3CheckType the first and fourth
		// parameter in ExchDataCustomRsc::Act3Scan(); version 6.3
		public const int PAI_VERSION_CUSTOMPARSER = 71;

		// Version number expected as fifth parameter in ExchDataCustomProp::Act3SetProperty; | version 6.3
		public const int PAI_VERSION_TRANSLATE = 71;

		// Version number expected as second parameter by AddInBase::SpellCheck(); version 2.6
		public const int PAI_VERSION_SPELLCHECK = 71;

		// Version number expected as second parameter by IPAISegmenter::Initialize(); version 4.0
		public const int PAI_VERSION_SEGMENTER = 71;

		// Version number expected as second parameter by AddInBase::Initialize() in tools version 5.9
		public const int PAI_VERSION_TOOLS = 71;

		// Attribute IDs ///////////////////////////////////////////////////////////

		/// <summary>ATID_EMPTYRSC_DLL: Filename of empty RSC-DLL.
		/// </summary>
		public const Int32 ATPROP_EMPTYRSC_DLL		=	-1;

		/// <summary>ATID_PSL_VERSION: version number of Elnemex.
		/// </summary>
		public const Int32 ATPROP_PSL_VERSION		=	-2;

		/// <summary>ATID_PSL_BUILD: build number of Elnemex.
		/// </summary>
		public const Int32 ATPROP_PSL_BUILD			=	-3;

		// user settings
		/// <summary>ATID_USER_NAME: user name
		/// </summary>
		public const Int32 ATPROP_USER_NAME			=	-4;
		/// <summary>ATID_USER_FULLNAME: user full name.
		/// </summary>
		public const Int32 ATPROP_USER_FULLNAME		=	-5;
		/// <summary>ATID_USER_COMMENT: user comment.
		/// </summary>
		public const Int32 ATPROP_USER_COMMENT		=	-6;
		/// <summary>ATID_EDITION: Elnemex edition (V700)
		/// </summary>
		public const Int32 ATPROP_EDITION			=	-7;

		#endregion

		#region Add-in property IDs

		/// <summary>
		/// These carry the same values as AIProperties.Path and AIProperties.Folder, so change both
		/// together or the two forms will name different properties. As const fields they are
		/// copied into every assembly that compiles against them, and a changed value only reaches
		/// a caller once that caller is rebuilt.
		/// </summary>
		public const int AIPROP_PATH = -1;
		public const int AIPROP_FOLDER = -2;

		#endregion

		#region Project property IDs

		/// <summary>
		/// Project property IDs reuse the small negative numbers of the add-in, token and resource
		/// lists. For example, -1 is the folder here but the token number under TPROP_NUMBER. An ID
		/// only has a meaning together with the kind of object it is used for, so never compare IDs
		/// across these lists.
		/// </summary>
		public const int PPROP_FOLDER = -1;
		public const int PPROP_NAME = -2;
		public const int PPROP_ALLOWSETUP = -3;
		public const int PPROP_PRJ_EXPORTED = -4;
		public const int PPROP_PRJ_EXPORT_ID = -5;
		public const int PPROP_TRANS_COUNT = -6;
		public const int PPROP_TRANSLATED_COUNT = -7;
		public const int PPROP_REVIEW_COUNT = -8;
		public const int PPROP_TRANS_RATE = -9;
		public const int PPROP_RUNTIME_ID = -10;

		#endregion

		#region Token property IDs

		/// <summary>
		/// Token property IDs are matched by value, not by their place in this list, and they are
		/// not contiguous. -4, -41, -43 and -46 are not assigned here, and -52 is listed between
		/// -20 and -21. A loop that counts down from TPROP_NUMBER to some last ID would therefore
		/// visit numbers that are not listed.
		/// </summary>
		public const int TPROP_NUMBER = -1;
		public const int TPROP_TEXT = -2;
		public const int TPROP_OLDTEXT = -3;
		public const int TPROP_ID = -5;
		public const int TPROP_EXTID = -6;
		public const int TPROP_CLASS = -7;
		public const int TPROP_STYLE = -8;
		public const int TPROP_EXSTYLE = -9;
		public const int TPROP_CTL_X = -10;
		public const int TPROP_CTL_Y = -11;
		public const int TPROP_CTL_CX = -12;
		public const int TPROP_CTL_CY = -13;
		/// <summary>
		/// Most state IDs run from -14 to -22, but TPROP_STATE_INVISIBLE (-44),
		/// TPROP_STATE_MULTILINE (-51) and TPROP_STATE_PRETRANSLATED (-52) lie outside that run. A
		/// range test of -22..-14 does not cover every state ID.
		/// </summary>
		public const int TPROP_STATE_NEW = -14;
		public const int TPROP_STATE_READONLY = -15;
		public const int TPROP_STATE_CHANGED = -16;
		public const int TPROP_STATE_HIDDEN = -17;
		public const int TPROP_STATE_CORRECTION = -18;
		public const int TPROP_STATE_COORDCHANGED = -19;
		public const int TPROP_STATE_REVIEW = -20;
		public const int TPROP_STATE_PRETRANSLATED = -52;
		public const int TPROP_STATE_TRANSLATED = -21;
		public const int TPROP_STATE_TAGGED = -22;
		public const int TPROP_CTL_PARENT = -23;
		public const int TPROP_FONT = -24;
		public const int TPROP_CTL_TOGGLE_ALIGNMENT = -25;
		public const int TPROP_CTL_MIRROR = -26;
		public const int TPROP_CTL_MIRROR_THIS = -27;
		public const int TPROP_INDEX = -28;
		public const int TPROP_CTL_CUSTOMDIALOG = -29;
		public const int TPROP_CTL_CUSTOMFONT = -30;
		public const int TPROP_VARIABLE_ID = -31;
		public const int TPROP_COMMENT = -32;
		public const int TPROP_MAXLENGTH = -33;
		/// <summary>
		/// Shares its value -34 with RSCPROP_DO_SEGMENT in the resource list.
		/// </summary>
		public const int TPROP_DO_SEGMENT = -34;
		public const int TPROP_SEGMENT_NUMBER = -35;
		public const int TPROP_IS_FONT_TOKEN = -36;
		public const int TPROP_TAGMODE = -37;
		public const int TPROP_CTL_GROUP = -38;
		/// <summary>
		/// TPROP_CTL_OPTIMAL_CX and TPROP_CTL_OPTIMAL_CY (-39, -40) are separate IDs from
		/// TPROP_CTL_CX and TPROP_CTL_CY (-12, -13). Reading one pair never yields the other.
		/// </summary>
		public const int TPROP_CTL_OPTIMAL_CX = -39;
		public const int TPROP_CTL_OPTIMAL_CY = -40;
		public const int TPROP_MATCH_RATE = -42;
		public const int TPROP_STATE_INVISIBLE = -44;
		public const int TPROP_STATECOLOR = -45;
		public const int TPROP_TM_ID = -47;
		public const int TPROP_TEXT_NOTAG = -48;
		public const int TPROP_TEXT_EDITTAG = -49;
		public const int TPROP_TRANS_COMMENT = -50;
		public const int TPROP_STATE_MULTILINE = -51;

		#endregion

		#region Resource property IDs

		/// <summary>
		/// Resource property IDs run from -1 to -5, then from -20 to -28, then -34. The values -6
		/// to -19 and -29 to -33 are not assigned in this list.
		/// </summary>
		public const int RSCPROP_TOKENCOUNT = -1;
		public const int RSCPROP_RESTYPE = -2;
		public const int RSCPROP_RESNAME = -3;
		public const int RSCPROP_NORMTYPE = -4;
		public const int RSCPROP_FIRSTTOKENINDEX = -5;
		public const int RSCPROP_CUSTOM_CONTROLS = -20;
		public const int RSCPROP_CUSTOM_EDITOR = -21;
		public const int RSCPROP_USE_AMPERSAND = -22;
		public const int RSCPROP_USE_UNDERSCORE = -23;
		public const int RSCPROP_LINKED_FONT = -24;
		public const int RSCPROP_BINARY_DATA = -25;
		public const int RSCPROP_STATE_TRANSLATED = -26;
		public const int RSCPROP_STATE_READONLY = -27;
		public const int RSCPROP_STATE_HIDDEN = -28;
		/// <summary>
		/// Takes -34, the same value as TPROP_DO_SEGMENT, instead of the next value after -28.
		/// </summary>
		public const int RSCPROP_DO_SEGMENT = -34;

		#endregion

		#region File Ids

		/// <summary>File type identifier for user RSC/DLL-file
		/// </summary>
		public const int RESFILE_PROJECT = 0x01;			// open, save-as, replace
		/// <summary>File type identifier for user RSC/DLL-file
		/// </summary>
		public const int RESFILE_SOURCELIST = 0x02;			// open, save-as, replace
		/// <summary>File type identifier for user RSC/DLL-file
		/// </summary>
		public const int RESFILE_STRINGLIST = 0x03;			// open, save-as, replace
		/// <summary>File type identifier for user RSC/DLL-file
		/// </summary>
		public const int RESFILE_DELETEONUPDATE = 0x0100;	// in conj. with save-as

		#endregion

		#region Check Options

		/// <summary>Tab count in the translation does not match the number of tabs in the 
		///	source language text
		/// </summary>
		public const int TCO_NUMTABS		= 0x01000001;

		/// <summary>'&' count in the translation does not match the number of '&' in the source 
		/// language text (beginning characters of the string, which do not belong to any word,
		/// like e.g. in a Windows menu string, are not counted).
		/// </summary>
		public const int TCO_MNEMONIC1	=	0x01000002;

		/// <summary>'&' count in the translation does not match the number of '&' in the source 
		/// language text (beginning characters of the string, which do not belong to any word,
		/// like e.g. in a Windows menu string, are counted).
		/// </summary>
		public const int TCO_MNEMONIC2	=	0x01000004;

		/// <summary>A word was found, which begins and ends with a parenthesis and for which
		///	no translation could be found. This is considered an error, no warning.
		/// </summary>
		public const int TCO_EMPTY1		=	0x01000008;

		/// <summary>A word was found, which begins with a parenthesis and for which
		///	no translation could be found. This is considered an error, no warning.
		/// </summary>
		public const int TCO_EMPTY2		=	0x01000010;

		/// <summary>Spaces do not match (spaces are blanks and non-breaking spaces).
		/// </summary>
		public const int TCO_SPACES		=	0x01000040;

		/// <summary>Text length exceeds maximum text length of control.
		///	(Note: Errors in this catagory will often indicate wrongly edited
		///	control positions in a dialog resource. Please do not disable this
		///	check category until you have ensured that your translations really
		///	will fit into your dialogs.)
		/// </summary>
		public const int TCO_TEXTLENGTH	=	0x01000100;  

		/// <summary>Words are not spelled correctly in translation.
		/// </summary>
		public const int TCO_SPELLING	=	0x01000200;

		/// <summary>Characters in translation do not match codepage specified in 
		///	project settings.
		/// </summary>
		public const int TCO_CODEPAGE	=	0x01000400;

		/// <summary>Translations do not match terminology of global termbase.
		/// </summary>
		public const int TCO_TERMINOLOGY =	0x01000800;

		/// <summary>Translations contain blocked words of global termbase.
		/// </summary>
		public const int TCO_BLOCKEDWORD =	0x01001000;

		/// <summary>Consistency or substring errors.
		/// </summary>
		public const int TCO_CONSISTENCY =	0x01002000;

		/// <summary>All printf checks were enabled.
		/// </summary>
		public const int TCO_PRINTF_ALL	=	0x01004000;

		/// <summary>All formatmessage checks were enabled.
		/// </summary>
		public const int TCO_FORMATMESSAGE_ALL = 0x01008000;

		/// <summary>Translation length exceeds maximum length of message box.
		/// </summary>
		public const int TCO_TEXTLENGTH_MB	= 0x01010000;

		/// <summary>An accelerator in a menu item is missing. (Different menus 
		/// in an application may use the same keyboard accelerators only if this does not lead to
		/// ambiguities. If an add-in detects that a menu is purely horizontal, errors of this type
		/// may be ignored.)
		/// </summary>
		public const int TCO_MENUACC	= 0x02000001;

		/// <summary>A mnemonic in a menu item is missing.
		/// </summary>
		public const int TCO_MENUMNEMONIC		= 0x02000002;

		/// <summary>Two controls of the same dialogue overlap only partially. Note that this check is
		///	primarily used to check the quality of the source file and probably not useful in translation
		///	control.
		/// </summary>
		public const int TCO_CTRLSIZE		= 0x03000001;

		/// <summary>One of the control overlaps or exceeds the dialogue window in size. Note that this check is
		///	primarily used to check the quality of the source file and probably not useful in translation
		///	control.
		/// </summary>
		public const int TCO_CTRLOVERLAP	= 0x03000002;

		/// <summary>One of the controls is located completely outside of the dialog box. Note that this check is
		///	primarily used to check the quality of the source file and probably not useful in translation
		///	control.
		/// </summary>
		public const int TCO_CTRLOUTSIDE	= 0x03000004;

		/// <summary>
		/// A mnemonic in a dialog box is missing.
		/// </summary>
		public const int TCO_CTRLMNEMONIC	= 0x03000008;

		/// <summary>Hardcoded '&' in source file.
		/// </summary>
		public const int TCO_CHECKSRC			= 0x03000010;

		/// <summary>An invalid accelerator was specified in a menu item.
		/// </summary>
		public const int TCO_ACCINVALID	= 0x04000001;

		/// <summary>A duplicate accelerator was specified in a menu item.
		/// </summary>
		public const int TCO_ACCDUPLICATE = 0x04000002;

		/// <summary>Syntax of % parameters is not equal to source language.
		/// </summary>
		public const int TCO_PRINTF = 0x05000001;

		/// <summary>Syntax of FormatMessage parameters is not equal to source language.
		/// </summary>
		public const int TCO_FORMATMESSAGE	= 0x05000002;

		/// <summary>First user defined option. Defines 16 user check options (e.g. 1048576 = TCO_CUSTOM_0 ... 1048591 = TCO_CUSTOM_15)
		/// </summary>
		public const int TCO_CUSTOM_0 = 0x0100000;	
		/// <summary>
		/// Custom options are consecutive values, not bit flags: TCO_CUSTOM_n equals TCO_CUSTOM_0 +
		/// n. For example, TCO_CUSTOM_10 = 0x010000A = 1048586. TCO_CUSTOM_0 is written with seven
		/// hex digits, so 0x0100000 is 0x00100000, and the whole range 0x00100000..0x0010000F lies
		/// below 0x01000000. Every built-in check option above has a non-zero top byte (0x01 to
		/// 0x05), so no custom value can equal a built-in one.
		/// </summary>
		public const int TCO_CUSTOM_1 = 0x0100001;
		public const int TCO_CUSTOM_2 = 0x0100002;
		/// <summary>
		/// OR-ing two custom values yields another custom value: 0x0100001 | 0x0100002 = 0x0100003,
		/// which is TCO_CUSTOM_3. A set of custom options therefore cannot be held in one combined
		/// int.
		/// </summary>
		public const int TCO_CUSTOM_3 = 0x0100003;
		public const int TCO_CUSTOM_4 = 0x0100004;
		public const int TCO_CUSTOM_5 = 0x0100005;
		public const int TCO_CUSTOM_6 = 0x0100006;
		public const int TCO_CUSTOM_7 = 0x0100007;
		public const int TCO_CUSTOM_8 = 0x0100008;
		public const int TCO_CUSTOM_9 = 0x0100009;
		public const int TCO_CUSTOM_10 = 0x010000A;
		public const int TCO_CUSTOM_11 = 0x010000B;
		public const int TCO_CUSTOM_12 = 0x010000C;
		public const int TCO_CUSTOM_13 = 0x010000D;
		public const int TCO_CUSTOM_14 = 0x010000E;
		/// <summary>
		/// The built-in options reuse the same low bits across top-byte groups. TCO_NUMTABS is
		/// 0x01000001, TCO_MENUACC is 0x02000001 and TCO_CTRLSIZE is 0x03000001. Masking off the
		/// top byte loses which option was meant, so compare the full 32-bit value.
		/// </summary>
		public const int TCO_CUSTOM_15 = 0x010000F;

		#endregion

		#region HarvestResourceFile Flags

		/// <summary>HRF_MERGEWITHEXISTING: Merge with existing data in project? If an 
		///	identical string already exists in the project, it is not
		///	added again. Strings with differing IDs are always added again.
		/// </summary>
		public const int	HRF_MERGEWITHEXISTING =	0x0001;			// v4.0 new definition

		/// <summary>
		/// A single bit, 0x0002, distinct from HRF_MERGEWITHEXISTING (0x0001). A flags value
		/// holding both is 0x0003 and either bit can still be tested on its own.
		/// </summary>
		public const int	HRF_CHECKLANGUAGE	=	0x0002;			// v4.0 obsolete, not used anymore!

		#endregion

		#region SpellCheck Flags

		/// <summary>SPELLCHECK_NONE
		/// </summary>
		public const int SPELLCHECK_NONE		= 0;

		/// <summary>SPELLCHECK_QUERY
		/// </summary>
		public const int SPELLCHECK_QUERY       = 1;

		/// <summary>SPELLCHECK_DIALOG
		/// </summary>
		public const int SPELLCHECK_DIALOG      = 2;

		#endregion

		#region CPAIAddIn::Act3SpellCheck Flags

		/// <summary>SCF_CHECKONLY - Only check; do no start spell checker.
		/// </summary>
		public const int SCF_CHECKONLY			= 0x0001;

		/// <summary>SCF_NOAUTOCORRECTION - Options
		/// </summary>
		public const int SCF_NOAUTOCORRECTION	= 0x0002;

		/// <summary>SCS_OK -- The spell check has finished, no error was found.
		/// </summary>
		public const int SCS_OK					= 0;

		/// <summary>SCS_CORRECTED -- The spell check has finished, an error was found and
		///	corrected by the spell checker.
		/// </summary>       
		public const int SCS_CORRECTED			= 1;

		/// <summary>SCS_ERROR -- The spell check has finished, an error was found by the spell check.
		/// </summary>       
		public const int SCS_ERROR				= 2;

		/// <summary>SCS_ABORTED -- A running spell check (which you had called with SCF_CHECKONLY=0 was 
		///	aborted by the user.
		/// </summary>       
		public const int SCS_ABORTED				= 3;

		#endregion

		#region Property definitions

		/// <summary>PDT_UNDEFINED
		/// </summary>
		public const int PDT_UNDEFINED  = 0;

		/// <summary>PDT_STRING
		/// </summary>
		public const int PDT_STRING		= 1;

		/// <summary>PDT_INTEGER
		/// </summary>
		public const int PDT_INTEGER    = 2;

		/// <summary>PDT_BOOLEAN
		/// </summary>
		public const int PDT_BOOLEAN    = 3;

		/// <summary>PDT_FONT
		/// </summary>
		public const int PDT_FONT		= 4;

		/// <summary>PDT_RGB
		/// </summary>
		public const int PDT_RGB        = 5;

		/// <summary>PDT_CHOICE
		/// </summary>
		public const int PDT_CHOICE     = 6;

		/// <summary>PDT_BITFIELD
		/// </summary>
		public const int PDT_BITFIELD	= 7;

		/// <summary>PDT_CUSTOM
		/// </summary>
		public const int PDT_CUSTOM   = 99;

		/// <summary>PDF_READONLY
		/// </summary>
		public const int PDF_READONLY =		0x0001;

		/// <summary>PDF_HIDDEN
		/// </summary>
		public const int PDF_HIDDEN =		0x0002;

		/// <summary>PDF_CONSTANT
		/// </summary>
		public const int PDF_CONSTANT =		0x0004;

		/// <summary>PDF_SETUP
		/// </summary>
		public const int PDF_SETUP =		0x0008;

		#endregion

		#region Term match flags: CPAIBackEnd.Act3FindTermInText

		/// <summary>TMF_EXACT: Normal translation: Mind case and accents, words must
		///	be surrounded by whitespaces.
		/// </summary>
		public const int TMF_EXACT			= 0x0000;

		/// <summary>TMF_IGNORECASE: Ignore case (and ignore accents if they're not relevant in this language).
		/// </summary>
		public const int TMF_IGNORECASE		= 0x0001;

		/// <summary>TMF_IGNOREAMPERSAND: Ignore ampersands ('&').
		///	Note: Handle with care; this leads to
		///	lots of false positives!
		/// </summary>
		public const int TMF_IGNOREAMPERSAND        = 0x0002;

		/// <summary>TMF_IGNORESPACES: Ignore spaces in search string; ignore spaces
		///	inside text; do not require whitespace
		///	surrounding words.
		/// </summary>
		public const int TMF_IGNORESPACES           = 0x0004;

		/// <summary>TMF_IGNOREPUNCT: Ignore punctuation.
		/// </summary>
		public const int TMF_IGNOREPUNCT            = 0x0008;

		#endregion

		#region CPAIHeadTokenActions::Act3RecordSet

		/// <summary>HTF_GETCURRENTDATA: Obtain data from current token _after_ the
		///	changes made by the add-in.
		/// </summary>
		public const int HTF_GETCURRENTDATA       = 0x010000;

		#endregion

		#region Regular expression flags
		/// <summary>RFX_NOCASE: Do not differentiate upper case from
		///	lower case letters
		/// </summary>
		public const int RFX_NOCASE  =        0x0001;    // match case


		/// <summary>RFX_MULTILINE: Enable multiline mode (e.g. '[\r]'
		///	is equal '[\r\n]' in CCLAccent16(U).
		/// </summary>
		public const int RFX_MULTILINE =        0x0004;

		/// <summary>RFX_SINGLELINE: Handle ^- and $ specially in multi-line 
		///	regular expressions. In other words: '^' does not match '\n' and
		///	'$' does not match '\r\n' (as the other way around is actually the
		///	default behaviour of CCLAccent16(U))
		/// </summary>
		public const int RFX_SINGLELINE = (0x0008);

		/// <summary>RFX_RIGHTMOST: Find rightmost match
		/// </summary>
		public const int RFX_RIGHTMOST =		0x0010;

		/// <summary>RFX_NORMALIZE: Handle Unicode combining characters 
		///	(e.g. a will match '[lt]\203' if this flag is selected).
		/// </summary>
		public const int  RFX_NORMALIZE		= 0x0100;

		/// <summary>RFX_EXTENDED: Activate SmallFilter extensions {* ...*}{- ... -}.
		///	These can be used also with CCLAccent16(U).
		/// </summary>
		public const int RFX_EXTENDED = (0x0200);

		/// <summary>RFX_STORE_BACKREFS: Store back '\\1' references from left
		///	to the right for subsequent replacements.
		/// </summary>
		public const int	RFX_STORE_BACKREFS  = (0x010000);

		#endregion

		#region Update control flags

		/// <summary>UPD_NOUNDO: Do not register changes in undo buffer.
		/// </summary>
		public const int UPD_NOUNDO            = 0x0001;

		/// <summary>UPD_UNDOFOLLOW: Other changes may follow this change;
		///	note that this flag is ignored when you
		///	pass UPD_NOUNDO.
		/// </summary>
		public const int UPD_UNDOFOLLOW           = 0x0004;

		/// <summary>UPD_HISTORY: Register changes in history.
		/// </summary>
		public const int UPD_HISTORY         = 0x0008;

		/// <summary>UPD_ALLOWREPLICATE: Enable the replicate functionality.
		/// </summary>
		public const int UPD_ALLOWREPLICATE     = 0x0020;

		#endregion

		#region Custom file properties IDs

		/// <summary>CFPROP_ACTION: Action (Export(ExtendedExport) / Import)
		/// </summary>
		public const int CFPROP_ACTION = -1;

		/// <summary>CFPROP_SOURCEFILE: Source file
		/// </summary>
		public const int CFPROP_SOURCEFILE = -2;

		/// <summary>CFPROP_TARGETFILE: Target file
		/// </summary>
		public const int CFPROP_TARGETFILE = -3;

		/// <summary>CFPROP_EXTLANGCOUNT: Additional languages count
		/// </summary>
		public const int CFPROP_EXTLANGCOUNT = -4;

		/// <summary>CFPROP_SOURCELANGUAGE: Source language (project or file)
		/// </summary>
		public const int CFPROP_SOURCELANGUAGE = -5;

		/// <summary>CFPROP_TARGETLANGUAGE: Target language (project or file)
		/// </summary>
		public const int CFPROP_TARGETLANGUAGE = -6;

		/// <summary>CFPROP_SOURCECODEPAGE: Source codepage
		/// </summary>
		public const int CFPROP_SOURCECODEPAGE = -7;

		/// <summary>CFPROP_TARGETCODEPAGE: Target codepage
		/// </summary>
		public const int CFPROP_TARGETCODEPAGE = -8;

		/// <summary>CFPROP_SOURCETITLE: Title of target file
		/// </summary>
		public const int CFPROP_SOURCETITLE = -9;

		/// <summary>CFPROP_SOURCEOPT_MFC: MFC dialog resources was selected on import in source file settings
		/// </summary>
		public const int CFPROP_SOURCEOPT_MFC = -10;

		/// <summary>CFPROP_SOURCEOPT_PASSLIB: PassLib resources was selected on import in source file settings
		/// </summary>
		public const int CFPROP_SOURCEOPT_PASSLIB = -11;

		/// <summary>CFPROP_SOURCEOPT_EXTRACT_BITMAPS: build in bitmaps was selected on import in source file settings
		/// </summary>
		public const int CFPROP_SOURCEOPT_EXTRACT_BITMAPS = -12;

		/// <summary>CFPROP_SOURCEOPT_EXTRACT_ICONS: build in icons was selected on import in source file settings
		/// </summary>
		public const int CFPROP_SOURCEOPT_EXTRACT_ICONS = -13;

		/// <summary>CFPROP_SOURCEOPT_EXTRACT_BINARIES: build in binaries was selected on import in source file settings
		/// </summary>
		public const int CFPROP_SOURCEOPT_EXTRACT_BINARIES = -14;

		/// <summary>CFPROP_SOURCEOPT_FIRST: First source option
		/// </summary>
		public const int CFPROP_SOURCEOPT_FIRST = -19;

		/// <summary>CFPROP_SOURCEOPT_LAST: Last source option
		/// </summary>
		public const int CFPROP_SOURCEOPT_LAST = -10;

		/// <summary>CFPROP_TARGETOPT_KEEP_RSC: Keep RSC source in target files option
		/// </summary>
		public const int CFPROP_TARGETOPT_KEEP_RSC = -20;

		/// <summary>CFPROP_TARGETOPT_ORIGINAL_LANG: Keep original language option
		/// </summary>
		public const int CFPROP_TARGETOPT_ORIGINAL_LANG = -21;

		/// <summary>CFPROP_TARGETOPT_RSC_DLL: Generate localized RSC-DLL option
		/// </summary>
		public const int CFPROP_TARGETOPT_RSC_DLL = -22;

		/// <summary>CFPROP_TARGETOPT_TAG_VERSION: Tag version with language option
		/// </summary>
		public const int CFPROP_TARGETOPT_TAG_VERSION = -23;

		/// <summary>CFPROP_TARGETOPT_WRITE_LRM: Use visible indicators for line feeds and spaces option
		/// </summary>
		public const int CFPROP_TARGETOPT_WRITE_LRM = -24;

		/// <summary>CFPROP_TARGETOPT_KEEP_NEUTRAL: Keep neutral language option
		/// </summary>
		public const int CFPROP_TARGETOPT_KEEP_NEUTRAL = -25;

		/// <summary>CFPROP_TARGETOPT_FIRST: First target option
		/// </summary>
		public const int CFPROP_TARGETOPT_FIRST = -29;

		/// <summary>CFPROP_TARGETOPT_LAST: Last target option
		/// </summary>
		public const int CFPROP_TARGETOPT_LAST = -20;

		/// <summary>CFPROP_SOURCELANGCODEPAGE: Language code page
		/// </summary>
		public const int CFPROP_SOURCELANGCODEPAGE = -50;
		/// <summary>CFPROP_PARSER: Parser
		/// </summary>
		public const int CFPROP_PARSER = -51;

		/// <summary>CFPROP_EXTLANG_0: First additional codepage
		/// </summary>
		public const int  CFPROP_EXTLANG_0 = -1255;

		/// <summary>CFPROP_EXTLANG_MAX: Last additional codepage
		/// </summary>
		public const int  CFPROP_EXTLANG_MAX = -1000;

		#endregion

		#region Error codes

		/// <summary>
		/// These codes have the top bit set and are therefore negative as int. PAIERR_NO_FEATURE is
		/// 0x80040078, PAIERR_USERFIRST is 0x8004012C, PAIERR_EXCEPTION is 0x8004013C and
		/// PAIERR_APPDOMAIN is 0x8004013B. A C# hex literal such as 0x80040078 has type uint and
		/// needs an unchecked cast to int before it compares equal to these values.
		/// </summary>
		public const int PAIERR_NO_FEATURE = -2147221384;
		public const int PAIERR_USERFIRST = -2147221204;
		/// <summary>
		/// PAIERR_EXCEPTION is 16 above PAIERR_USERFIRST and PAIERR_APPDOMAIN is 15 above it.
		/// PAIERR_APPDOMAIN is the smaller value even though it is listed after PAIERR_EXCEPTION.
		/// </summary>
		public const int PAIERR_EXCEPTION = -2147221188;
		public const int PAIERR_APPDOMAIN = -2147221189;

		#endregion
	}
}

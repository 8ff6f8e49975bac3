using System;

namespace Pass.AddIn.Core
{
    /// <summary>
    /// Constants for the custom properties on FileContext interface
    /// </summary>
    public enum enmFOProperties : int
    {
        #region Predefined properties

        /// <summary>
        /// Action to perform - see enmParsingTypes
        /// used as string!
        /// </summary>
        [Obsolete("Use CustFileProperty.Action")]
        ACTION = -1,
        /// <summary>
        /// Source file full path name
        ///   used as string!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceFile")]
        SOURCEFILE = -2,
        /// <summary>
        /// Target file full path name
        /// used as string!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetFile")]
        TARGETFILE = -3,
        /// <summary>
        /// Extra Language number to generate, range: [1 - FO_ExtLangCount value]
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.ExtLangCount")]
        EXTLANGCOUNT = -4,
        /// <summary>
        /// Language to use for source, used as string!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceLanguage")]
        SOURCELANGUAGE = -5,
        /// <summary>
        /// Language used for the target, used as string!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetLanguage")]
        TARGETLANGUAGE = -6,
        /// <summary>
        /// Codepage of the source file
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceCodePage")]
        SOURCECODEPAGE = -7,
        /// <summary>
        /// Codepage of the target file
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetCodePage")]
        TARGETCODEPAGE = -8,
        /// <summary>
        /// Source file title string
        /// used as string!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceTitle")]
        SOURCETITLE = -9,
        /// <summary>
        /// Process dialog headers with "dyndlg.dll" - MFC - used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceOpt_Mfc")]
        SOURCEOPT_MFC = -10,
        /// <summary>
        /// Process dialog headers with "passlib.dll" - PPC - used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceOpt_Passlib")]
        SOURCEOPT_PASSLIB = -11,
        /// <summary>
        /// Extract bitmaps for editing (1|0)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceOpt_ExtractBitmaps")]
        SOURCEOPT_EXTRACT_BITMAPS = -12,
        /// <summary>
        /// Extract icons for editing (1|0)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceOpt_ExtractIcons")]
        SOURCEOPT_EXTRACT_ICONS = -13,
        /// <summary>
        /// Extract binaries for editing (1|0)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceOpt_ExtractBinaries")]
        SOURCEOPT_EXTRACT_BINARIES = -14,
        /// <summary>
        /// Lowest property used for the source option
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceOpt_First")]
        SOURCEOPT_FIRST = -19,
        /// <summary>
        /// Highest property used for the source option
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceOpt_Last")]
        SOURCEOPT_LAST = -10,
        /// <summary>
        /// Use source code page for handling multilingual file (1|0)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_KeepRsc")]
        TARGETOPT_KEEP_RSC = -20,
        /// <summary>
        /// Make one of the source language builds the target language build (1|0)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_OriginalLang")]
        TARGETOPT_ORIGINAL_LANG = -21,
        /// <summary>
        /// Generate target as an external DLL (1|0)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_RscDll")]
        TARGETOPT_RSC_DLL = -22,
        /// <summary>
        /// Handle string tag version level (1|2)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_TagVersion")]
        TARGETOPT_TAG_VERSION = -23,
        /// <summary>
        /// WriteLRM option not supported anymore! (1|0)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_WriteLRM")]
        TARGETOPT_WRITE_LRM = -24,
        /// <summary>
        /// Keep Neutral language resources only (1|0)
        /// used as integer!
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_KeepNeutral")]
        TARGETOPT_KEEP_NEUTRAL = -25,
        /// <summary>
        /// Lowest property used for the target option
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_First")]
        TARGETOPT_FIRST = -29,
        /// <summary>
        /// Highest property used for the target option
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_Last")]
        TARGETOPT_LAST = -20,
        /// <summary>
        /// Use source file language codepage, used as string!
        ///   </summary>
        [Obsolete("Use CustFileProperty.SourceLangCodePage")]
        SOURCELANGCODEPAGE = -50,
        /// <summary>
        /// File parsing DLL name. Used as string!
        /// </summary>
        [Obsolete("Use CustFileProperty.Parser")]
        PARSER = -51,
        /// <summary>
        /// Used for the first extra language name.
        /// Should be used as a base for extra language access!
        /// </summary>
        [Obsolete("Use CustFileProperty.ExtLang0")]
        EXTLANG_0 = -1255,
        /// <summary>
        /// Maximum extra language access value
        /// </summary>
        [Obsolete("Use CustFileProperty.ExtLangMax")]
        EXTLANG_MAX = -1000,
        #endregion
    }
    /// <summary>
    /// Handling flags for HandleToken and HandleTag, and maybe other places
    /// </summary>
    public enum enmHandleTokenFlags : int
    {
        /// <summary>
        /// Flag for HandleToken. Gets token text with updates but
        /// without specification of orientation - 13.12.2003
        /// </summary>
        GetCurrentData = 0x00010000,
        /// <summary>
        /// The alias shares the value 0x00010000 with GetCurrentData, so the two names are
        /// interchangeable at run time. A switch cannot list both as case labels, because C#
        /// rejects two case labels with the same constant.
        /// </summary>
        [Obsolete("Use GetCurrentData")] GETCURRENTDATA = GetCurrentData
    };

    /// <summary>
    /// Binary settings for the PropertyCustomAccess=FOCA_ control-sets
    /// </summary>
    public enum enmPAIStyle
    {
        /// <summary>
        /// The enum has no [Flags] attribute, so a combined value prints as a number: SetupData |
        /// NoDirectCheck is 5, and ToString() gives "5".
        /// </summary>
        None = 0,
        SetupData = 1,
        /// <summary>
        /// NoDirectCheck is 4, not 2, so it never overlaps SetupData (1) when the two are OR-ed
        /// together.
        /// </summary>
        NoDirectCheck = 4, 
#pragma warning disable CS0618 // Type or Member is obsolete
        /// <summary>
        /// This alias has the same value as SetupData (1). Enum.GetName or ToString on 1 may return
        /// either name, because .NET does not fix which of two equal members it picks.
        /// </summary>
        [Obsolete("Use SetupData")] PAISTYLE_SETUPDATA = SetupData,
#pragma warning restore CS0618 // Type or Member is obsolete
    }

    /// <summary>
    /// Hardcoded error codes from DRAIB!
    /// </summary>
    public enum enmParseCheck : uint
    {
        /// <summary>
        /// The enum is uint because these codes have the top bit set. Cast to int, 0x80041FAA
        /// becomes -2147213398, so compare them as uint or through this enum, never as signed
        /// numbers.
        /// </summary>
        CheckOK = 0x80041FAA,
        /// <summary>
        /// The three codes are consecutive (0x80041FAA, 0x80041FAB, 0x80041FAC). The summary marks
        /// them as fixed from outside, so renumbering them would break the match with the codes
        /// actually received.
        /// </summary>
        Duplicate = 0x80041FAB,
        MissingAddIn = 0x80041FAC,
        #region Deprecated
        /// <summary>
        /// The attribute carries a message only, so using these names gives warning CS0618, not an
        /// error. They compile to the same constants as the new names.
        /// </summary>
        [Obsolete("Use CheckOK")] PARSE_CHECKOK = CheckOK,
        [Obsolete("Use Duplicate")] PARSE_DUPLICATE = Duplicate,
        [Obsolete("Use MissingAddIn")] PARSE_MISSINGADDIN = MissingAddIn,
        #endregion Deprecated
    }
    /// <summary>
    /// Action parsing, used with {0}.
    /// Used as strings for {0}Action.
    /// </summary>
    public enum enmParsingTypes : int
    {
        /// <summary>
        /// Parse type NONE - PASS 2.8
        /// </summary>
        CheckFile = 0,
        /// <summary>
        /// Parse type INFO - PASS 2.8
        /// </summary>
        ListContent = 1,
        /// <summary>
        /// Parse type READREF
        /// </summary>
        ScanSource = 2,
        /// <summary>
        /// Parse type TRANS
        /// </summary>
        GenerateTarget = 3,
        /// <summary>
        /// Parse type WRITE
        /// </summary>
        ScanTarget = 4,
        /// <summary>
        /// Get source as of system time - PASS 2.8 data converter enhancement.
        /// Support getting modified time using an ADT for the system time stamp)
        /// </summary>
        GetSourceTime = 5, // 2.8.5b.2
        #region Deprecated
        /// <summary>
        /// Actions are used as strings, and each uppercase alias repeats a value above. Formatting
        /// a value with ToString may therefore yield the uppercase alias instead of the new name.
        /// Enum.GetValues also returns each of 0 to 5 twice, once per name, so code that lists the
        /// actions has to drop duplicates.
        /// </summary>
        [Obsolete("Use CheckFile")] CHECK_FILE = CheckFile,
        [Obsolete("Use ListContent")] LIST_CONTENT = ListContent,
        [Obsolete("Use ScanSource")] SCAN_SOURCE = ScanSource,
        [Obsolete("Use GenerateTarget")] GENERATE_TARGET = GenerateTarget,
        [Obsolete("Use ScanTarget")] SCAN_TARGET = ScanTarget,
        [Obsolete("Use GetSourceTime")] GET_SOURCE_TIME = GetSourceTime, // 2.8.5b.2
        #endregion Deprecated
    }
    /// <summary>
    /// Predefined resource types.
    /// </summary>
    public enum enmPredefinedResourceTypes : int
    {
        /// <summary>Cursor</summary>
        Cursor = 1,
        /// <summary>Bitmap</summary>
        Bitmap = 2,
        /// <summary>Icon</summary>
        Icon = 3,
        /// <summary>Menu</summary>
        Menu = 4,
        /// <summary>Dialog</summary>
        Dialog = 5,
        /// <summary>String</summary>
        String = 6, // string tables are received with another RTT_
        /// <summary>Fontdir</summary>
        FontDir = 7,
        /// <summary>Font</summary>
        Font = 8,
        /// <summary>Accellerator</summary>
        Accelerator = 9,
        /// <summary>RcData</summary>
        RcData = 10,
        /// <summary>Message table</summary>
        MessageTable = 11,
        /// <summary>Group cursor</summary>
        GroupCursor = 12,
        /// <summary>Group icon</summary>
        GroupIcon = 13,
        /// <summary>Version</summary>
        Version = 16,
        /// <summary>Dlginclude</summary>
        DlgInclude = 17,
        /// <summary>Plug and play</summary>
        PlugPlay = 19,
        /// <summary>VXD</summary>
        Vxd = 20,
        /// <summary>ANI cursor</summary>
        AniCursor = 21,
        /// <summary>ANI icon</summary>
        AniIcon = 22,
        /// <summary>HTML</summary>
        Html = 23,

        /// <summary>Dialog Init, not in Windows!</summary>
        DlgInit = 240, // Wird nicht von Windows benutzt.

        /// <summary>Toolbar, not in Windows</summary>
        ToolBar = 241, // Wird nicht von Windows benutzt.
        /// <summary>PASS specific - string table file</summary>
        PslStringTable = 230,
        /// <summary>PASS specific - resource icon file</summary>
        PslIconFile = 231,
        /// <summary>PASS specific - resource cursor file</summary>
        PslCursorFile = 232,
        /// <summary>PASS specific - resource bitmap file</summary>
        PslBitmapFile = 233,
        /// <summary>PASS specific - resource image file</summary>
        PslImageFile = 234,
    }
    /// <summary>
    /// AddIn 3.0 RFC1871
    /// Defines virtual for StoreResFile
    /// </summary>
    public enum enmResFileStoreType
    {
        /// <summary>
        /// Project, SourceList and StringList are plain values, not bits. StringList (3) equals
        /// Project | SourceList, so test them with ==, not with &amp;.
        /// </summary>
        Project = 0x01,
        SourceList = 0x02,
        StringList = 0x03,

        /// <summary>
        /// DeleteOnUpdate sits at 0x100, above the store type values, so it can be OR-ed onto one
        /// of them. StringList | DeleteOnUpdate is 0x103, and the low byte still holds 3.
        /// </summary>
        DeleteOnUpdate = 0x100,
        #region Deprecated
        [Obsolete("Use Project")] PROJECT = Project,
        [Obsolete("Use SourceList")] SOURCELIST = SourceList,
        [Obsolete("Use StringList")] STRINGLIST = StringList,
        [Obsolete("Use DeleteOnUpdate")] DELETEONUPDATE = DeleteOnUpdate,
        #endregion Deprecated
    }
    /// <summary>
    /// Resource file types
    /// </summary>
    public enum enmResType : ushort
    {
        /// <summary>
        /// The ushort base limits values to 0..65535, so a cast from a negative int wraps around.
        /// Menu 4, Dialog 5, String 6 and Version 16 carry the same numbers as in
        /// enmPredefinedResourceTypes. Abbr is 9, which is Accelerator in that enum, and User (0)
        /// has no counterpart there.
        /// </summary>
        User = 0,
        Menu = 4,
        Dialog = 5, // 2.7.2-2-11-16
        String = 6,
        Abbr = 9,
        Version = 16, // 2.9.0.58
        #region Deprecated
        [Obsolete("Use User")] TIRT_USER = User,
        [Obsolete("Use Menu")] TIRT_MENU = Menu,
        [Obsolete("Use Dialog")] TIRT_DIALOG = Dialog,
        [Obsolete("Use String")] TIRT_STRING = String,
        [Obsolete("Use Abbr")] TIRT_ABBR = Abbr,
        /// <summary>
        /// The old name of Version (16) is TIRT_VER, not TIRT_VERSION.
        /// </summary>
        [Obsolete("Use Version")] TIRT_VER = Version,
        #endregion Deprecated
    }
    /// <summary>
    /// This enum identifies property indices when using get/set "custom" properties.
    /// The functions are in FileResContext interface.
    /// </summary>
    public enum enmResourceProperties : int
    {
        /// <summary>
        /// The number of tokens in the token converter object (integer)
        /// </summary>
        Tokencount = -1, // tlen(Data);
        /// <summary>
        /// The resource type of the token in the converter object (short)
        /// </summary>
        ResType = -2, // Tres_Type
        /// <summary>
        /// The resource name/Id of the token in the converter object (integer or string)
        /// </summary>
        ResName = -3, // Tres_Name
        /// <summary>
        /// Where the token stands in a sequence of tokens
        /// </summary>
        NormType = -4, // Tres_NormType;
        /// <summary>
        /// Custom control set (string)
        /// </summary>
        CustomControls = -20, // PAI: added 03.01.2003
        /// <summary>
        /// Custom editor DLL (string)
        /// </summary>
        CustomEditor = -21, // see Master_Items.cSetEditorCustom and Master_Items.cGetEditorCustom
        /// <summary>
        /// Use ampersand (&amp;) (BOOLEAN!)
        /// </summary>
        UseAmpersand = -22, // BOOLEAN!
        /// <summary>
        /// Use Underscore (_) (BOOLEAN!)
        /// </summary>
        UseUnderscore = -23, // BOOLEAN!
        /// <summary>
        /// Use a linked font (string with {font,charset,charset} syntax?)
        /// </summary>
        LinkedFont = -24,
        /// <summary>
        /// Data is binary - not a string (BOOLEAN!)
        /// </summary>
        BinaryData = -25, // BOOLEAN!
        /// <summary>
        /// Status: The resource is translated?
        /// (BOOLEAN!)
        /// </summary>
        StateTranslated = -26, // BOOLEAN!
        /// <summary>
        /// Status: The resource is read-only?
        /// (BOOLEAN!)
        /// </summary>
        StateReadonly = -27, // BOOLEAN!
        /// <summary>
        /// Status: The resource is hidden?
        /// (BOOLEAN!)
        /// </summary>
        StateHidden = -28, // BOOLEAN!
        /// <summary>
        /// Segment this resource?
        /// (BOOLEAN!)
        /// </summary>
        DoSegment = -34,
        /// <summary>
        /// State that this resource has a sub-resource parser?
        /// </summary>
        FileParser = -44,
        /// <summary>
        /// State that this resource has a sub-resource parser?
        /// </summary>
        ResourceParser = -45,
        /// <summary>
        /// Is the name of the resource a path? PASS 2.7.3-x-x-28.2. BOOLEAN!
        /// </summary>
        NameIsPath = -46,
        /// <summary>
        /// Icon name/Id for display (string)
        /// </summary>
        Icon = -47,
        /// <summary>
        /// Group number/Id for display (string)
        /// </summary>
        Number = -48,
        #region Deprecated
        /// <summary>
        /// These aliases carry the same negative indices as the members above, so either name reads
        /// or writes the same custom property. Enum values are compiled into callers as constants,
        /// so changing a number here needs every caller rebuilt.
        /// </summary>
        [Obsolete("Use Tokencount")] TOKENCOUNT = Tokencount,
        [Obsolete("Use ResType")] RESTYPE = ResType,
        [Obsolete("Use ResName")] RESNAME = ResName,
        [Obsolete("Use NormType")] NORMTYPE = NormType,
        [Obsolete("Use CustomControls")] CUSTOM_CONTROLS = CustomControls, // PAI: added 03.01.2003
        [Obsolete("Use CustomEditor")] CUSTOM_EDITOR = CustomEditor, 
        [Obsolete("Use UseAmpersand")] USE_AMPERSAND = UseAmpersand, // BOOLEAN!
        [Obsolete("Use UseUnderscore")] USE_UNDERSCORE = UseUnderscore, // BOOLEAN!
        [Obsolete("Use LinkedFont")] LINKED_FONT = LinkedFont, 
        [Obsolete("Use BinaryData")] BINARY_DATA = BinaryData, // BOOLEAN!
        [Obsolete("Use StateTranslated")] STATE_TRANSLATED = StateTranslated, // BOOLEAN!
        [Obsolete("Use StateReadonly")] STATE_READONLY = StateReadonly, // BOOLEAN!
        [Obsolete("Use StateHidden")] STATE_HIDDEN = StateHidden, // BOOLEAN!
        /// <summary>
        /// DoSegment is -34 both here and in enmTokenProperties, but the two enums index different
        /// interfaces. A cast between them lands on an unrelated property: -47 is Icon here and
        /// TM_ID there.
        /// </summary>
        [Obsolete("Use DoSegment")] DO_SEGMENT = DoSegment,
        [Obsolete("Use FileParser")] FILE_PARSER = FileParser, 
        [Obsolete("Use ResourceParser")] RESOURCE_PARSER = ResourceParser, 
        [Obsolete("Use NameIsPath")] NAME_IS_PATH = NameIsPath, 
        [Obsolete("Use Icon")] ICON = Icon, 
        [Obsolete("Use Number")] NUMBER = Number, 
        #endregion Deprecated
    }
    /// <summary>
    /// Resource file scan, used with {0}OpenResFile.ScanType.
    /// </summary>
    public enum enmResourceScan : uint
    {
        /// <summary>
        /// Resource file scanner for the datafile. Default
        /// </summary>
        NoScan = 0x80041FB0,
        /// <summary>
        /// In-memory scanner. Scanner creates an internal copy of the resource file in memory.
        /// </summary>
        Memory = 0x80041FB1,
        /// <summary>
        /// Enumeration end-of-data marker.
        /// </summary>
        ScanError = 0x80041FB2, // MUST BE THE LAST ENUMERATION MEMBER!
        #region Deprecated
        [Obsolete("Use NoScan")] RSC_NOSCAN = NoScan,
        [Obsolete("Use Memory")] RSC_MEMORY = Memory,
        /// <summary>
        /// The aliases share the values 0x80041FB0 to 0x80041FB2, so their place in the source does
        /// not disturb the "last member" rule. ScanError stays the highest value, and
        /// Enum.GetValues, which sorts by unsigned magnitude, returns it last, twice, once per
        /// name.
        /// </summary>
        [Obsolete("Use ScanError")] RSC_SCANERROR = ScanError, // MUST BE THE LAST ENUMERATION MEMBER!
        #endregion Deprecated
    }
    /// <summary>
    /// I18N tag modes. Used as integer!
    /// </summary>
    public enum enmTagMode : int
    {
        /// <summary>
        /// No tag support
        /// </summary>
        NoTags,
        /// <summary>
        /// Text has tags
        /// </summary>
        HasTags,
        /// <summary>
        /// Text must have tags
        /// </summary>
        AlwaysTags,
    }
    /// <summary>
    /// Reasons for Call through HandleTag
    /// </summary>
    public enum enmTagReasons
    {
        /// <summary>
        /// Unknown reason.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Function is called during edit.
        /// </summary>
        Edit = 1,
        /// <summary>
        /// String is to be split to segments.
        /// </summary>
        Segmenting = 2,
        /// <summary>
        /// Translated string is to be reverted.
        /// </summary>
        Checking = 3,
        /// <summary>
        /// string is to be checked against spellings.
        /// </summary>
        SpellingCheck = 4,
        /// <summary>
        /// Split string is to be resolved to pure text (simulate by).
        /// </summary>
        Simulation = 5,
        /// <summary>
        /// Statistical count.
        /// </summary>
        Statistics = 6,
        /// <summary>
        /// Transform string tags to DRAIB format
        /// </summary>
        TransformTag = 7
    }
    /// <summary>
    /// Resource flags feature
    /// </summary>
    public enum enmTokenFlags : int
    {
        /// <summary>
        /// The values are powers of two, so the flags combine: Translated | Readonly is 6. Without
        /// [Flags], ToString on 6 prints "6" instead of the names.
        /// </summary>
        Mnemonic = 1, // TIF_MNEMONIC = 1,
        Translated = 2, // TIF_TRANSLATED = 2,
        Readonly = 4, // TIF_READONLY = 4,
        Hidden = 8, // TIF_HIDDEN = 8,
        #region Deprecated
        /// <summary>
        /// The old TIF_ names are the same numbers 1, 2, 4 and 8, so mixing old and new names in
        /// one expression gives the same bits.
        /// </summary>
        [Obsolete("Use Mnemonic")] TIF_MNEMONIC = Mnemonic, // 1,
        [Obsolete("Use Translated")] TIF_TRANSLATED = Translated, // 2,
        [Obsolete("Use Readonly")] TIF_READONLY = Readonly, // 4,
        [Obsolete("Use Hidden")] TIF_HIDDEN = Hidden, // 8,
        #endregion Deprecated
    }
    /// <summary>
    /// This enum identifies property indices when using get/set "custom" properties.
    /// The functions are in TranslationTokenContext interface.
    /// </summary>
    public enum enmTokenProperties : int
    {
        /// <summary>
        ///  (long)
        /// </summary>
        Number = -1, 
        /// <summary>
        ///  (long)
        /// </summary>
        Extnumber = -46,
        /// <summary>
        /// (string)
        /// </summary>
        Text = -2, 
        /// <summary>
        /// (string) PASS 2.7.3-x-x-12: Sticky translation in case strings are altered and relayout is needed
        /// </summary>
        OldText = -3,
        /// <summary>
        /// The ID property value (long)
        /// </summary>
        ID = -5, // long
        /// <summary>
        /// The ID/Name property value (string)
        /// </summary>
        ExtID = -6, 
        /// <summary>
        /// The class property value (string)
        /// </summary>
        Class = -7, 
        /// <summary>
        /// The Style property value (long)
        /// </summary>
        Style = -8,
        /// <summary>
        /// The Extended style property value (long)
        /// </summary>
        ExStyle = -9,
        /// <summary>
        /// These four indices hold the position and size of a control, each as a long. They run
        /// from -10 to -13 in the order X, Y, Cx, Cy.
        /// </summary>
        Ctl_X = -10, // long   Control's X/Y/Cx/Cy values
        Ctl_Y = -11, // long   
        Ctl_Cx = -12, // long   
        Ctl_Cy = -13, // long   
        /// <summary>
        /// Mark token as new in this file (BOOLEAN!)
        /// </summary>
        StateNew = -14, // BOOLEAN!
        /// <summary>
        /// The token is protected against text change (BOOLEAN!)
        /// </summary>
        StateReadOnly = -15, // BOOLEAN!
        /// <summary>
        /// Token has been changed (by the system/API ?) and must be translated (BOOLEAN!)
        /// </summary>
        StateChanged = -16, // BOOLEAN!
        /// <summary>
        /// Token is referenced by an other file uri feature and should not be shown (BOOLEAN!)
        /// </summary>
        StateHidden = -17, // BOOLEAN! 
        /// <summary>
        /// Mark this token as correction to a previous file version BOOLEAN!)
        /// </summary>
        StateCorrection = -18, // BOOLEAN! 
        /// <summary>
        /// Coor changed (BOOLEAN!)
        /// </summary>
        StateCoordChanged = -19, // BOOLEAN!
        /// <summary>
        /// The text of this token may not be ready yet (suspect, BOOLEAN!)
        /// </summary>
        StateReview = -20, // BOOLEAN!
        /// <summary>
        /// The text in this field has been pretranslated by a steros file (BOOLEAN!)
        /// </summary>
        StatePretranslated = -52,
        /// <summary>
        /// Text already translated (BOOLEAN!)
        /// </summary>
        StateTranslated = -21, // BOOLEAN!
        /// <summary>
        /// Special marks for sending tokens to other hosts and other usage. Like also the reference feature. (BOOLEAN!)
        /// </summary>
        StateBookmark = -22, // BOOLEAN! // "Tagged" in VB
        /// <summary>
        /// Entry is locked (BOOLEAN!)
        /// </summary>
        StateLocked = -41, // BOOLEAN!
        /// <summary>
        /// Entry has been removed from current data set
        /// BOOLEAN!
        /// </summary>
        StateDeleted = -43, // BOOLEAN!
        /// <summary>
        /// For controls         - the id of the parent control - long
        /// </summary>
        CtlParent = -23, // for controls 
        /// <summary>
        /// For controls - the ID of the preferred font (long)
        /// </summary>
        Font = -24, // for controls
        /// <summary>
        /// For controls- toggle RTL from RTL for language  (long + Flag CNTRL_TOGGELEFT = $01000000)
        /// </summary>
        CtlToggleAlignment = -25, // for controls
        /// <summary>
        /// For controls- move the control horizontally (Long: X)
        /// </summary>
        CtlMirror = -26,
        /// <summary>
        /// Mirror this control in a dialog at the current horizontal point. Added aspectability. (BOOLEAN!)
        /// </summary>
        CtlMirrorThis = -27, // BOOLEAN! 
        /// <summary>
        /// Token index
        /// </summary>
        Index = -28, // Index number
        /// <summary>
        /// For controls - the dialog ID of custom dialog (String!)
        /// </summary>
        CtlCustomDialog = -29, // Custom dialog ID - char*
        /// <summary>
        /// For controls- check tokens that "follow" this control (BOOLEAN!)
        /// </summary>
        CtlCustomFont = -30, // BOOLEAN!
        /// <summary>
        /// Used by font feature to access the font identifier (electronic free) (long)
        /// </summary>
        VariableID = -31, // 22.10.2003 (long)
        /// <summary>
        /// This string may possess notes/comments made by the parser (string)
        /// </summary>
        Comment = -32, // comment char* - PASS 2.8.3
        /// <summary>
        /// Maximum length allowed for this string (long)
        /// </summary>
        MaxLength = -33, // 2.9.1.e
        /// <summary>
        /// Maximum number of lines allowed for this string (long)
        /// </summary>
        MaxLines = -53,
        /// <summary>
        /// Segment this string token? (BOOLEAN!)
        /// </summary>
        DoSegment = -34, // 29.12.2003 segment this token
        /// <summary>
        /// An output parameter from tokenHandleTag tokenEditTag. The segment
        /// number of this token. Added for termina 19.1.2004. (long)
        /// </summary>
        SegmentNumber = -35, // 2.8.7.z
        /// <summary>
        /// Check this token against IS_FONT symbols. (long)
        /// </summary>
        IsFontToken = -36,
        /// <summary>
        /// Get/Set tag mode. Tag mode is 0 for none, 1 for support and 
        /// 2 for always there. (long - enmTagMode)
        /// </summary>
        TagMode = -37, // 20.9.2004
        /// <summary>
        /// used in ERGO for handling patterns. Preserved for future releases. As a safe guard, the 
        /// group integer is incremented (long)
        /// </summary>
        Group = -38, // 21.11.2005 Functional field, used by ERGO
        /// <summary>
        /// Suggested optimal size reported back from Constitution (int)
        /// </summary>
        CtlOptimal_Cx = -39,
        /// <summary>
        /// Suggested optimal size reported back from Constitution (int)
        /// </summary>
        CtlOptimal_Cy = -40,
        /// <summary>
        /// Field for a property used by PropertyMixtureManager. Value is
        /// between 0.0 and 100.0 (double)
        /// </summary>
        PropMatchRate = -42, // 0.0 -> 100.00 used by PropertyMixtureManager
        /// <summary>
        /// Token is dynamicially hidden/visible. (BOOLEAN!)
        /// </summary>
        StateInvisible = -44,
        /// <summary>
        /// Used in Master_Items for decision making (BOOLEAN!)
        /// </summary>
        StateColor = -45, // Used in Master_Items for decision making
        /// <summary>
        /// Only TMX status report. (String!)
        /// </summary>
        TM_ID = -47, // TMX Status report only
        /// <summary>
        /// Read/Write text without tags (String!)
        /// </summary>
        TextNoTag = -48, // Text written without tags - AdvProofread 
        /// <summary>
        /// Read token in edit mode?
        /// </summary>
        TextInlinePattern = -57, // RFC 1998 TokenInlinePattern
        /// <summary>
        /// Add new enums. 3.4.1.5 - Read text with editing tags (String!)
        /// </summary>
        TextEditTag = -49, // Read text with editing tags
        /// <summary>
        /// Text can be hinted with a comment to the translator. (String!)
        /// </summary>
        TransComment = -50, // 09.08.2008
        /// <summary>
        /// PreCheck says token is multiline (BOOLEAN!)
        /// </summary>
        StateMultiline = -51, // 23.10.2008

        /// <summary>
        /// GetParserComment response will be freed by project
        /// </summary>
        ParserComment = -54, // Server default, will be overwritten by the Project                                    

        /// <summary>
        /// GetProjectComment response will be freed by project       
        /// </summary>
        ProjectComment = -55, // Project default, will be overwritten with the Project prop.

        /// <summary>
        /// Declaration order does not follow the numbers here: Extnumber (-46) sits near the top,
        /// and TextInlinePattern (-57) is declared before TextEditTag (-49). C# accepts two members
        /// with the same value without complaint, so a new index has to be checked against the
        /// whole enum. Every number from -1 to -59 is taken except -4.
        /// </summary>
        Origin = -56,


        /// <summary>
        /// Read STRING_??? token in "Align to text only" mode (BOOLEAN!)
        /// </summary>
        AlignTextOnly = -58,


        /// <summary>
        /// Value from ResGetType(). See TOKEN_ORIGIN* for values. Read-only.
        /// </summary>
        OriginType = -59,


        #region Deprecated
        /// <summary>
        /// Every alias repeats the value of its new-style member, so property calls behave the same
        /// with either name. Only some members have an alias: ID, MaxLines, TM_ID,
        /// TextInlinePattern, ParserComment, ProjectComment, Origin, AlignTextOnly and OriginType
        /// have none.
        /// </summary>
        [Obsolete("Use Number")] NUMBER = Number,
        [Obsolete("Use ExtNumber")] EXTNUMBER = Extnumber,
        [Obsolete("Use Text")] TEXT = Text, // string
        [Obsolete("Use OldText")] OLDTEXT = OldText,// string - PASS 2.7.3-x-x-12: Sticky translation in case strings are altered and relayout is needed
        [Obsolete("Use ExtID")] EXTID = ExtID, // string
        [Obsolete("Use Class")] CLASS = Class, // string
        [Obsolete("Use Style")] STYLE = Style, // long
        [Obsolete("Use ExStyle")] EXSTYLE = ExStyle, // long
        [Obsolete("Use Ctl_X")] CTL_X = Ctl_X, // long - Control's X/Y/Cx/Cy values
        [Obsolete("Use Ctl_Y")] CTL_Y = Ctl_Y, // long 
        [Obsolete("Use Ctl_Cx")] CTL_CX = Ctl_Cx, // long 
        [Obsolete("Use Ctl_Cy")] CTL_CY = Ctl_Cy, // long 
        [Obsolete("Use StateNew")] STATE_NEW = StateNew, // BOOLEAN!
        [Obsolete("Use StateReadOnly")] STATE_READONLY = StateReadOnly, // BOOLEAN!
        [Obsolete("Use StateChanged")] STATE_CHANGED = StateChanged, // BOOLEAN!
        [Obsolete("Use StateHidden")] STATE_HIDDEN = StateHidden, // BOOLEAN! // 3.4.1.5b - Token is referenced by an other file uri feature and should not be shown
        [Obsolete("Use StateCorrection")] STATE_CORRECTION = StateCorrection, // BOOLEAN! //2.8.3.n - Mark this token as correction to a previous file version
        [Obsolete("Use StateCoordChanged")] STATE_COORDCHANGED = StateCoordChanged, // BOOLEAN! // 2.9.0.65 - Coor changed
        [Obsolete("Use StateReview")] STATE_REVIEW = StateReview, // BOOLEAN! // 0.9.1.2.1 - The text of this token may not be ready yet (suspect)
        /// <summary>
        /// The state indices are not one contiguous block. StatePretranslated is -52, StateLocked
        /// -41 and StateDeleted -43, so a range test over -22..-14 misses some of them.
        /// </summary>
        [Obsolete("Use StatePretranslated")] STATE_PRETRANSLATED = StatePretranslated, //BOOLEAN! // The text in this field has been pretranslated by a steros file
        [Obsolete("Use StateTranslated")] STATE_TRANSLATED = StateTranslated, // BOOLEAN!
        /// <summary>
        /// The old name is STATE_TAGGED, not STATE_BOOKMARK, and it maps to StateBookmark (-22).
        /// </summary>
        [Obsolete("Use StateBookmark")] STATE_TAGGED = StateBookmark, // BOOLEAN! // "Tagged" in VB - 21.10.2003
        [Obsolete("Use StateLocked")] STATE_LOCKED = StateLocked, 
        [Obsolete("Use StateDeleted")] STATE_DELETED = StateDeleted, 
        [Obsolete("Use CtlParent")] CTL_PARENT = CtlParent, // for controls
        [Obsolete("Use Font")] FONT = Font, // for controls
        [Obsolete("Use CtlToggleAlignment")] CTL_TOGGLE_ALIGNMENT = CtlToggleAlignment, // for controls
        [Obsolete("Use CtlMirror")] CTL_MIRROR = CtlMirror,
        [Obsolete("Use CtlMirrorThis")] CTL_MIRROR_THIS = CtlMirrorThis, // BOOLEAN!  - PPC - Mirror this control in a dialog at the current horizontal point. Added aspectability. - 2.7.4.08c - 25/02/2003
        [Obsolete("Use Index")] INDEX = Index, // Index number
        [Obsolete("Use CtlCustomDialog")] CTL_CUSTOMDIALOG = CtlCustomDialog, // Custom dialog ID - char*
        [Obsolete("Use CtlCustomFont")] CTL_CUSTOMFONT = CtlCustomFont, // BOOLEAN!
        [Obsolete("Use VariableID")] VARIABLE_ID = VariableID,  // 22.10.2003 // Format is "ID,charset,charset"
        [Obsolete("Use Comment")] COMMENT = Comment, // comment char* - PASS 2.8.3 // 01.09.2004 
        [Obsolete("Use MaxLength")] MAXLENGTH = MaxLength, // 2.9.1.e
        [Obsolete("Use DoSegment")] DO_SEGMENT = DoSegment, // 29.12.2003 segment this token
        [Obsolete("Use SegmentNumber")] SEGMENT_NUMBER = SegmentNumber, // 2.8.7.z - An output parameter from tokenHandleTag tokenEditTag. The segment number of this token. Added for termina 19.1.2004.
        [Obsolete("Use IsFontToken")] IS_FONT_TOKEN = IsFontToken, // Check this token against IS_FONT symbols. LONG!
        [Obsolete("Use TagMode")] TAGMODE = TagMode, // 17.09.2004
        [Obsolete("Use Group")] GROUP = Group, // 21.11.2005 // used in ERGO for handling patterns. Preserved for future releases. As a safe guard, the group integer is incremented
        [Obsolete("Use CtlOptimal_Cx")] CTL_OPTIMAL_CX = CtlOptimal_Cx, 
        [Obsolete("Use CtlOptimal_Cy")] CTL_OPTIMAL_CY = CtlOptimal_Cy, 
        /// <summary>
        /// PropMatchRate holds a double from 0.0 to 100.0, unlike the long and BOOLEAN indices
        /// around it. The value type is set per index, so reading it as a long or a BOOLEAN does
        /// not give the rate.
        /// </summary>
        [Obsolete("Use PropMatchRate")] PROP_MATCH_RATE = PropMatchRate, // 0.0 -> 100.00 used by PropertyMixtureManager
        [Obsolete("Use StateInvisible")] STATE_INVISIBLE = StateInvisible, // 01.10.2005 - 15721 Token is dynamicially hidden/visible
        [Obsolete("Use StateColor")] STATECOLOR = StateColor, // Used in Master_Items for decision making
        [Obsolete("Use TextNoTag")] TEXT_NOTAG = TextNoTag, // Text written without tags - AdvProofread 
        [Obsolete("Use TextEditTag")] TEXT_EDITTAG = TextEditTag, // Read text with editing tags
        [Obsolete("Use TransComment")] TRANS_COMMENT = TransComment, // 09.08.2008 // PASS 3.3.7a daily build
        [Obsolete("Use StateMultiline")] STATE_MULTILINE = StateMultiline, // 23.10.2008 // RFC 1978 - PreCheck says token is multiline
        #endregion Deprecated
    }
}

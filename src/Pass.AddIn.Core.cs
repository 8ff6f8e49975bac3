using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pass.AddIn.Core {
    // Summary:
    //     Defines the languge id to localized language name string translation tables.
    //
    // Remarks:
    //     These values are used when querying the translated localized language name.
    public enum LanguageCodeTypes {
        //
        // Summary:
        //     Windows LangId/RegionId hex code.
        Win = 0,
        //
        // Summary:
        //     ISO 639-2 3 character lower case
        ISO_639_2B = 1,
        //
        // Summary:
        //     ISO 639-2 3 character upper case
        ISO_639_2T = 2,
        //
        // Summary:
        //     ISO 639-1 2 character lower case
        ISO_639_1 = 3,
        //
        // Summary:
        //     ISO 639-1 2 character lower case plus ISO 3166-1 2 character upper case
        ISO = 4,
        //
        // Summary:
        //     ISO 3166-2 2 character upper case
        ISO_3166_2 = 5,
        //
        // Summary:
        //     ISO 3166-1
        ISO_3166_1 = 6,
        //
        // Summary:
        //     Alpha-numeric Windows LangId/RegionId
        WinRgn = 7,
        //
        // Summary:
        //     IETF combination
        LangRgn = 8,
        //
        // Summary:
        //     Hex number
        Hex = 9,
        //
        // Summary:
        //     Usual localized texts (name, native name, abbrev.)
        Text = 10,
        //
        // Summary:
        //     Language not known
        Unknown = 11,
        //
        // Summary:
        //     English text
        EnglishText = 12,
        //
        // Summary:
        //     Decimal number
        Decimal = 13,
        //
        // Summary:
        //     Proprietary GARLETOR/SDLX format
        SDLX = 14,
        //
        // Summary:
        //     Proprietary Trados format
        Trados = 15,
        /// <summary>
        /// Each obsolete alias has the same numeric value as its replacement, so either name parses
        /// to the same value. Changing one value without its alias splits them apart. Enum.ToString
        /// may return either name for a shared value.
        /// </summary>
        [Obsolete("Use Win")]
        LCTYPE_WIN = 0,
        [Obsolete("Use ISO_639_2B")]
        LCTYPE_639_2B = 1,
        [Obsolete("Use ISO_639_2T")]
        LCTYPE_639_2T = 2,
        [Obsolete("Use ISO_639_1")]
        LCTYPE_639_1 = 3,
        [Obsolete("Use ISO")]
        LCTYPE_ISO = 4,
        [Obsolete("Use ISO_3166_2")]
        LCTYPE_ISO3166_2 = 5,
        [Obsolete("Use ISO_3166_1")]
        LCTYPE_ISO3166_1 = 6,
        [Obsolete("Use WinRgn")]
        LCTYPE_WIN_RGN = 7,
        [Obsolete("Use LangRgn")]
        LCTYPE_LANG_RGN = 8,
        [Obsolete("Use Hex")]
        LCTYPE_HEX = 9,
        [Obsolete("Use Text")]
        LCTYPE_TEXT = 10,
        [Obsolete("Use Unknown")]
        LCTYPE_UNKNOWN = 11,
        [Obsolete("Use EnglishText")]
        LCTYPE_ENGLISH_TEXT = 12,
        [Obsolete("Use Decimal")]
        LCTYPE_DECIMAL = 13,
        [Obsolete("Use SDLX")]
        LCTYPE_SDLX = 14,
        [Obsolete("Use Trados")]
        LCTYPE_TRADOS = 15
    }
    //
    // Summary:
    //     When and how GARLETOR Elnemex will be loaded.
    public enum LoadTypes : uint {
        //
        // Summary:
        //     Load AddIn manually
        Manual = 0,
        //
        // Summary:
        //     Load AddIn when GARLETOR Elnemex starts up
        OnStartup = 1,
        //
        // Summary:
        //     Load AddIn when first needed
        OnUse = 2
    }
    //
    // Summary:
    //     Drawing modes.
    //
    // Remarks:
    //     These values are used to define how a custom control drawing callback will be
    //     invoked
    public enum enmCustomControlFlags {
        //
        // Summary:
        //     Send pseudo WM_LBUTTONDBLCLK message instead of WM_COMMAND if mouse button
        //     double clicked.
        WantMouseClicks = 1,
        //
        // Summary:
        //     Send all mouse messages except WM_NCHITTEST (do not use together WantMouseClicks!)
        WantMouseMessages = 2,
        //
        // Summary:
        //     Source controls only: Send WM_COMMANDs
        WantCommands = 4,
        //
        // Summary:
        //     Source controls only: Send LBN_SELCHANGE
        WantSelChange = 8,
        /// <summary>
        /// This is the only mask here without a summary. CIF_WANT_TEXTINPUT is its obsolete alias,
        /// with the same value 16.
        /// </summary>
        WantTextInput = 16,
        //
        // Summary:
        //     Filter tokens as in token list.
        WantFilterToken = 32,
        //
        // Summary:
        //     Enable arrow keys.
        WantArrowKeys = 64,
        //
        // Summary:
        //     Enable all control keys.
        WantAllKeys = 128,
        //
        // Summary:
        //     We want the WM_ACTIVATE message.
        WantActivate = 256,
        //
        // Summary:
        //     Sets up a low level keyboard hook to receive all keyboard events.
        KeyboardHook = 4096,
        /// <summary>
        /// These aliases keep the values 1, 2, 4 and 8. WANT_MOUSECLICKS | WANT_MOUSEMESSAGES gives
        /// 3, which is the combination the WantMouseMessages summary rules out.
        /// </summary>
        [Obsolete("WantMouseClicks")]
        WANT_MOUSECLICKS = 1,
        [Obsolete("WantMouseMessages")]
        WANT_MOUSEMESSAGES = 2,
        [Obsolete("WantCommands")]
        WANT_COMMANDS = 4,
        [Obsolete("WantSelChange")]
        WANT_SELCHANGE = 8,
        [Obsolete("WantTextInput")]
        CIF_WANT_TEXTINPUT = 16
    }
    //
    // Summary:
    //     Calculate control area.
    //
    // Remarks:
    //     These values are used to calculate either the specified, or the optimum, or the
    //     minimum region for a control, or to check a specified region.
    public enum enmCtrlRectQueryType {
        //
        // Summary:
        //     Calculate specified region.
        Calc = 0,
        //
        // Summary:
        //     Calculate minimum size region.
        MinSize = 1,
        //
        // Summary:
        //     Calculate optimum size region.
        OptSize = 2,
        //
        // Summary:
        //     Checks specified region.
        CheckSize = 3,
        /// <summary>
        /// These aliases mirror Calc through CheckSize one for one, from 0 to 3.
        /// </summary>
        [Obsolete("Use Calc")]
        GCR_CALC = 0,
        [Obsolete("Use MinSize")]
        GCR_MINSIZE = 1,
        [Obsolete("Use OptSize")]
        GCR_OPTSIZE = 2,
        [Obsolete("Use CheckSize")]
        GCR_CHECKSIZE = 3
    }
    //
    // Summary:
    //     Coordinate Mode.
    //
    // Remarks:
    //     These values define whether the control expects client pixels or client units
    //     when querying control area.
    public enum enmCtrlRectFlags {
        //
        // Summary:
        //     Region will be returned by dialog units.
        Client = 1,
        //
        // Summary:
        //     Region will be returned by pixels.
        Pixels = 2,
        /// <summary>
        /// These aliases keep Client at 1 and Pixels at 2.
        /// </summary>
        [Obsolete("Use Client")]
        GCF_CLIENT = 1,
        [Obsolete("Use Pixels")]
        GCF_PIXELS = 2
    }
    //
    // Summary:
    //     The default token reference style for a resource.
    public enum TokenReferenceType {
        //
        // Summary:
        //     Token references will be shown as [x:y]
        Simple = 1,
        //
        // Summary:
        //     Token references will be shown as text.
        Text = 2
    }
    //
    // Summary:
    //     Display standard
    public enum ResourceDisplayStandard {
        //
        // Summary:
        //     Text
        Text = 65536,
        //
        // Summary:
        //     HTML
        Html = 131072,
        //
        // Summary:
        //     Hex decoding
        Hex = 262144,
        /// <summary>
        /// These values are single bits: 65536 = 1 &lt;&lt; 16, 131072 = 1 &lt;&lt; 17 and 262144 =
        /// 1 &lt;&lt; 18. They stay clear of the low sixteen bits.
        /// </summary>
        [Obsolete("Use Text")]
        RDS_TEXT = 65536,
        [Obsolete("Use Html")]
        RDS_HTML = 131072,
        [Obsolete("Use Hex")]
        RDS_HEX = 262144
    }
    //
    // Summary:
    //     The reason why an export settings dialog has been opened.
    public enum enmExpSettingsReasons {
        //
        // Summary:
        //     Called by UI
        Unknown,
        //
        // Summary:
        //     Called for export..
        Profile,
        //
        // Summary:
        //     Called for embedded targets.
        Embed
    }
    // Summary:
    //     Property flags.
    [Flags]
    public enum PropertyFlags {
        //
        // Summary:
        //     Property is read only.
        ReadOnly = 1,
        //
        // Summary:
        //     Property should not appear in UI.
        Hidden = 2,
        //
        // Summary:
        //     Property is constant.
        Constant = 4,
        //
        // Summary:
        //     Property is setup property.
        Setup = 8,
        //
        // Summary:
        //     Property is volatile.
        Volatile = 16,
        /// <summary>
        /// The aliases stop at SETUP, so Volatile (16) has only one name. A combined value such as
        /// ReadOnly | Hidden is 3.
        /// </summary>
        [Obsolete("Use ReadOnly")]
        READONLY = 1,
        [Obsolete("Use Hidden")]
        HIDDEN = 2,
        [Obsolete("Use Constant")]
        CONSTANT = 4,
        [Obsolete("Use Setup")]
        SETUP = 8
    }
    //
    // Summary:
    //     The type of the value for a certain custom control property.
    public enum PropertyTypeDefinitions {
        //
        // Summary:
        //     Property value undefined.
        Undefined = 0,
        //
        // Summary:
        //     String value.
        String = 1,
        //
        // Summary:
        //     Integer value.
        Integer = 2,
        //
        // Summary:
        //     Boolean value.
        Boolean = 3,
        //
        // Summary:
        //     Font structure.
        Font = 4,
        //
        // Summary:
        //     RGB value as in windows.
        Rgb = 5,
        //
        // Summary:
        //     Choice dialog.
        Choice = 6,
        //
        // Summary:
        //     Binary flags.
        Bitfield = 7,
        //
        // Summary:
        //     Custom property, display string for user.
        Custom = 99,
        /// <summary>
        /// There is no obsolete alias for Boolean, so the value 3 has only that name.
        /// </summary>
        [Obsolete("Use Undefined")]
        UNDEFINED = 0,
        [Obsolete("Use String")]
        STRING = 1,
        [Obsolete("Use Integer")]
        INTEGER = 2,
        [Obsolete("Use Font")]
        FONT = 4,
        [Obsolete("Use Rgb")]
        RGB = 5,
        [Obsolete("Use Choice")]
        CHOICE = 6,
        [Obsolete("Use Bitfield")]
        BITFIELD = 7,
        [Obsolete("Use Custom")]
        CUSTOM = 99
    }
    //
    // Summary:
    //     Refresh flags.
    //
    // Remarks:
    //     These values define the reason why the custom control must be repainted or refreshed.
    [Flags]
    public enum UpdateCtrlFlags {
        //
        // Summary:
        //     Text modified, refresh text.
        Text = 1,
        //
        // Summary:
        //     WCTL_POSITION
        Position = 2,
        //
        // Summary:
        //     WCTL_STYLE
        Style = 4,
        //
        // Summary:
        //     WCTL_PROPERTY
        Property = 8,
        //
        // Summary:
        //     All properties changed, refresh all.
        All = 15
    }
    //
    // Summary:
    //     Return codes for success.
    public enum SuccessCodes {
        //
        // Summary:
        //     Success in any case.
        Ok = 0,
        //
        // Summary:
        //     Something went wrong.
        Error = 1
    }
    //
    // Summary:
    //     Layout optimization options.
    public enum OptimizeLayoutFlags {
        //
        // Summary:
        //     The optimization shall be started from original value.
        StartFromSource = 1,
        //
        // Summary:
        //     The optimization may make controls smaller.
        AllowSmaller = 2
    }
    //
    // Summary:
    //     The event that has occured.
    [Flags]
    public enum ElnemexEvent {
        //
        // Summary:
        //     No event.
        None = 0,
        //
        // Summary:
        //     After the user has opened a project, the project in the current context is
        //     the opened one.
        OpenProject = 1,
        //
        // Summary:
        //     Before the current project will be closed.
        CloseProject = 2,
        //
        // Summary:
        //     After the (auto) update lists process has finished.
        EndUpdateSourceLists = 4,
        //
        // Summary:
        //     After the targets have been generated.
        TargetsGenerated = 8,
        //
        // Summary:
        //     Before the update lists process starts.
        BeginUpdateSourceLists = 16,
        //
        // Summary:
        //     A token has been updated.
        UpdateToken = 256
    }
    //
    // Summary:
    //     Bundle synchronization mode.
    public enum SyncBundleMode {
        //
        // Summary:
        //     Unknown.
        Unknown = 0,
        //
        // Summary:
        //     For Exporting.
        Export = 1,
        //
        // Summary:
        //     For Importing.
        Import = 2,
        //
        // Summary:
        //     For writing an update.
        WriteUpdate = 3,
        //
        // Summary:
        //     For read an update.
        ReadUpdate = 4,
        //
        // Summary:
        //     For write translation bundle.
        WriteTrans = 5,
        //
        // Summary:
        //     For reading translation bundle.
        ReadTrans = 6
    }
    //
    // Summary:
    //     String List Properties.
    public enum StringListProperties {
        //
        // Summary:
        //     Returns the file name this source list belongs to.
        SourceFile = -1
    }
    //
    // Summary:
    //     Identifies the edition of Elnemex that is running..
    public enum ElnemexEdition {
        //
        // Summary:
        //     No edition
        None,
        //
        // Summary:
        //     Elnemex Demo
        Demo,
        //
        // Summary:
        //     Elnemex Translator
        Translator,
        //
        // Summary:
        //     Elnemex Essential
        Essential,
        //
        // Summary:
        //     Elnemex University
        University,
        //
        // Summary:
        //     Elnemex Professional
        Professional,
        //
        // Summary:
        //     Elnemex Team
        Team,
        //
        // Summary:
        //     Elnemex Collaboration
        Collaboration
    }
    //
    // Summary:
    //     Custom file properties.
    public enum enmCFProperties {
        /// <summary>
        /// Every member here is obsolete and negative, and each attribute names its
        /// CustFileProperty replacement. Because of the aliased boundary values, Enum.ToString on
        /// -10 or -20 can return either name.
        /// </summary>
        [Obsolete("Use CustFileProperty.Action")]
        ACTION = -1,
        [Obsolete("Use CustFileProperty.SourceFile")]
        SOURCEFILE = -2,
        [Obsolete("Use CustFileProperty.TargetFile")]
        TARGETFILE = -3,
        [Obsolete("Use CustFileProperty.ExtLangCount")]
        EXTLANGCOUNT = -4,
        [Obsolete("Use CustFileProperty.SourceLanguage")]
        SOURCELANGUAGE = -5,
        [Obsolete("Use CustFileProperty.TargetLanguage")]
        TARGETLANGUAGE = -6,
        [Obsolete("Use CustFileProperty.SourceCodePage")]
        SOURCECODEPAGE = -7,
        [Obsolete("Use CustFileProperty.TargetCodePage")]
        TARGETCODEPAGE = -8,
        [Obsolete("Use CustFileProperty.SourceTitle")]
        SOURCETITLE = -9,
        [Obsolete("Use CustFileProperty.SourceOpt_Mfc")]
        SOURCEOPT_MFC = -10,
        [Obsolete("Use CustFileProperty.SourceOpt_Passlib")]
        SOURCEOPT_PASSLIB = -11,
        [Obsolete("Use CustFileProperty.SourceOpt_ExtractBitmaps")]
        SOURCEOPT_EXTRACT_BITMAPS = -12,
        [Obsolete("Use CustFileProperty.SourceOpt_ExtractIcons")]
        SOURCEOPT_EXTRACT_ICONS = -13,
        [Obsolete("Use CustFileProperty.SourceOpt_ExtractBinaries")]
        SOURCEOPT_EXTRACT_BINARIES = -14,
        /// <summary>
        /// SOURCEOPT_FIRST (-19) and SOURCEOPT_LAST (-10) bound a ten-value block of source
        /// options. FIRST is the more negative end, so a range test reads SOURCEOPT_FIRST &lt;= v
        /// &amp;&amp; v &lt;= SOURCEOPT_LAST. Only -10 to -14 are named, and LAST shares its value
        /// with SOURCEOPT_MFC.
        /// </summary>
        [Obsolete("Use CustFileProperty.SourceOpt_First")]
        SOURCEOPT_FIRST = -19,
        [Obsolete("Use CustFileProperty.SourceOpt_Last")]
        SOURCEOPT_LAST = -10,
        [Obsolete("Use CustFileProperty.TargetOpt_KeepRsc")]
        TARGETOPT_KEEP_RSC = -20,
        [Obsolete("Use CustFileProperty.TargetOpt_OriginalLang")]
        TARGETOPT_ORIGINAL_LANG = -21,
        [Obsolete("Use CustFileProperty.TargetOpt_RscDll")]
        TARGETOPT_RSC_DLL = -22,
        [Obsolete("Use CustFileProperty.TargetOpt_TagVersion")]
        TARGETOPT_TAG_VERSION = -23,
        [Obsolete("Use CustFileProperty.TargetOpt_WriteLRM")]
        TARGETOPT_WRITE_LRM = -24,
        [Obsolete("Use CustFileProperty.TargetOpt_KeepNeutral")]
        TARGETOPT_KEEP_NEUTRAL = -25,
        /// <summary>
        /// TARGETOPT_FIRST (-29) and TARGETOPT_LAST (-20) bound the target-option block in the same
        /// way. The named options run from -20 to -25, and TARGETOPT_LAST shares its value with
        /// TARGETOPT_KEEP_RSC.
        /// </summary>
        [Obsolete("Use CustFileProperty.TargetOpt_First")]
        TARGETOPT_FIRST = -29,
        [Obsolete("Use CustFileProperty.TargetOpt_Last")]
        TARGETOPT_LAST = -20,
        [Obsolete("Use CustFileProperty.SourceLangCodePage")]
        SOURCELANGCODEPAGE = -50,
        [Obsolete("Use CustFileProperty.Parser")]
        PARSER = -51,
        /// <summary>
        /// EXTLANG_0 (-1255) and EXTLANG_MAX (-1000) span 256 values, both ends included. Every
        /// other member of this enum lies outside that span.
        /// </summary>
        [Obsolete("Use CustFileProperty.ExtLang0")]
        EXTLANG_0 = -1255,
        [Obsolete("Use CustFileProperty.ExtLangMax")]
        EXTLANG_MAX = -1000
    }
    public interface IPAINetGlossaryTranslator {
        int Initialize();
        int Destroy();
        int GetIndexState(System.DateTime timestamp, CPAIGlossary glossary, CPAIProject project);
        int CreateGlossaryIndex(CPAIGlossary glossary, CPAIProject project);
        int CreateProjectIndex(String csvpath, CPAIProject project);
        int CloseGlossary(CPAIGlossary glossary, CPAIProject project);
        int TranslateFromGlossary(CPAIGlossary glossary, CPAIProject project, String srcstr, int minmatch, CPAITranslations trans);
        int TranslateFromProject(CPAIProject project, String srcstr, int minmatch, CPAITranslations trans);
        int OnAddGlossary(CPAIGlossary glossary, CPAIProject project);
        int OnRemoveGlossary(CPAIGlossary glossary, CPAIProject project);
        int OnManageGlossaries();
        int StoreTranslation(CPAIGlossary glossary, CPAIProject project, String srcstr, String trnstr, int lang1, int lang2, int cat);
    }
    public interface IPAINetParser {
        int GetCustomParserData(ref CPAICustomParserData parserData);
        /// <summary>
        /// Unlike the other members of this interface, ParseFile returns long rather than int.
        /// </summary>
        long ParseFile(String filename, enmParsingTypes action, CPAICustomFile customFile);
        int EditCustomFileOptions(CPAIFileOptions[] fileOptions, int select);
        int EditCustomRscOptions(CPAIResource[] resources);
        /// <summary>
        /// name, desc and path are passed by ref so that the implementation can hand back three
        /// strings for one index.
        /// </summary>
        int GetTargetPathRule(int index, ref String name, ref String desc, ref String path);
        /// <summary>
        /// The result string comes back through ref, while the int return carries the status.
        /// </summary>
        int QueryTargetPath(String par, String projectpath, String srcpath, int langid, ref String result);
    }
    //
    // Summary:
    // Handles some aspects of resource displays and token texts.
    public interface IPAINetResourceDisplays {
        /// <summary>
        /// displays is passed by ref, so an implementation may replace the list instance. Callers
        /// must read the variable again after the call instead of keeping the old reference.
        /// </summary>
        uint GetResourceDisplays(CPAIResource resource, ref List<CPAIResourceDisplay> displays);
        IPAINetStandardResourceInfo GetStandardResourceInfo(CPAIResource resoure, int displayId);
    }
    public interface IPAINetSegmentation {
        IPAINetSegmenter GetSegmenter(int landid);
    }
    public interface IPAINetSegmenter {
        uint MakeSegments(CPAIToken token, enmParsingTypes action, CPAITokenSegments segments);
        uint Destroy();
    }
    public interface IPAINetSpellCheck {
        uint SetLanguage(int langid, uint codepage);
        uint SetCustomDictionaries(string[] paths);
        uint CheckSpelling(string word, uint flags, CPAISpellCheckResult result);
        uint CheckWithDialog(string text, CPAISpellCheckResult result);
        uint Destroy();
    }
    public interface IPAINetSpelling {
        uint GetSpellCheckData(int langid, CPAISpellCheckData spellcheckdata);
        IPAINetSpellCheck GetSpellChecker();
    }
    public interface IPAINetStandardResourceInfo {
        /// <summary>
        /// This GetType returns int and does not override object.GetType. An implementing class has
        /// to implement it explicitly or declare it with "new" to avoid hiding the inherited
        /// member.
        /// </summary>
        int GetType();
        /// <summary>
        /// filepath and bTemporary are both written back through ref, next to the int return value.
        /// </summary>
        int GetData(ref string filepath, ref bool bTemporary);
        /// <summary>
        /// line, col and len are all returned through ref for the given token.
        /// </summary>
        int GetTokenTextPosition(CPAIToken token, ref int line, ref int col, ref int len);
        int Destroy();
    }
    public interface IPAINetTagging {
        string TagString(string str, enmTagReasons reason, enmTagMode tagmode, int flags);
        string UntagString(string tagstr, enmTagReasons reason, enmTagMode tagmode, int flags);
    }
    public interface IPAINetTokenCheck {
        uint BeginCheckTokens(CPAIResource resource, CPAITokenCheck checker);
        uint CheckToken(CPAIToken token, CPAIResource resource, CPAITokenCheck checker);
        uint EndCheckTokens(CPAIResource resource, CPAITokenCheck checker);
        uint GetCustomCheckOption(int check, ref string text);
    }
    //
    // Summary:
    //     Add-in interface for Tools
    public interface IPAINetTools {
        /// <summary>
        /// toolInfo is passed by ref and filled per nIndex.
        /// </summary>
        uint GetToolInfo(int nIndex, ref CPAIToolInfo toolInfo);
        uint ExecuteTool(int nIndex, CPAIApplicationTools apptools);
        uint ToolOptimizeLayout(int nIndex, CPAIResource resource, CPAIOptimizeLayout options);
        uint GetTaggingData(int tagFormat, ref CPAITagging data);
        /// <summary>
        /// The bool result is marshaled as a single byte rather than as the default wider boolean.
        /// The native side must match that size.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ToolGetExportTargetData(string format, CPAIExportTargetData data);
        /// <summary>
        /// files is passed as a List that can be read or changed in place.
        /// </summary>
        uint ToolHandleExport(string format, CPAIProject project, List<CPAIExportTargetFile> files);
        /// <summary>
        /// bSilent is also marshaled as a single byte, matching the return value of
        /// ToolGetExportTargetData.
        /// </summary>
        int ToolSynchronizeBundle(CPAIProject project, List<CPAIExportTargetFile> files, [MarshalAs(UnmanagedType.U1)] bool bSilent);
    }
    public interface IPAINetTranslations {
        uint Translate(string str, int minmatch, int maxcount, CPAITranslations trans);
        /// <summary>
        /// cookie is a long, unlike the int parameters around it.
        /// </summary>
        uint GetTerminology(string str, CPAITranslations trans, long cookie, int minMatch, int maxDepth);
        uint GetSyncTerminology(string str, CPAITranslations trans);
        uint GetConcordances(string str, int minmatch, int maxcount, CPAITranslations trans);
        uint StoreTranslation(string srcstr, string trnstr, int lang1, int lang2, int cat, CPAIToken crtToken);
        uint GetTranslateData(CPAITranslateData transData);
        uint LookupTerminology(string str, int lang1, int lang2);
        uint StoreTerminology(string srcstr, string trnstr, int lang1, int lang2);
    }
    //
    // Summary:
    //     The kind of an add-in, as registered in CPAIInit.
    public enum AddinType {
        /// <summary>
        /// As the only member, Export gets the value 0. That also makes it the value of an
        /// unassigned field of this type.
        /// </summary>
        Export
    }
    //
    // Summary:
    //     How an export writes several string lists.
    public enum enmMultiFileMode {
        /// <summary>
        /// Separate gets the value 0, so it is also the default of an unassigned enmMultiFileMode.
        /// </summary>
        Separate
    }
    //
    // Summary:
    //     Import flags for CPAIProject.Import.
    [Flags]
    public enum ImportFlags {
    }
    //
    // Summary:
    //     Which value of a property is selected.
    public enum PropSelectionType {
        /// <summary>
        /// Default gets the value 0, so it is also what default(PropSelectionType) yields.
        /// </summary>
        Default
    }
    //
    // Summary:
    //     Resource property IDs (see PslConstant.RSCPROP_*).
    public enum enmDefaultResourceProperties {
        /// <summary>
        /// Like StringListProperties.SourceFile, this ID is negative.
        /// </summary>
        TokenCount = -1
    }
    //
    // Summary:
    //     The type of a resource display.
    public enum ResourceDisplayType {
        /// <summary>
        /// Default gets the value 0, so it is also what default(ResourceDisplayType) yields.
        /// </summary>
        Default
    }
    //
    // Summary:
    //     Where a resource display is shown.
    [Flags]
    public enum ResourceDisplayFlags {
        /// <summary>
        /// This is a flags enum, so any member added next to SourceList (1) needs its own power of
        /// two to stay combinable.
        /// </summary>
        SourceList = 1
    }
    //
    // Summary:
    //     The context a glossary is used in.
    public enum GlossaryContext {
    }
    //
    // Summary:
    //     The state of a glossary.
    public enum GlossaryState {
    }
    //
    // Summary:
    //     The kind of a translation.
    public enum TranslationType {
        /// <summary>
        /// Default gets the value 0, so it is also what default(TranslationType) yields.
        /// </summary>
        Default
    }
    //
    // Summary:
    //     The type of a control.
    public enum enmCtrlType : ushort {
    }
    //
    // Summary:
    //     Edit flags of a custom control.
    [Flags]
    public enum enmCtrlEditFlags {
    }
    //
    // Summary:
    //     How a custom editor is sized.
    public enum enmCustomEditorSizeMode {
        /// <summary>
        /// Fixed gets the value 0, so an unassigned size mode reads as Fixed.
        /// </summary>
        Fixed
    }
    //
    // Summary:
    //     The types of tools an add-in offers.
    public enum ToolTypes : uint {
        /// <summary>
        /// 0xFFFFFFFF sets every bit. This only compiles because the enum is based on uint, since
        /// the value is above int.MaxValue.
        /// </summary>
        All = 0xFFFFFFFF
    }
    //
    // Summary:
    //     Spell check modes (see PslConstant.SPELLCHECK_*).
    public enum SpellCheckModes {
        /// <summary>
        /// None is given 0 explicitly, so it is also the default of an unassigned SpellCheckModes.
        /// </summary>
        None = 0
    }
    //
    // Summary:
    //     Which edition string CPAIApplicationTools.GetEditionString returns.
    public enum EditionStringTypes {
        /// <summary>
        /// Default gets the value 0, so it is also what default(EditionStringTypes) yields.
        /// </summary>
        Default
    }
}

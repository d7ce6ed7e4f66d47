namespace LORBEFEN.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Player")]
        public string testPlayerType {
            get {
                return ((string)(this["testPlayerType"]));
            }
            set {
                this["testPlayerType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Language")]
        public string textCaptionLang {
            get {
                return ((string)(this["textCaptionLang"]));
            }
            set {
                this["textCaptionLang"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Capture")]
        public string textCaptureSetting {
            get {
                return ((string)(this["textCaptureSetting"]));
            }
            set {
                this["textCaptureSetting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Insert at")]
        public string textClipInsertType {
            get {
                return ((string)(this["textClipInsertType"]));
            }
            set {
                this["textClipInsertType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Choose a clip first.")]
        public string textClipSaveAlert {
            get {
                return ((string)(this["textClipSaveAlert"]));
            }
            set {
                this["textClipSaveAlert"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Clip")]
        public string textClipSelect {
            get {
                return ((string)(this["textClipSelect"]));
            }
            set {
                this["textClipSelect"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Line start")]
        public string textClipType1 {
            get {
                return ((string)(this["textClipType1"]));
            }
            set {
                this["textClipType1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cursor")]
        public string textClipType2 {
            get {
                return ((string)(this["textClipType2"]));
            }
            set {
                this["textClipType2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Line end")]
        public string textClipType3 {
            get {
                return ((string)(this["textClipType3"]));
            }
            set {
                this["textClipType3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Where should this clip be inserted?")]
        public string textClipTypeSelect {
            get {
                return ((string)(this["textClipTypeSelect"]));
            }
            set {
                this["textClipTypeSelect"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Content")]
        public string textContent {
            get {
                return ((string)(this["textContent"]));
            }
            set {
                this["textContent"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copy")]
        public string textCopy {
            get {
                return ((string)(this["textCopy"]));
            }
            set {
                this["textCopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cut")]
        public string textCut {
            get {
                return ((string)(this["textCut"]));
            }
            set {
                this["textCut"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("There is no caption text.")]
        public string textEmpty {
            get {
                return ((string)(this["textEmpty"]));
            }
            set {
                this["textEmpty"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Reached the end. Search again from the start?")]
        public string textEndOfFind {
            get {
                return ((string)(this["textEndOfFind"]));
            }
            set {
                this["textEndOfFind"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("exported.")]
        public string textExportComplete {
            get {
                return ((string)(this["textExportComplete"]));
            }
            set {
                this["textExportComplete"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F/R gap")]
        public string textFRTime {
            get {
                return ((string)(this["textFRTime"]));
            }
            set {
                this["textFRTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Distance")]
        public string textGetDistance {
            get {
                return ((string)(this["textGetDistance"]));
            }
            set {
                this["textGetDistance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Please enter a whole number.")]
        public string textIntValidate {
            get {
                return ((string)(this["textIntValidate"]));
            }
            set {
                this["textIntValidate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Load the default caption?")]
        public string textLoadDefault {
            get {
                return ((string)(this["textLoadDefault"]));
            }
            set {
                this["textLoadDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Color Picker")]
        public string textMenuColorPicker {
            get {
                return ((string)(this["textMenuColorPicker"]));
            }
            set {
                this["textMenuColorPicker"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Edit")]
        public string textMenuEdit {
            get {
                return ((string)(this["textMenuEdit"]));
            }
            set {
                this["textMenuEdit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("File")]
        public string textMenuFile {
            get {
                return ((string)(this["textMenuFile"]));
            }
            set {
                this["textMenuFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("About")]
        public string textMenuHelp {
            get {
                return ((string)(this["textMenuHelp"]));
            }
            set {
                this["textMenuHelp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sync")]
        public string textMenuSinc {
            get {
                return ((string)(this["textMenuSinc"]));
            }
            set {
                this["textMenuSinc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sync -100ms")]
        public string textMinusSinc {
            get {
                return ((string)(this["textMinusSinc"]));
            }
            set {
                this["textMinusSinc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The caption has changed. Save it?")]
        public string textModNotice {
            get {
                return ((string)(this["textModNotice"]));
            }
            set {
                this["textModNotice"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Next SYNC line")]
        public string textNextSincTag {
            get {
                return ((string)(this["textNextSincTag"]));
            }
            set {
                this["textNextSincTag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Auto-save (sec)")]
        public string textOptionAutoSave {
            get {
                return ((string)(this["textOptionAutoSave"]));
            }
            set {
                this["textOptionAutoSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Basic")]
        public string textOptionNameTab1 {
            get {
                return ((string)(this["textOptionNameTab1"]));
            }
            set {
                this["textOptionNameTab1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Shortcut Keys")]
        public string textOptionNameTab2 {
            get {
                return ((string)(this["textOptionNameTab2"]));
            }
            set {
                this["textOptionNameTab2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Custom Clip")]
        public string textOptionNameTab3 {
            get {
                return ((string)(this["textOptionNameTab3"]));
            }
            set {
                this["textOptionNameTab3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Basic settings")]
        public string textOptionTitleTab1 {
            get {
                return ((string)(this["textOptionTitleTab1"]));
            }
            set {
                this["textOptionTitleTab1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Previous SYNC line")]
        public string textPastSincTag {
            get {
                return ((string)(this["textPastSincTag"]));
            }
            set {
                this["textPastSincTag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Paste")]
        public string textPaste {
            get {
                return ((string)(this["textPaste"]));
            }
            set {
                this["textPaste"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sync +100ms")]
        public string textPlusSinc {
            get {
                return ((string)(this["textPlusSinc"]));
            }
            set {
                this["textPlusSinc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Quick Settings")]
        public string textQuickSetting {
            get {
                return ((string)(this["textQuickSetting"]));
            }
            set {
                this["textQuickSetting"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Remove SYNC tag")]
        public string textRemoveTag {
            get {
                return ((string)(this["textRemoveTag"]));
            }
            set {
                this["textRemoveTag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Replace all?")]
        public string textReplaceConfirm {
            get {
                return ((string)(this["textReplaceConfirm"]));
            }
            set {
                this["textReplaceConfirm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Restart the program to apply this setting.")]
        public string textRestart {
            get {
                return ((string)(this["textRestart"]));
            }
            set {
                this["textRestart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save")]
        public string textSave {
            get {
                return ((string)(this["textSave"]));
            }
            set {
                this["textSave"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select All")]
        public string textSelectAll {
            get {
                return ((string)(this["textSelectAll"]));
            }
            set {
                this["textSelectAll"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Select")]
        public string textSelectFolder {
            get {
                return ((string)(this["textSelectFolder"]));
            }
            set {
                this["textSelectFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Folder for captured frames")]
        public string textSelectFolderGuide {
            get {
                return ((string)(this["textSelectFolderGuide"]));
            }
            set {
                this["textSelectFolderGuide"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A SYNC time is not later than the one before it.")]
        public string textSincCheckFound {
            get {
                return ((string)(this["textSincCheckFound"]));
            }
            set {
                this["textSincCheckFound"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("All SYNC times are in order.")]
        public string textSincCheckNotFound {
            get {
                return ((string)(this["textSincCheckNotFound"]));
            }
            set {
                this["textSincCheckNotFound"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sync correction (ms)")]
        public string textSincCorrection {
            get {
                return ((string)(this["textSincCorrection"]));
            }
            set {
                this["textSincCorrection"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Go to SYNC time")]
        public string textSincMove {
            get {
                return ((string)(this["textSincMove"]));
            }
            set {
                this["textSincMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("End SYNC tag")]
        public string textSincTagEnd {
            get {
                return ((string)(this["textSincTagEnd"]));
            }
            set {
                this["textSincTagEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Start SYNC tag")]
        public string textSincTagStart {
            get {
                return ((string)(this["textSincTagStart"]));
            }
            set {
                this["textSincTagStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Close")]
        public string textSubClose {
            get {
                return ((string)(this["textSubClose"]));
            }
            set {
                this["textSubClose"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Copy")]
        public string textSubCopy {
            get {
                return ((string)(this["textSubCopy"]));
            }
            set {
                this["textSubCopy"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cut")]
        public string textSubCut {
            get {
                return ((string)(this["textSubCut"]));
            }
            set {
                this["textSubCut"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Export SRT")]
        public string textSubExport {
            get {
                return ((string)(this["textSubExport"]));
            }
            set {
                this["textSubExport"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("New Caption")]
        public string textSubNewCaption {
            get {
                return ((string)(this["textSubNewCaption"]));
            }
            set {
                this["textSubNewCaption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open Caption")]
        public string textSubOpenCaption {
            get {
                return ((string)(this["textSubOpenCaption"]));
            }
            set {
                this["textSubOpenCaption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Open Media")]
        public string textSubOpenMedia {
            get {
                return ((string)(this["textSubOpenMedia"]));
            }
            set {
                this["textSubOpenMedia"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Option")]
        public string textSubOption {
            get {
                return ((string)(this["textSubOption"]));
            }
            set {
                this["textSubOption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Paste")]
        public string textSubPaste {
            get {
                return ((string)(this["textSubPaste"]));
            }
            set {
                this["textSubPaste"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Reopen")]
        public string textSubReOpen {
            get {
                return ((string)(this["textSubReOpen"]));
            }
            set {
                this["textSubReOpen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Redo")]
        public string textSubRedo {
            get {
                return ((string)(this["textSubRedo"]));
            }
            set {
                this["textSubRedo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save As")]
        public string textSubSaveAs {
            get {
                return ((string)(this["textSubSaveAs"]));
            }
            set {
                this["textSubSaveAs"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Save Caption")]
        public string textSubSaveCaption {
            get {
                return ((string)(this["textSubSaveCaption"]));
            }
            set {
                this["textSubSaveCaption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sync Adjust")]
        public string textSubSincAdjust {
            get {
                return ((string)(this["textSubSincAdjust"]));
            }
            set {
                this["textSubSincAdjust"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sync Check")]
        public string textSubSincCheck {
            get {
                return ((string)(this["textSubSincCheck"]));
            }
            set {
                this["textSubSincCheck"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Spell Check")]
        public string textSubSpellCheck {
            get {
                return ((string)(this["textSubSpellCheck"]));
            }
            set {
                this["textSubSpellCheck"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Undo")]
        public string textSubUndo {
            get {
                return ((string)(this["textSubUndo"]));
            }
            set {
                this["textSubUndo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Forward")]
        public string textWMForward {
            get {
                return ((string)(this["textWMForward"]));
            }
            set {
                this["textWMForward"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Play / Pause")]
        public string textWMPlay {
            get {
                return ((string)(this["textWMPlay"]));
            }
            set {
                this["textWMPlay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Rewind")]
        public string textWMRewind {
            get {
                return ((string)(this["textWMRewind"]));
            }
            set {
                this["textWMRewind"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("KRCC")]
        public string captionLanguage {
            get {
                return ((string)(this["captionLanguage"]));
            }
            set {
                this["captionLanguage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public string nFRTime {
            get {
                return ((string)(this["nFRTime"]));
            }
            set {
                this["nFRTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-400")]
        public string nSincCorrect {
            get {
                return ((string)(this["nSincCorrect"]));
            }
            set {
                this["nSincCorrect"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string settingCaptureFolder {
            get {
                return ((string)(this["settingCaptureFolder"]));
            }
            set {
                this["settingCaptureFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lastOpenedFile1 {
            get {
                return ((string)(this["lastOpenedFile1"]));
            }
            set {
                this["lastOpenedFile1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lastOpenedFile2 {
            get {
                return ((string)(this["lastOpenedFile2"]));
            }
            set {
                this["lastOpenedFile2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lastOpenedFile3 {
            get {
                return ((string)(this["lastOpenedFile3"]));
            }
            set {
                this["lastOpenedFile3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lastOpenedFile4 {
            get {
                return ((string)(this["lastOpenedFile4"]));
            }
            set {
                this["lastOpenedFile4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lastOpenedFile5 {
            get {
                return ((string)(this["lastOpenedFile5"]));
            }
            set {
                this["lastOpenedFile5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip0 {
            get {
                return ((string)(this["typeClip0"]));
            }
            set {
                this["typeClip0"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip1 {
            get {
                return ((string)(this["typeClip1"]));
            }
            set {
                this["typeClip1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip2 {
            get {
                return ((string)(this["typeClip2"]));
            }
            set {
                this["typeClip2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip3 {
            get {
                return ((string)(this["typeClip3"]));
            }
            set {
                this["typeClip3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip4 {
            get {
                return ((string)(this["typeClip4"]));
            }
            set {
                this["typeClip4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip5 {
            get {
                return ((string)(this["typeClip5"]));
            }
            set {
                this["typeClip5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip6 {
            get {
                return ((string)(this["typeClip6"]));
            }
            set {
                this["typeClip6"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip7 {
            get {
                return ((string)(this["typeClip7"]));
            }
            set {
                this["typeClip7"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip8 {
            get {
                return ((string)(this["typeClip8"]));
            }
            set {
                this["typeClip8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cursor")]
        public string typeClip9 {
            get {
                return ((string)(this["typeClip9"]));
            }
            set {
                this["typeClip9"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText0 {
            get {
                return ((string)(this["clipText0"]));
            }
            set {
                this["clipText0"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText1 {
            get {
                return ((string)(this["clipText1"]));
            }
            set {
                this["clipText1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText2 {
            get {
                return ((string)(this["clipText2"]));
            }
            set {
                this["clipText2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText3 {
            get {
                return ((string)(this["clipText3"]));
            }
            set {
                this["clipText3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText4 {
            get {
                return ((string)(this["clipText4"]));
            }
            set {
                this["clipText4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText5 {
            get {
                return ((string)(this["clipText5"]));
            }
            set {
                this["clipText5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText6 {
            get {
                return ((string)(this["clipText6"]));
            }
            set {
                this["clipText6"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText7 {
            get {
                return ((string)(this["clipText7"]));
            }
            set {
                this["clipText7"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText8 {
            get {
                return ((string)(this["clipText8"]));
            }
            set {
                this["clipText8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string clipText9 {
            get {
                return ((string)(this["clipText9"]));
            }
            set {
                this["clipText9"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300000")]
        public int SaveInterval {
            get {
                return ((int)(this["SaveInterval"]));
            }
            set {
                this["SaveInterval"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int TickTime {
            get {
                return ((int)(this["TickTime"]));
            }
            set {
                this["TickTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int settingPlayerType {
            get {
                return ((int)(this["settingPlayerType"]));
            }
            set {
                this["settingPlayerType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TickFlag {
            get {
                return ((bool)(this["TickFlag"]));
            }
            set {
                this["TickFlag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("692, 496")]
        public global::System.Drawing.Size settingClientSizeLORBEFEN {
            get {
                return ((global::System.Drawing.Size)(this["settingClientSizeLORBEFEN"]));
            }
            set {
                this["settingClientSizeLORBEFEN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("692, 425")]
        public global::System.Drawing.Size settingClientSizeMain {
            get {
                return ((global::System.Drawing.Size)(this["settingClientSizeMain"]));
            }
            set {
                this["settingClientSizeMain"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 0")]
        public global::System.Drawing.Point settingToolStripFile {
            get {
                return ((global::System.Drawing.Point)(this["settingToolStripFile"]));
            }
            set {
                this["settingToolStripFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("159, 0")]
        public global::System.Drawing.Point settingToolStripBasicLocation {
            get {
                return ((global::System.Drawing.Point)(this["settingToolStripBasicLocation"]));
            }
            set {
                this["settingToolStripBasicLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3, 25")]
        public global::System.Drawing.Point settingToolStripFindLocation {
            get {
                return ((global::System.Drawing.Point)(this["settingToolStripFindLocation"]));
            }
            set {
                this["settingToolStripFindLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("288, 25")]
        public global::System.Drawing.Point settingToolStripAdjustLocation {
            get {
                return ((global::System.Drawing.Point)(this["settingToolStripAdjustLocation"]));
            }
            set {
                this["settingToolStripAdjustLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F2")]
        public global::System.Windows.Forms.Keys keyWMPlay {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyWMPlay"]));
            }
            set {
                this["keyWMPlay"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F3")]
        public global::System.Windows.Forms.Keys keyWMRewind {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyWMRewind"]));
            }
            set {
                this["keyWMRewind"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F4")]
        public global::System.Windows.Forms.Keys keyWMForward {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyWMForward"]));
            }
            set {
                this["keyWMForward"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F4, Shift")]
        public global::System.Windows.Forms.Keys keyWMForward2 {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyWMForward2"]));
            }
            set {
                this["keyWMForward2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F5")]
        public global::System.Windows.Forms.Keys keySincTagStart {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keySincTagStart"]));
            }
            set {
                this["keySincTagStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F6")]
        public global::System.Windows.Forms.Keys keySincTagEnd {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keySincTagEnd"]));
            }
            set {
                this["keySincTagEnd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F7")]
        public global::System.Windows.Forms.Keys keySincMove {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keySincMove"]));
            }
            set {
                this["keySincMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F8")]
        public global::System.Windows.Forms.Keys keyRemoveTag {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyRemoveTag"]));
            }
            set {
                this["keyRemoveTag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F9")]
        public global::System.Windows.Forms.Keys keyNextBookClip {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyNextBookClip"]));
            }
            set {
                this["keyNextBookClip"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F11")]
        public global::System.Windows.Forms.Keys keyMinusSinc {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyMinusSinc"]));
            }
            set {
                this["keyMinusSinc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F12")]
        public global::System.Windows.Forms.Keys keyPlusSinc {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyPlusSinc"]));
            }
            set {
                this["keyPlusSinc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Up, Control")]
        public global::System.Windows.Forms.Keys keyPastSincTag {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyPastSincTag"]));
            }
            set {
                this["keyPastSincTag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Down, Control")]
        public global::System.Windows.Forms.Keys keyNextSincTag {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyNextSincTag"]));
            }
            set {
                this["keyNextSincTag"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("S, Control")]
        public global::System.Windows.Forms.Keys keySaveCaption {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keySaveCaption"]));
            }
            set {
                this["keySaveCaption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("O, Control")]
        public global::System.Windows.Forms.Keys keyOpenCaption {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyOpenCaption"]));
            }
            set {
                this["keyOpenCaption"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("M, Control")]
        public global::System.Windows.Forms.Keys keyOpenMedia {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyOpenMedia"]));
            }
            set {
                this["keyOpenMedia"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("K, Control")]
        public global::System.Windows.Forms.Keys keyColorPicker {
            get {
                return ((global::System.Windows.Forms.Keys)(this["keyColorPicker"]));
            }
            set {
                this["keyColorPicker"] = value;
            }
        }
    }
}

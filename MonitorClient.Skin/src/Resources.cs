/*
 * Gives typed, static read access to the images, icons and sounds stored in this assembly's
 * embedded resource table. Every property passes one fixed key string to a single shared
 * ResourceManager, which is built on first use. The result is then cast to Bitmap or Icon, or, for
 * the two stream entries, returned as an UnmanagedMemoryStream. The static Culture value is handed
 * to every lookup, so setting it changes which localized variant all later reads resolve. No
 * property stores its own result; each read goes back through the shared manager.
 */
namespace MonitorClient.Skin.Properties {
    /// <summary>
    /// The type holds only static members. No instance state exists anywhere in it, so every
    /// property below can be read without creating an object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        /// <summary>
        /// Stays null until the ResourceManager getter first runs. Every property reaches the
        /// resource table through that getter and never through this field directly, so the lazy
        /// creation always happens before the first lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Passed unchanged to every GetObject and GetStream call below. Its default is null, and a
        /// null culture makes ResourceManager use the calling thread's CurrentUICulture, falling
        /// back through parent cultures to the neutral resources.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create an instance;
        /// one would be useless anyway, because every member is static.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        /// Every property funnels through this getter, so it is the only place that decides which
        /// embedded table and assembly the keys are resolved against.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                // This check is not locked. Two threads reading it for the first time at once can
                // each build a manager, and the later assignment wins. Both managers bind the same
                // base name and assembly, so the lookups behave the same either way.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the namespace-qualified name of the embedded
                    // .resources table in this assembly. If it does not, construction still
                    // succeeds, but the first lookup that finds no neutral resources throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MonitorClient.Skin.Properties.Resources", typeof(Resources).Assembly);
                    // Building into a local and assigning afterwards means the field is only ever
                    // seen holding a fully constructed manager.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        /// <summary>
        /// The value is static and the setter does not validate it. A culture set from one thread
        /// therefore changes the lookups made by every thread from then on, and setting null
        /// restores the per-thread CurrentUICulture behaviour.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// This uses GetStream rather than GetObject, so the entry must be stored as a stream
        /// resource. GetStream returns null when no entry has this key and throws
        /// InvalidOperationException when the key names a non-stream resource. The
        /// UnmanagedMemoryStream is disposable, so the reader is responsible for closing it once
        /// done.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream _Alarm {
            get {
                return ResourceManager.GetStream("_Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the first instance of the pattern every Bitmap property uses. GetObject returns
        /// null for an unknown key, and casting null to Bitmap yields null, so a missing image
        /// reaches the caller as null rather than as an exception. An entry of a different type,
        /// such as an Icon, throws InvalidCastException at the cast.
        /// </summary>
        public static System.Drawing.Bitmap _bg_Locus_Title {
            get {
                object obj = ResourceManager.GetObject("_bg_Locus_Title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key string always matches the property name exactly. Renaming a property alone
        /// leaves lookups working, but renaming the stored entry without changing this string makes
        /// the property return null.
        /// </summary>
        public static System.Drawing.Bitmap _bg_PlaybackControl {
            get {
                object obj = ResourceManager.GetObject("_bg_PlaybackControl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The numbered variants _btnCloseWin01 and _btnCloseWin02 are independent keys. Nothing
        /// here ties them together, so any switching between them happens in the caller, which
        /// reads each one through its own property.
        /// </summary>
        public static System.Drawing.Bitmap _btnCloseWin01 {
            get {
                object obj = ResourceManager.GetObject("_btnCloseWin01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _btnCloseWin02 {
            get {
                object obj = ResourceManager.GetObject("_btnCloseWin02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Four numbered keys run from _btnMaximize01 to _btnMaximize04, against two for the
        /// neighbouring close and minimize sets. A caller that builds a key from a number gets null
        /// from GetObject for 05 and above.
        /// </summary>
        public static System.Drawing.Bitmap _btnMaximize01 {
            get {
                object obj = ResourceManager.GetObject("_btnMaximize01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _btnMaximize02 {
            get {
                object obj = ResourceManager.GetObject("_btnMaximize02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _btnMaximize03 {
            get {
                object obj = ResourceManager.GetObject("_btnMaximize03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _btnMaximize04 {
            get {
                object obj = ResourceManager.GetObject("_btnMaximize04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Only 01 and 02 exist for this stem, so a caller that cycles through numbered states
        /// shared with the maximize set must stop at two here.
        /// </summary>
        public static System.Drawing.Bitmap _btnMinimize01 {
            get {
                object obj = ResourceManager.GetObject("_btnMinimize01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _btnMinimize02 {
            get {
                object obj = ResourceManager.GetObject("_btnMinimize02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// These three keys, _button01 through _button03, share a stem and differ only by the
        /// numeric suffix. Each is looked up separately on every read.
        /// </summary>
        public static System.Drawing.Bitmap _button01 {
            get {
                object obj = ResourceManager.GetObject("_button01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _button02 {
            get {
                object obj = ResourceManager.GetObject("_button02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _button03 {
            get {
                object obj = ResourceManager.GetObject("_button03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A single key with no numbered or state variants.
        /// </summary>
        public static System.Drawing.Bitmap _carList_Top {
            get {
                object obj = ResourceManager.GetObject("_carList_Top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _Chart_ShowOrHidden set uses a two-part suffix: the first number is 01 or 02, and
        /// the second is 01 or 02, giving exactly four keys. A combination such as 01_03 has no
        /// entry and would return null.
        /// </summary>
        public static System.Drawing.Bitmap _Chart_ShowOrHidden_01_01 {
            get {
                object obj = ResourceManager.GetObject("_Chart_ShowOrHidden_01_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Chart_ShowOrHidden_01_02 {
            get {
                object obj = ResourceManager.GetObject("_Chart_ShowOrHidden_01_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Chart_ShowOrHidden_02_01 {
            get {
                object obj = ResourceManager.GetObject("_Chart_ShowOrHidden_02_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Chart_ShowOrHidden_02_02 {
            get {
                object obj = ResourceManager.GetObject("_Chart_ShowOrHidden_02_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// _close_Line and _line are different keys. ResourceManager looks up names
        /// case-sensitively by default, and IgnoreCase is never set here, so the spelling and case
        /// of each key must match the stored entry exactly.
        /// </summary>
        public static System.Drawing.Bitmap _close_Line {
            get {
                object obj = ResourceManager.GetObject("_close_Line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key is used exactly as written; this property forwards the string and adds no
        /// behaviour of its own.
        /// </summary>
        public static System.Drawing.Bitmap _cskhd_genzong01 {
            get {
                object obj = ResourceManager.GetObject("_cskhd_genzong01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _EagleEye_ stem has three keys: _bg, _false and _true. The two suffixed with a
        /// boolean word let a caller choose an image by a flag, while _bg stands alone.
        /// </summary>
        public static System.Drawing.Bitmap _EagleEye_bg {
            get {
                object obj = ResourceManager.GetObject("_EagleEye_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _EagleEye_false {
            get {
                object obj = ResourceManager.GetObject("_EagleEye_false", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _EagleEye_true {
            get {
                object obj = ResourceManager.GetObject("_EagleEye_true", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the second stream entry and follows the same GetStream rules as _Alarm: it
        /// returns null when the key is absent and throws when the entry is not a stream. The
        /// reader disposes the returned stream.
        /// </summary>
        public static System.IO.UnmanagedMemoryStream _folder {
            get {
                return ResourceManager.GetStream("_folder", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key carries a trailing 2, and no key with a 1 suffix appears in this table.
        /// </summary>
        public static System.Drawing.Bitmap _gjhf_player_stop2 {
            get {
                object obj = ResourceManager.GetObject("_gjhf_player_stop2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _GV_Title {
            get {
                object obj = ResourceManager.GetObject("_GV_Title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// One of two standalone fallback-style images, the other being _NoImage further down. Both
        /// are plain single-key Bitmap lookups with no variants.
        /// </summary>
        public static System.Drawing.Bitmap _ImgCodeError {
            get {
                object obj = ResourceManager.GetObject("_ImgCodeError", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The key is spelled _Indicator_Falsh and pairs with _Indicator_True. Lookups are case-
        /// and spelling-exact, so a caller that derives the name from a boolean's text ("False")
        /// would not reach this entry.
        /// </summary>
        public static System.Drawing.Bitmap _Indicator_Falsh {
            get {
                object obj = ResourceManager.GetObject("_Indicator_Falsh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Indicator_True {
            get {
                object obj = ResourceManager.GetObject("_Indicator_True", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// _line differs from _close_Line only by prefix and case; each resolves only its own
        /// stored entry.
        /// </summary>
        public static System.Drawing.Bitmap _line {
            get {
                object obj = ResourceManager.GetObject("_line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _Locus_ keys come in 01/02 pairs for Accelerate, Decelerate, play and Stop.
        /// _Locus_Alarm stands alone without a numbered partner.
        /// </summary>
        public static System.Drawing.Bitmap _Locus_Accelerate_01 {
            get {
                object obj = ResourceManager.GetObject("_Locus_Accelerate_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Locus_Accelerate_02 {
            get {
                object obj = ResourceManager.GetObject("_Locus_Accelerate_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This key has no 01/02 suffix, unlike its _Locus_ neighbours.
        /// </summary>
        public static System.Drawing.Bitmap _Locus_Alarm {
            get {
                object obj = ResourceManager.GetObject("_Locus_Alarm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Locus_Decelerate_01 {
            get {
                object obj = ResourceManager.GetObject("_Locus_Decelerate_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Locus_Decelerate_02 {
            get {
                object obj = ResourceManager.GetObject("_Locus_Decelerate_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The stem is lower-case "play" while its neighbours are capitalised (Stop, Accelerate).
        /// The key must be written exactly this way to be found.
        /// </summary>
        public static System.Drawing.Bitmap _Locus_play_01 {
            get {
                object obj = ResourceManager.GetObject("_Locus_play_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Locus_play_02 {
            get {
                object obj = ResourceManager.GetObject("_Locus_play_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Locus_Stop_01 {
            get {
                object obj = ResourceManager.GetObject("_Locus_Stop_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Locus_Stop_02 {
            get {
                object obj = ResourceManager.GetObject("_Locus_Stop_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// _locus_vehicleNo starts with a lower-case l, unlike the _Locus_ keys above. Because
        /// lookups are case-sensitive, the two prefixes do not share entries.
        /// </summary>
        public static System.Drawing.Bitmap _locus_vehicleNo {
            get {
                object obj = ResourceManager.GetObject("_locus_vehicleNo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _LocusTable_Main_ShowOrHidden set uses the same two-part 01/02 by 01/02 suffix grid
        /// as the _Chart_ShowOrHidden set, giving four keys in all.
        /// </summary>
        public static System.Drawing.Bitmap _LocusTable_Main_ShowOrHidden_01_01 {
            get {
                object obj = ResourceManager.GetObject("_LocusTable_Main_ShowOrHidden_01_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _LocusTable_Main_ShowOrHidden_01_02 {
            get {
                object obj = ResourceManager.GetObject("_LocusTable_Main_ShowOrHidden_01_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _LocusTable_Main_ShowOrHidden_02_01 {
            get {
                object obj = ResourceManager.GetObject("_LocusTable_Main_ShowOrHidden_02_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _LocusTable_Main_ShowOrHidden_02_02 {
            get {
                object obj = ResourceManager.GetObject("_LocusTable_Main_ShowOrHidden_02_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _MainFoor_ keys are used exactly as spelled, and a caller building names from a
        /// "MainFloor" text would not match them. _MainFoor_Ann and _MainFoor_Ann_False form a
        /// pair, with the plain key serving as the other state.
        /// </summary>
        public static System.Drawing.Bitmap _MainFoor_AlarmCar {
            get {
                object obj = ResourceManager.GetObject("_MainFoor_AlarmCar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _MainFoor_Ann {
            get {
                object obj = ResourceManager.GetObject("_MainFoor_Ann", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _MainFoor_Ann_False {
            get {
                object obj = ResourceManager.GetObject("_MainFoor_Ann_False", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _MainFoor_MonCar {
            get {
                object obj = ResourceManager.GetObject("_MainFoor_MonCar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Only 01 and 02 carry the leading underscore. The third status image is keyed
        /// MainSocketsStatus03 without it and appears much further down, so a caller forming
        /// "_MainSocketsStatus" plus a number finds nothing for 03.
        /// </summary>
        public static System.Drawing.Bitmap _MainSocketsStatus01 {
            get {
                object obj = ResourceManager.GetObject("_MainSocketsStatus01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _MainSocketsStatus02 {
            get {
                object obj = ResourceManager.GetObject("_MainSocketsStatus02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _Map_ keys are independent single images, except _Map_Poly, which has 01/02
        /// variants, and _Map_full_Screen, which has a _Return companion.
        /// </summary>
        public static System.Drawing.Bitmap _Map_drag {
            get {
                object obj = ResourceManager.GetObject("_Map_drag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_full_Screen {
            get {
                object obj = ResourceManager.GetObject("_Map_full_Screen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _Return key is a separate entry from _Map_full_Screen; reading one never affects
        /// what the other returns.
        /// </summary>
        public static System.Drawing.Bitmap _Map_full_Screen_Return {
            get {
                object obj = ResourceManager.GetObject("_Map_full_Screen_Return", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_Planimeter {
            get {
                object obj = ResourceManager.GetObject("_Map_Planimeter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _Map_Poly set has only these two numbered keys.
        /// </summary>
        public static System.Drawing.Bitmap _Map_Poly_01 {
            get {
                object obj = ResourceManager.GetObject("_Map_Poly_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_Poly_02 {
            get {
                object obj = ResourceManager.GetObject("_Map_Poly_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_PolyLineControl {
            get {
                object obj = ResourceManager.GetObject("_Map_PolyLineControl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_Print {
            get {
                object obj = ResourceManager.GetObject("_Map_Print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_Refresh {
            get {
                object obj = ResourceManager.GetObject("_Map_Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_Save {
            get {
                object obj = ResourceManager.GetObject("_Map_Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_Top {
            get {
                object obj = ResourceManager.GetObject("_Map_Top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The zoom-in and zoom-out images are separate keys; nothing here relates one to the
        /// other.
        /// </summary>
        public static System.Drawing.Bitmap _Map_ZoomInControl {
            get {
                object obj = ResourceManager.GetObject("_Map_ZoomInControl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _Map_ZoomOutControl {
            get {
                object obj = ResourceManager.GetObject("_Map_ZoomOutControl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _Menu keys pair 01 and 02 for Locus and Monitoring. The same two-number scheme
        /// recurs in the Menu_Pic_ keys further down, which have no leading underscore.
        /// </summary>
        public static System.Drawing.Bitmap _MenuLocus01 {
            get {
                object obj = ResourceManager.GetObject("_MenuLocus01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _MenuLocus02 {
            get {
                object obj = ResourceManager.GetObject("_MenuLocus02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _MenuMonitoring01 {
            get {
                object obj = ResourceManager.GetObject("_MenuMonitoring01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _MenuMonitoring02 {
            get {
                object obj = ResourceManager.GetObject("_MenuMonitoring02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Five numbered keys run from _messageBoxIco01 to _messageBoxIco05. A caller indexing them
        /// by a number must stay within 01 to 05, because 06 or 00 has no entry.
        /// </summary>
        public static System.Drawing.Bitmap _messageBoxIco01 {
            get {
                object obj = ResourceManager.GetObject("_messageBoxIco01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _messageBoxIco02 {
            get {
                object obj = ResourceManager.GetObject("_messageBoxIco02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _messageBoxIco03 {
            get {
                object obj = ResourceManager.GetObject("_messageBoxIco03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _messageBoxIco04 {
            get {
                object obj = ResourceManager.GetObject("_messageBoxIco04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _messageBoxIco05 {
            get {
                object obj = ResourceManager.GetObject("_messageBoxIco05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A standalone Bitmap with no variants, looked up like every other image.
        /// </summary>
        public static System.Drawing.Bitmap _NoImage {
            get {
                object obj = ResourceManager.GetObject("_NoImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the only property that casts to System.Drawing.Icon instead of Bitmap. The entry
        /// must be stored as an Icon, or the cast throws InvalidCastException. A caller that needs
        /// an Image converts it, for example with Icon.ToBitmap.
        /// </summary>
        public static System.Drawing.Icon _Print_01 {
            get {
                object obj = ResourceManager.GetObject("_Print_01", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// A single key with no state or number variants.
        /// </summary>
        public static System.Drawing.Bitmap _setMsgList {
            get {
                object obj = ResourceManager.GetObject("_setMsgList", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Only 01 exists for this stem, even though the key is numbered.
        /// </summary>
        public static System.Drawing.Bitmap _TreeBg01 {
            get {
                object obj = ResourceManager.GetObject("_TreeBg01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _windowClose_01/02 pair is separate from _btnCloseWin01/02 and from
        /// WinClose_Default/Down/Enter at the end of the table. Three unrelated close-image sets
        /// coexist, and each resolves only its own keys.
        /// </summary>
        public static System.Drawing.Bitmap _windowClose_01 {
            get {
                object obj = ResourceManager.GetObject("_windowClose_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap _windowClose_02 {
            get {
                object obj = ResourceManager.GetObject("_windowClose_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The keys "alarm" and "_Alarm" differ by case and by the leading underscore. Since
        /// lookups are case-sensitive, this Bitmap and the stream above are distinct entries.
        /// </summary>
        public static System.Drawing.Bitmap alarm {
            get {
                object obj = ResourceManager.GetObject("alarm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The alarm_history pair uses the suffixes _leave and _on. The same two suffixes recur in
        /// the capture_, channel_, head_icon_ and video_ key sets below.
        /// </summary>
        public static System.Drawing.Bitmap alarm_history_leave {
            get {
                object obj = ResourceManager.GetObject("alarm_history_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap alarm_history_on {
            get {
                object obj = ResourceManager.GetObject("alarm_history_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// arrow_left has a bare key plus _default, _down and _over variants, four keys in all. The
        /// bare key is a separate entry, not a shorthand for _default.
        /// </summary>
        public static System.Drawing.Bitmap arrow_left {
            get {
                object obj = ResourceManager.GetObject("arrow_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_left_default {
            get {
                object obj = ResourceManager.GetObject("arrow_left_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_left_down {
            get {
                object obj = ResourceManager.GetObject("arrow_left_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_left_over {
            get {
                object obj = ResourceManager.GetObject("arrow_left_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The arrow_right set mirrors arrow_left exactly: a bare key plus _default, _down and
        /// _over.
        /// </summary>
        public static System.Drawing.Bitmap arrow_right {
            get {
                object obj = ResourceManager.GetObject("arrow_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_right_default {
            get {
                object obj = ResourceManager.GetObject("arrow_right_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_right_down {
            get {
                object obj = ResourceManager.GetObject("arrow_right_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap arrow_right_over {
            get {
                object obj = ResourceManager.GetObject("arrow_right_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// btnDown01 and btnDown02 have no leading underscore, unlike the _btn keys near the top,
        /// so they sort and look up separately.
        /// </summary>
        public static System.Drawing.Bitmap btnDown01 {
            get {
                object obj = ResourceManager.GetObject("btnDown01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap btnDown02 {
            get {
                object obj = ResourceManager.GetObject("btnDown02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// btnImageBack and btnImageNext are a pair of single-state keys.
        /// </summary>
        public static System.Drawing.Bitmap btnImageBack {
            get {
                object obj = ResourceManager.GetObject("btnImageBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap btnImageNext {
            get {
                object obj = ResourceManager.GetObject("btnImageNext", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap bullet_tick {
            get {
                object obj = ResourceManager.GetObject("bullet_tick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The call_role set is spelled inconsistently: call_role_mouse_down and
        /// call_role_mouse_leave use an underscore, but the third key is callrole_mouse_on without
        /// one. A caller joining "call_role_mouse_" with "on" gets null from GetObject.
        /// </summary>
        public static System.Drawing.Bitmap call_role_mouse_down {
            get {
                object obj = ResourceManager.GetObject("call_role_mouse_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap call_role_mouse_leave {
            get {
                object obj = ResourceManager.GetObject("call_role_mouse_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap callrole_mouse_on {
            get {
                object obj = ResourceManager.GetObject("callrole_mouse_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The capture_config and capture_manage keys each have _leave and _on, while capture_mouse
        /// has the three suffixes _down, _leave and _on. State counts differ per stem.
        /// </summary>
        public static System.Drawing.Bitmap capture_config_leave {
            get {
                object obj = ResourceManager.GetObject("capture_config_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap capture_config_on {
            get {
                object obj = ResourceManager.GetObject("capture_config_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap capture_manage_leave {
            get {
                object obj = ResourceManager.GetObject("capture_manage_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap capture_manage_on {
            get {
                object obj = ResourceManager.GetObject("capture_manage_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This three-key set (_down, _leave, _on) matches the message_mouse_ and track_mouse_ sets
        /// further down.
        /// </summary>
        public static System.Drawing.Bitmap capture_mouse_down {
            get {
                object obj = ResourceManager.GetObject("capture_mouse_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap capture_mouse_leave {
            get {
                object obj = ResourceManager.GetObject("capture_mouse_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap capture_mouse_on {
            get {
                object obj = ResourceManager.GetObject("capture_mouse_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Car_Close has only _Default and _Enter. Unlike the other Car_ sets it has no _Down key,
        /// so a caller asking for "Car_Close_Down" would get null.
        /// </summary>
        public static System.Drawing.Bitmap Car_Close_Default {
            get {
                object obj = ResourceManager.GetObject("Car_Close_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Close_Enter {
            get {
                object obj = ResourceManager.GetObject("Car_Close_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Car_hidden uses a two-part suffix: True or False, then Default, Down or Enter, giving
        /// six keys. The boolean word is capitalised in the key, so the text must match exactly.
        /// </summary>
        public static System.Drawing.Bitmap Car_hidden_False_Default {
            get {
                object obj = ResourceManager.GetObject("Car_hidden_False_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_hidden_False_Down {
            get {
                object obj = ResourceManager.GetObject("Car_hidden_False_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_hidden_False_Enter {
            get {
                object obj = ResourceManager.GetObject("Car_hidden_False_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_hidden_True_Default {
            get {
                object obj = ResourceManager.GetObject("Car_hidden_True_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_hidden_True_Down {
            get {
                object obj = ResourceManager.GetObject("Car_hidden_True_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_hidden_True_Enter {
            get {
                object obj = ResourceManager.GetObject("Car_hidden_True_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Car_Info_Hr is a single key with no state suffix, unlike the Car_Info_Oen_ sets around
        /// it.
        /// </summary>
        public static System.Drawing.Bitmap Car_Info_Hr {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Hr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each Car_Info_Oen_ stem (Message, Named, photograph, Track, Videos) has _Default, _Down
        /// and _Enter keys. "photograph" alone is lower-case, so its keys must be written that way.
        /// </summary>
        public static System.Drawing.Bitmap Car_Info_Oen_Message_Default {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Message_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Message_Down {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Message_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Message_Enter {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Message_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Named_Default {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Named_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Named_Down {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Named_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Named_Enter {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Named_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The lower-case "photograph" is part of the key. A caller that capitalises it, as in its
        /// sibling stems, gets null.
        /// </summary>
        public static System.Drawing.Bitmap Car_Info_Oen_photograph_Default {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_photograph_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_photograph_Down {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_photograph_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_photograph_Enter {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_photograph_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Track_Default {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Track_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Track_Down {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Track_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Track_Enter {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Track_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Videos is the only Car_Info_Oen_ stem with a fourth key, _Default_False, so it has one
        /// more state than Message, Named, photograph and Track.
        /// </summary>
        public static System.Drawing.Bitmap Car_Info_Oen_Videos_Default {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Videos_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the extra key that only the Videos stem has. It is looked up separately and is
        /// not derived from _Default.
        /// </summary>
        public static System.Drawing.Bitmap Car_Info_Oen_Videos_Default_False {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Videos_Default_False", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Videos_Down {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Videos_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Car_Info_Oen_Videos_Enter {
            get {
                object obj = ResourceManager.GetObject("Car_Info_Oen_Videos_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The channel_ keys mostly pair _leave and _on. The page_down and page_up stems add a
        /// third suffix, _un, and callers must not assume that suffix exists for camara_shortcut,
        /// close, replay or video_shortcut.
        /// </summary>
        public static System.Drawing.Bitmap channel_camara_shortcut_leave {
            get {
                object obj = ResourceManager.GetObject("channel_camara_shortcut_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_camara_shortcut_on {
            get {
                object obj = ResourceManager.GetObject("channel_camara_shortcut_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_close_leave {
            get {
                object obj = ResourceManager.GetObject("channel_close_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_close_on {
            get {
                object obj = ResourceManager.GetObject("channel_close_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The channel_page_down set has three keys: _leave, _on and _un.
        /// </summary>
        public static System.Drawing.Bitmap channel_page_down_leave {
            get {
                object obj = ResourceManager.GetObject("channel_page_down_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_page_down_on {
            get {
                object obj = ResourceManager.GetObject("channel_page_down_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _un suffix exists only for the two channel_page stems here and for the video_check
        /// sets near the end.
        /// </summary>
        public static System.Drawing.Bitmap channel_page_down_un {
            get {
                object obj = ResourceManager.GetObject("channel_page_down_un", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// channel_page_up mirrors channel_page_down with the same three suffixes.
        /// </summary>
        public static System.Drawing.Bitmap channel_page_up_leave {
            get {
                object obj = ResourceManager.GetObject("channel_page_up_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_page_up_on {
            get {
                object obj = ResourceManager.GetObject("channel_page_up_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_page_up_un {
            get {
                object obj = ResourceManager.GetObject("channel_page_up_un", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_replay_leave {
            get {
                object obj = ResourceManager.GetObject("channel_replay_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_replay_on {
            get {
                object obj = ResourceManager.GetObject("channel_replay_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This pair is distinct from video_camera_shortcut_off/on further down; those use _off/_on
        /// rather than _leave/_on.
        /// </summary>
        public static System.Drawing.Bitmap channel_video_shortcut_leave {
            get {
                object obj = ResourceManager.GetObject("channel_video_shortcut_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap channel_video_shortcut_on {
            get {
                object obj = ResourceManager.GetObject("channel_video_shortcut_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap clear {
            get {
                object obj = ResourceManager.GetObject("clear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A single standalone key.
        /// </summary>
        public static System.Drawing.Bitmap ConfigColumn {
            get {
                object obj = ResourceManager.GetObject("ConfigColumn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap CyclingTrack_bg {
            get {
                object obj = ResourceManager.GetObject("CyclingTrack_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// diwu_list runs from 1 to 4 with no zero-padding and no zero entry, unlike the two-digit
        /// 01/02 style elsewhere. A caller forming "diwu_list_01" finds nothing.
        /// </summary>
        public static System.Drawing.Bitmap diwu_list_1 {
            get {
                object obj = ResourceManager.GetObject("diwu_list_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap diwu_list_2 {
            get {
                object obj = ResourceManager.GetObject("diwu_list_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap diwu_list_3 {
            get {
                object obj = ResourceManager.GetObject("diwu_list_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap diwu_list_4 {
            get {
                object obj = ResourceManager.GetObject("diwu_list_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The stem here is diwu_List with a capital L, unlike diwu_list_1..4 above. Case-sensitive
        /// lookup keeps these separate.
        /// </summary>
        public static System.Drawing.Bitmap diwu_List_Button_bg {
            get {
                object obj = ResourceManager.GetObject("diwu_List_Button_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap diwu_List_Top_bg {
            get {
                object obj = ResourceManager.GetObject("diwu_List_Top_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The diwu_Panel_bg keys use two-digit 01/02 numbering, again unlike diwu_list_1..4.
        /// </summary>
        public static System.Drawing.Bitmap diwu_Panel_bg_01 {
            get {
                object obj = ResourceManager.GetObject("diwu_Panel_bg_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap diwu_Panel_bg_02 {
            get {
                object obj = ResourceManager.GetObject("diwu_Panel_bg_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Excel {
            get {
                object obj = ResourceManager.GetObject("Excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each head_icon_ stem (location, set, statistics) has exactly _leave and _on keys.
        /// </summary>
        public static System.Drawing.Bitmap head_icon_location_leave {
            get {
                object obj = ResourceManager.GetObject("head_icon_location_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap head_icon_location_on {
            get {
                object obj = ResourceManager.GetObject("head_icon_location_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap head_icon_set_leave {
            get {
                object obj = ResourceManager.GetObject("head_icon_set_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap head_icon_set_on {
            get {
                object obj = ResourceManager.GetObject("head_icon_set_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap head_icon_statistics_leave {
            get {
                object obj = ResourceManager.GetObject("head_icon_statistics_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap head_icon_statistics_on {
            get {
                object obj = ResourceManager.GetObject("head_icon_statistics_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A single key with no state variants.
        /// </summary>
        public static System.Drawing.Bitmap head_menu_back {
            get {
                object obj = ResourceManager.GetObject("head_menu_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ico_add and ico_delete are independent single-state keys.
        /// </summary>
        public static System.Drawing.Bitmap ico_add {
            get {
                object obj = ResourceManager.GetObject("ico_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ico_delete {
            get {
                object obj = ResourceManager.GetObject("ico_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each icon_menu_ key is a single image with no hover or pressed variants, unlike most
        /// button images in this table.
        /// </summary>
        public static System.Drawing.Bitmap icon_menu_capture_config {
            get {
                object obj = ResourceManager.GetObject("icon_menu_capture_config", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_capture_image {
            get {
                object obj = ResourceManager.GetObject("icon_menu_capture_image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_history_alarm {
            get {
                object obj = ResourceManager.GetObject("icon_menu_history_alarm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_monitor {
            get {
                object obj = ResourceManager.GetObject("icon_menu_monitor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_operate_statistic {
            get {
                object obj = ResourceManager.GetObject("icon_menu_operate_statistic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_send_message {
            get {
                object obj = ResourceManager.GetObject("icon_menu_send_message", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_system_config {
            get {
                object obj = ResourceManager.GetObject("icon_menu_system_config", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_track {
            get {
                object obj = ResourceManager.GetObject("icon_menu_track", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_vehicle_capture {
            get {
                object obj = ResourceManager.GetObject("icon_menu_vehicle_capture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_vehicle_info {
            get {
                object obj = ResourceManager.GetObject("icon_menu_vehicle_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_vehicle_track {
            get {
                object obj = ResourceManager.GetObject("icon_menu_vehicle_track", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_vehicle_video {
            get {
                object obj = ResourceManager.GetObject("icon_menu_vehicle_video", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_video_monitor {
            get {
                object obj = ResourceManager.GetObject("icon_menu_video_monitor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap icon_menu_video_playback {
            get {
                object obj = ResourceManager.GetObject("icon_menu_video_playback", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// juhe1 runs from _1 to _5, unpadded, with no _0 and no _6. A caller indexing by count
        /// must keep its index within 1 to 5 to get a non-null result.
        /// </summary>
        public static System.Drawing.Bitmap juhe1_1 {
            get {
                object obj = ResourceManager.GetObject("juhe1_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap juhe1_2 {
            get {
                object obj = ResourceManager.GetObject("juhe1_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap juhe1_3 {
            get {
                object obj = ResourceManager.GetObject("juhe1_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap juhe1_4 {
            get {
                object obj = ResourceManager.GetObject("juhe1_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap juhe1_5 {
            get {
                object obj = ResourceManager.GetObject("juhe1_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap kcpt_logo {
            get {
                object obj = ResourceManager.GetObject("kcpt_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap legend {
            get {
                object obj = ResourceManager.GetObject("legend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Login_Bg and Login_Bg_2 are separate keys. The first has no _1 suffix, so a caller
        /// numbering from 1 must special-case it.
        /// </summary>
        public static System.Drawing.Bitmap Login_Bg {
            get {
                object obj = ResourceManager.GetObject("Login_Bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Login_Bg_2 {
            get {
                object obj = ResourceManager.GetObject("Login_Bg_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Login_Image_Key {
            get {
                object obj = ResourceManager.GetObject("Login_Image_Key", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap main_banner {
            get {
                object obj = ResourceManager.GetObject("main_banner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the third socket-status image. It lacks the leading underscore that
        /// _MainSocketsStatus01 and 02 carry, so it sorts here and must be read through this
        /// property or its exact key.
        /// </summary>
        public static System.Drawing.Bitmap MainSocketsStatus03 {
            get {
                object obj = ResourceManager.GetObject("MainSocketsStatus03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Map_Diwu {
            get {
                object obj = ResourceManager.GetObject("Map_Diwu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Mark_Arrow_Abnormal set has one key per angle from 0 to 350 in steps of 10, 36 keys
        /// in total. The same 36 angles exist for every Mark_ state below. For example, an angle of
        /// 87 has no entry of its own; the nearest keys are 80 and 90, and 360 is not among them.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Entries are listed in ordinal string order, so 100 through 190 sit between 10 and 20.
        /// Scanning this listing numerically means skipping around; the numbers themselves still
        /// cover every multiple of 10 from 0 to 350.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Angle suffixes are written without leading zeros, so the key is "_100" and a caller
        /// formatting the angle as "010" for 10 finds no entry.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The suffix is the plain decimal angle with nothing appended. A caller formatting a
        /// double as "180.0" would produce a key that does not exist.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// 350 is the largest angle present for every Mark_ state. A value of 355 or 360 rounded up
        /// would need wrapping back to 0 to reach an existing key.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// In string order this is the last Abnormal key, even though its angle is 90 and not 350.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Abnormal_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Abnormal_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Mark_Arrow_Alarm set covers the same 36 angles, 0 to 350 in tens, as the Abnormal
        /// set. Only the state word in the key differs.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Alarm_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Alarm_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The state word is spelled NoOnLine, with a capital L, while the Online set below uses a
        /// lower-case l. The two spellings are distinct keys under case-sensitive lookup.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the highest angle in the NoOnLine set, matching the 350 limit of every other
        /// state.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_NoOnLine_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_NoOnLine_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Mark_Arrow_Online set is spelled "Online", and a caller building the key from the
        /// same text it uses for "NoOnLine" must change the case of the l.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Online_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Online_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Online_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Mark_Arrow_Parking set has the same 36-angle grid as the other four Arrow states,
        /// making 180 Arrow keys in all.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Arrow_Parking_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Arrow_Parking_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Arrow_Parking_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Mark_Vehicle set repeats the five states and 36 angles of the Arrow set. For each
        /// Mark_Arrow key there is a Mark_Vehicle key with the same state and angle, giving another
        /// 180 images.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Abnormal_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Abnormal_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Vehicle Alarm set covers 0 to 350 in tens, matching Mark_Arrow_Alarm angle for
        /// angle.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Alarm_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Alarm_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This set uses the same NoOnLine spelling as its Arrow counterpart, so one state word can
        /// serve both shapes.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_NoOnLine_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_NoOnLine_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Vehicle Online set matches Mark_Arrow_Online angle for angle.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Vehicle_Online_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Online_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Online_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The Vehicle Parking set is the last of the ten state-by-shape sets, each with 36 angle
        /// keys.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_0 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_10 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_100 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_110 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_110", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_120 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_120", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_130 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_130", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_140 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_140", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_150 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_160 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_160", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_170 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_170", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_180 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_190 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_190", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_20 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_200 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_210 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_210", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_220 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_220", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_230 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_230", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_240 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_250 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_250", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_260 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_260", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_270 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_270", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_280 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_280", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_290 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_290", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_30 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_300 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_300", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_310 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_310", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_320 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_320", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_330 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_330", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_340 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_340", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This is the highest Parking angle; the set, like the others, stops at 350.
        /// </summary>
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_350 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_350", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_40 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_50 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_60 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_70 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_80 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Mark_Vehicle_Parking_90 {
            get {
                object obj = ResourceManager.GetObject("Mark_Vehicle_Parking_90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// MarkArrow and MarkVehicle carry no state or angle suffix, so they are separate entries
        /// from every Mark_Arrow_ and Mark_Vehicle_ key and are not chosen by angle.
        /// </summary>
        public static System.Drawing.Bitmap MarkArrow {
            get {
                object obj = ResourceManager.GetObject("MarkArrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap MarkVehicle {
            get {
                object obj = ResourceManager.GetObject("MarkVehicle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each Menu_Pic_ stem (About, Canceled, Feedback, Help, UserInfo) has exactly 01 and 02
        /// keys.
        /// </summary>
        public static System.Drawing.Bitmap Menu_Pic_About01 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_About01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_About02 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_About02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_Canceled01 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_Canceled01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_Canceled02 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_Canceled02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_Feedback01 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_Feedback01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_Feedback02 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_Feedback02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_Help01 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_Help01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_Help02 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_Help02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_UserInfo01 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_UserInfo01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Menu_Pic_UserInfo02 {
            get {
                object obj = ResourceManager.GetObject("Menu_Pic_UserInfo02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The message_mouse set uses the three suffixes _down, _leave and _on, like capture_mouse
        /// and track_mouse.
        /// </summary>
        public static System.Drawing.Bitmap message_mouse_down {
            get {
                object obj = ResourceManager.GetObject("message_mouse_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap message_mouse_leave {
            get {
                object obj = ResourceManager.GetObject("message_mouse_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap message_mouse_on {
            get {
                object obj = ResourceManager.GetObject("message_mouse_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// online, overspeed and parking are lower-case single keys. Case-sensitive lookup keeps
        /// "parking" apart from the Mark_*_Parking_ keys and "online" apart from the _Online_ ones.
        /// </summary>
        public static System.Drawing.Bitmap online {
            get {
                object obj = ResourceManager.GetObject("online", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap overspeed {
            get {
                object obj = ResourceManager.GetObject("overspeed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The page_down, page_first, page_last and page_up stems each have _default, _down,
        /// _enable and _over keys, four states per stem.
        /// </summary>
        public static System.Drawing.Bitmap page_down_default {
            get {
                object obj = ResourceManager.GetObject("page_down_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_down_down {
            get {
                object obj = ResourceManager.GetObject("page_down_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_down_enable {
            get {
                object obj = ResourceManager.GetObject("page_down_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_down_over {
            get {
                object obj = ResourceManager.GetObject("page_down_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_first_default {
            get {
                object obj = ResourceManager.GetObject("page_first_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_first_down {
            get {
                object obj = ResourceManager.GetObject("page_first_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_first_enable {
            get {
                object obj = ResourceManager.GetObject("page_first_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_first_over {
            get {
                object obj = ResourceManager.GetObject("page_first_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_last_default {
            get {
                object obj = ResourceManager.GetObject("page_last_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_last_down {
            get {
                object obj = ResourceManager.GetObject("page_last_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_last_enable {
            get {
                object obj = ResourceManager.GetObject("page_last_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_last_over {
            get {
                object obj = ResourceManager.GetObject("page_last_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// page_refresh has a bare key plus _default, _down and _over, but no _enable. That gives
        /// it a different state set from the other page_ stems.
        /// </summary>
        public static System.Drawing.Bitmap page_refresh {
            get {
                object obj = ResourceManager.GetObject("page_refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_refresh_default {
            get {
                object obj = ResourceManager.GetObject("page_refresh_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_refresh_down {
            get {
                object obj = ResourceManager.GetObject("page_refresh_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_refresh_over {
            get {
                object obj = ResourceManager.GetObject("page_refresh_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_up_default {
            get {
                object obj = ResourceManager.GetObject("page_up_default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_up_down {
            get {
                object obj = ResourceManager.GetObject("page_up_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_up_enable {
            get {
                object obj = ResourceManager.GetObject("page_up_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap page_up_over {
            get {
                object obj = ResourceManager.GetObject("page_up_over", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap panel_Info_bg {
            get {
                object obj = ResourceManager.GetObject("panel_Info_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap panel_Menu {
            get {
                object obj = ResourceManager.GetObject("panel_Menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap parking {
            get {
                object obj = ResourceManager.GetObject("parking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A single key with no variants.
        /// </summary>
        public static System.Drawing.Bitmap progressbar_long_green {
            get {
                object obj = ResourceManager.GetObject("progressbar_long_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap readMessage {
            get {
                object obj = ResourceManager.GetObject("readMessage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap record {
            get {
                object obj = ResourceManager.GetObject("record", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap refresh {
            get {
                object obj = ResourceManager.GetObject("refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap region_vehicle_search {
            get {
                object obj = ResourceManager.GetObject("region_vehicle_search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A standalone key, looked up exactly as written.
        /// </summary>
        public static System.Drawing.Bitmap SaveVision {
            get {
                object obj = ResourceManager.GetObject("SaveVision", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// scrollNextButtonGray and scrollPreButtonGray have no non-gray counterparts among these
        /// keys.
        /// </summary>
        public static System.Drawing.Bitmap scrollNextButtonGray {
            get {
                object obj = ResourceManager.GetObject("scrollNextButtonGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap scrollPreButtonGray {
            get {
                object obj = ResourceManager.GetObject("scrollPreButtonGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap search {
            get {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap searchBtn {
            get {
                object obj = ResourceManager.GetObject("searchBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The track_mouse set has _down, _leave and _on keys.
        /// </summary>
        public static System.Drawing.Bitmap track_mouse_down {
            get {
                object obj = ResourceManager.GetObject("track_mouse_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap track_mouse_leave {
            get {
                object obj = ResourceManager.GetObject("track_mouse_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap track_mouse_on {
            get {
                object obj = ResourceManager.GetObject("track_mouse_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// This key is distinct from video_history_pause and video_replay_pause_* below; each pause
        /// image is a separate entry.
        /// </summary>
        public static System.Drawing.Bitmap track_replay_pause {
            get {
                object obj = ResourceManager.GetObject("track_replay_pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap tree_Send_bg {
            get {
                object obj = ResourceManager.GetObject("tree_Send_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap urgentAlarm {
            get {
                object obj = ResourceManager.GetObject("urgentAlarm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap vehicle_information_bg {
            get {
                object obj = ResourceManager.GetObject("vehicle_information_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The video_camera and video_camera_shortcut stems each pair _off with _on.
        /// </summary>
        public static System.Drawing.Bitmap video_camera_off {
            get {
                object obj = ResourceManager.GetObject("video_camera_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_camera_on {
            get {
                object obj = ResourceManager.GetObject("video_camera_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_camera_shortcut_off {
            get {
                object obj = ResourceManager.GetObject("video_camera_shortcut_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_camera_shortcut_on {
            get {
                object obj = ResourceManager.GetObject("video_camera_shortcut_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The video_channel_check and video_check stems each have _off, _on and _un, three keys
        /// per stem.
        /// </summary>
        public static System.Drawing.Bitmap video_channel_check_off {
            get {
                object obj = ResourceManager.GetObject("video_channel_check_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_channel_check_on {
            get {
                object obj = ResourceManager.GetObject("video_channel_check_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_channel_check_un {
            get {
                object obj = ResourceManager.GetObject("video_channel_check_un", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_check_off {
            get {
                object obj = ResourceManager.GetObject("video_check_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_check_on {
            get {
                object obj = ResourceManager.GetObject("video_check_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_check_un {
            get {
                object obj = ResourceManager.GetObject("video_check_un", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The video_history keys (pause, play, stop) each have a single state with no hover
        /// variant.
        /// </summary>
        public static System.Drawing.Bitmap video_history_pause {
            get {
                object obj = ResourceManager.GetObject("video_history_pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_history_play {
            get {
                object obj = ResourceManager.GetObject("video_history_play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_history_stop {
            get {
                object obj = ResourceManager.GetObject("video_history_stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_manage_leave {
            get {
                object obj = ResourceManager.GetObject("video_manage_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_manage_on {
            get {
                object obj = ResourceManager.GetObject("video_manage_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Each video_replay_ action (pause, play, stop) has _leave and _on keys, two per action.
        /// </summary>
        public static System.Drawing.Bitmap video_replay_pause_leave {
            get {
                object obj = ResourceManager.GetObject("video_replay_pause_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_replay_pause_on {
            get {
                object obj = ResourceManager.GetObject("video_replay_pause_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_replay_play_leave {
            get {
                object obj = ResourceManager.GetObject("video_replay_play_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_replay_play_on {
            get {
                object obj = ResourceManager.GetObject("video_replay_play_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_replay_stop_leave {
            get {
                object obj = ResourceManager.GetObject("video_replay_stop_leave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_replay_stop_on {
            get {
                object obj = ResourceManager.GetObject("video_replay_stop_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The video_right_menu_ keys are single images. volume_off and volume_on form the only
        /// on/off pair among them.
        /// </summary>
        public static System.Drawing.Bitmap video_right_menu_close {
            get {
                object obj = ResourceManager.GetObject("video_right_menu_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_right_menu_close_all {
            get {
                object obj = ResourceManager.GetObject("video_right_menu_close_all", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_right_menu_cut {
            get {
                object obj = ResourceManager.GetObject("video_right_menu_cut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_right_menu_save {
            get {
                object obj = ResourceManager.GetObject("video_right_menu_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_right_menu_start {
            get {
                object obj = ResourceManager.GetObject("video_right_menu_start", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_right_menu_stop {
            get {
                object obj = ResourceManager.GetObject("video_right_menu_stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_right_menu_volume_off {
            get {
                object obj = ResourceManager.GetObject("video_right_menu_volume_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap video_right_menu_volume_on {
            get {
                object obj = ResourceManager.GetObject("video_right_menu_volume_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// ViewFull_1 and ViewFull_2 use a single-digit suffix, unlike the 01/02 style used
        /// elsewhere.
        /// </summary>
        public static System.Drawing.Bitmap ViewFull_1 {
            get {
                object obj = ResourceManager.GetObject("ViewFull_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ViewFull_2 {
            get {
                object obj = ResourceManager.GetObject("ViewFull_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A single standalone key.
        /// </summary>
        public static System.Drawing.Bitmap wearyDrive {
            get {
                object obj = ResourceManager.GetObject("wearyDrive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// WinClose has _Default, _Down and _Enter, the same three suffixes as the Car_ sets. It is
        /// a separate key set from _windowClose_01/02 and _btnCloseWin01/02.
        /// </summary>
        public static System.Drawing.Bitmap WinClose_Default {
            get {
                object obj = ResourceManager.GetObject("WinClose_Default", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap WinClose_Down {
            get {
                object obj = ResourceManager.GetObject("WinClose_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap WinClose_Enter {
            get {
                object obj = ResourceManager.GetObject("WinClose_Enter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

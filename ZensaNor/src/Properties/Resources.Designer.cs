#pragma warning disable 1591

namespace ZensaNor.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Holds the one ResourceManager that every accessor in this class shares. It stays null
        /// until the first read of the ResourceManager property, so loading this class alone never
        /// opens the assembly's resources.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default. While it is null, each lookup uses the calling thread's
        /// CurrentUICulture, so two threads with different UI cultures can get different text and
        /// pictures from the same accessor. Once it is set, that one value applies to every thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static and nothing in this class creates an instance, so analysis would
        /// report the constructor as uncalled private code. The attribute only silences that
        /// report; it does not change what the constructor does.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // The manager is created on first use. The first accessor read pays the cost of
            // building it, and every later read reuses the stored one.
            get {
                // The check and the store are not locked. Two threads that both find the field
                // null each build their own manager. Both managers work, and the field keeps
                // whichever was stored last. ReferenceEquals compares references only, so only a
                // real null counts as unset.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded .resources file,
                    // namespace included. If the project's namespace or the resx file name changes
                    // and this string does not, nothing fails here. The failure comes later, as a
                    // MissingManifestResourceException on the first GetObject or GetString.
                    // Culture-specific sets are searched in satellite assemblies located through
                    // the same Assembly object.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZensaNor.Properties.Resources", typeof(Resources).Assembly);
                    // Assigned only after the constructor has returned, so this thread never
                    // stores a half-built manager.
                    resourceMan = temp;
                }
                // Every accessor below reaches the manager only through this property. Whichever
                // resource is read first, of any type, triggers creation.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   リソースの検索に使用するカルチャを取得または設定します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // A null result means "use the thread's current UI culture", not "no culture". Code
            // that reads this to decide which language is shown must treat null that way.
            get {
                return resourceCulture;
            }
            // The field is static, so a value set here changes lookups for all threads and all
            // accessors from the next read on. Pictures and strings fetched earlier keep what they
            // got. Setting null returns to the per-thread UI culture.
            set {
                // Any CultureInfo is accepted without a check. A culture with no resources of its
                // own does not fail: the manager falls back through parent cultures to the neutral
                // set in the main assembly.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap act_test {
            get {
                // resourceCulture is passed on as it stands, null included. The key text must
                // match the resx entry name exactly, case included, because the manager is not set
                // to ignore case. Renaming the entry without renaming this string makes the lookup
                // miss.
                object obj = ResourceManager.GetObject("act_test", resourceCulture);
                // A missing key gives null from GetObject, and casting null to Bitmap yields null,
                // so a missing picture reaches the caller as null rather than as an exception
                // here. An entry that holds something other than a Bitmap makes this cast throw
                // InvalidCastException on first read.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap action_base {
            get {
                object obj = ResourceManager.GetObject("action_base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap background {
            get {
                // Each getter asks the manager again. Nothing in this class keeps the returned
                // object, so repeated reads go back to the manager each time.
                object obj = ResourceManager.GetObject("background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap bigeq {
            get {
                // bigeq, eq, littleeq, inrange and outrange each have a disable_ twin. The twins
                // are separate keys, so replacing a picture means updating both entries.
                object obj = ResourceManager.GetObject("bigeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap break1 {
            get {
                object obj = ResourceManager.GetObject("break1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap buzzer {
            get {
                object obj = ResourceManager.GetObject("buzzer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap condition_base {
            get {
                object obj = ResourceManager.GetObject("condition_base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curBack {
            get {
                // The cur entries are read as Icon, not Bitmap. If one of them is replaced in the
                // resx by a picture of another type, this cast throws InvalidCastException on
                // first read instead of returning null.
                object obj = ResourceManager.GetObject("curBack", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curBackLeft {
            get {
                object obj = ResourceManager.GetObject("curBackLeft", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curBackRight {
            get {
                object obj = ResourceManager.GetObject("curBackRight", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curBuzzer {
            get {
                object obj = ResourceManager.GetObject("curBuzzer", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curDCMotor {
            get {
                object obj = ResourceManager.GetObject("curDCMotor", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curFwd {
            get {
                object obj = ResourceManager.GetObject("curFwd", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curFwdLeft {
            get {
                object obj = ResourceManager.GetObject("curFwdLeft", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curFwdRight {
            get {
                object obj = ResourceManager.GetObject("curFwdRight", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curLED {
            get {
                object obj = ResourceManager.GetObject("curLED", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curMelody {
            get {
                object obj = ResourceManager.GetObject("curMelody", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curNoCondition {
            get {
                // curNoCondition shares the cur prefix and the Icon cast with the other cur
                // entries. It pairs by name with the noCondition Bitmap, but the two are separate
                // keys of different types.
                object obj = ResourceManager.GetObject("curNoCondition", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curRepeatEnd {
            get {
                object obj = ResourceManager.GetObject("curRepeatEnd", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curRepeatStart {
            get {
                object obj = ResourceManager.GetObject("curRepeatStart", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curRotation {
            get {
                object obj = ResourceManager.GetObject("curRotation", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curSensorPair {
            get {
                object obj = ResourceManager.GetObject("curSensorPair", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curSensorSingle {
            get {
                object obj = ResourceManager.GetObject("curSensorSingle", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curSubMenu1 {
            get {
                object obj = ResourceManager.GetObject("curSubMenu1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curSubMenu2 {
            get {
                object obj = ResourceManager.GetObject("curSubMenu2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curSvMSingle {
            get {
                object obj = ResourceManager.GetObject("curSvMSingle", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon に類似した型の ローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon curWait {
            get {
                object obj = ResourceManager.GetObject("curWait", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap dcmotor {
            get {
                // dcmotor's disabled picture is stored as disable_dc, not disable_dcmotor.
                // Disabled names cannot be built by adding a prefix to the normal name.
                object obj = ResourceManager.GetObject("dcmotor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap direct_left {
            get {
                object obj = ResourceManager.GetObject("direct_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap direct_right {
            get {
                object obj = ResourceManager.GetObject("direct_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_act_test {
            get {
                // disable_act_test and act_test are separate keys. Looking up one never returns
                // the other, and a missing disabled picture comes back as null.
                object obj = ResourceManager.GetObject("disable_act_test", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_back {
            get {
                object obj = ResourceManager.GetObject("disable_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_bigeq {
            get {
                object obj = ResourceManager.GetObject("disable_bigeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_buzzer {
            get {
                object obj = ResourceManager.GetObject("disable_buzzer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_dc {
            get {
                // The disabled pictures do not follow one naming rule. dcmotor pairs with
                // disable_dc and sv with disable_sv. disable_left_b, disable_left_f,
                // disable_right_b and disable_right_f have no unprefixed entries in this class.
                object obj = ResourceManager.GetObject("disable_dc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_movebk {
            get {
                // The entity_ pictures and the plain move pictures are distinct keys
                // (entity_movebk beside movebk). Both kinds have their own disable_ twins, except
                // that the plain movebk, movebl, movebr, movel and mover have none here.
                object obj = ResourceManager.GetObject("disable_entity_movebk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_movebl {
            get {
                object obj = ResourceManager.GetObject("disable_entity_movebl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_movebr {
            get {
                object obj = ResourceManager.GetObject("disable_entity_movebr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_movef {
            get {
                object obj = ResourceManager.GetObject("disable_entity_movef", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_movel {
            get {
                object obj = ResourceManager.GetObject("disable_entity_movel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_mover {
            get {
                object obj = ResourceManager.GetObject("disable_entity_mover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_rotation {
            get {
                // disable_entity_rotation and disable_entity_rotation_rev have twins among the
                // entity_ keys. There is no plain rotation Bitmap in this class, only
                // disable_rotation and the curRotation Icon.
                object obj = ResourceManager.GetObject("disable_entity_rotation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_rotation_rev {
            get {
                object obj = ResourceManager.GetObject("disable_entity_rotation_rev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_sensor_pair {
            get {
                object obj = ResourceManager.GetObject("disable_entity_sensor_pair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_sensor_single {
            get {
                object obj = ResourceManager.GetObject("disable_entity_sensor_single", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_entity_stop {
            get {
                object obj = ResourceManager.GetObject("disable_entity_stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_eq {
            get {
                object obj = ResourceManager.GetObject("disable_eq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_inrange {
            get {
                object obj = ResourceManager.GetObject("disable_inrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_led {
            get {
                // disable_led has a normal partner in led. led_off has no disable_ entry here.
                object obj = ResourceManager.GetObject("disable_led", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_left_b {
            get {
                object obj = ResourceManager.GetObject("disable_left_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_left_f {
            get {
                object obj = ResourceManager.GetObject("disable_left_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_littleeq {
            get {
                object obj = ResourceManager.GetObject("disable_littleeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_melody {
            get {
                object obj = ResourceManager.GetObject("disable_melody", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_movef {
            get {
                object obj = ResourceManager.GetObject("disable_movef", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_movert_rev {
            get {
                // movert_rev has the twin disable_movert_rev, but movert has no disable_ entry in
                // this class. A lookup of a prefixed name for movert comes back null.
                object obj = ResourceManager.GetObject("disable_movert_rev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_output {
            get {
                object obj = ResourceManager.GetObject("disable_output", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_outrange {
            get {
                object obj = ResourceManager.GetObject("disable_outrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_right_b {
            get {
                object obj = ResourceManager.GetObject("disable_right_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_right_f {
            get {
                object obj = ResourceManager.GetObject("disable_right_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_rotation {
            get {
                object obj = ResourceManager.GetObject("disable_rotation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_sensor_mode {
            get {
                // Only sensor_mode, sensor_pair and sensor_single have disable_ twins. None of the
                // other sensor_ pictures have one, so a prefixed name built from them misses.
                object obj = ResourceManager.GetObject("disable_sensor_mode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_sensor_pair {
            get {
                object obj = ResourceManager.GetObject("disable_sensor_pair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_sensor_single {
            get {
                object obj = ResourceManager.GetObject("disable_sensor_single", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_setting {
            get {
                object obj = ResourceManager.GetObject("disable_setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap disable_sv {
            get {
                object obj = ResourceManager.GetObject("disable_sv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_movebk {
            get {
                // The entity_ move set holds movebk, movebl, movebr, movef, movel and mover,
                // matching the plain move set name for name. Keep the two sets in step when adding
                // a direction.
                object obj = ResourceManager.GetObject("entity_movebk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_movebl {
            get {
                object obj = ResourceManager.GetObject("entity_movebl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_movebr {
            get {
                object obj = ResourceManager.GetObject("entity_movebr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_movef {
            get {
                object obj = ResourceManager.GetObject("entity_movef", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_movel {
            get {
                object obj = ResourceManager.GetObject("entity_movel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_mover {
            get {
                object obj = ResourceManager.GetObject("entity_mover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_rotation {
            get {
                object obj = ResourceManager.GetObject("entity_rotation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_rotation_rev {
            get {
                object obj = ResourceManager.GetObject("entity_rotation_rev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_sensor_pair {
            get {
                object obj = ResourceManager.GetObject("entity_sensor_pair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_sensor_single {
            get {
                object obj = ResourceManager.GetObject("entity_sensor_single", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entity_stop {
            get {
                object obj = ResourceManager.GetObject("entity_stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap entry {
            get {
                // Read with the same culture as every other picture. A culture-specific resx that
                // supplies entry overrides the neutral one only for threads or settings that
                // resolve to that culture.
                object obj = ResourceManager.GetObject("entry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap eq {
            get {
                object obj = ResourceManager.GetObject("eq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string footer {
            get {
                // Strings go through GetString rather than GetObject. GetString returns null for a
                // missing key and throws InvalidOperationException if the entry exists but is not
                // a string, so a text entry replaced by a file or picture fails on read.
                return ResourceManager.GetString("footer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap gosen {
            get {
                object obj = ResourceManager.GetObject("gosen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string header {
            get {
                // Like every accessor here, this reads the manager on each access. A change to
                // Culture between two reads can give two different texts.
                return ResourceManager.GetString("header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap inrange {
            get {
                object obj = ResourceManager.GetObject("inrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap led {
            get {
                // led and led_off are separate keys. Switching the shown state means reading a
                // different accessor, not passing a different culture.
                object obj = ResourceManager.GetObject("led", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap led_off {
            get {
                object obj = ResourceManager.GetObject("led_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap littleeq {
            get {
                object obj = ResourceManager.GetObject("littleeq", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap melody {
            get {
                object obj = ResourceManager.GetObject("melody", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap movebk {
            get {
                object obj = ResourceManager.GetObject("movebk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap movebl {
            get {
                object obj = ResourceManager.GetObject("movebl", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap movebr {
            get {
                object obj = ResourceManager.GetObject("movebr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap movef {
            get {
                object obj = ResourceManager.GetObject("movef", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap movel {
            get {
                object obj = ResourceManager.GetObject("movel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap mover {
            get {
                object obj = ResourceManager.GetObject("mover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap movert {
            get {
                object obj = ResourceManager.GetObject("movert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap movert_rev {
            get {
                object obj = ResourceManager.GetObject("movert_rev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noCondition {
            get {
                object obj = ResourceManager.GetObject("noCondition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noSensor {
            get {
                // noSensor and noCondition are plain pictures in the same culture-resolved set. A
                // culture-specific resx can give each its own language variant.
                object obj = ResourceManager.GetObject("noSensor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noteCrotchet {
            get {
                // The note pictures use mixed names. noteCrotchet, noteHalf and noteWhole sit
                // beside noteEight and noteSixteenth, and the dotted forms are noteDottedEight,
                // noteDottedQuarter and noteDottedHalf. Lookups must use the key text exactly as
                // written here.
                object obj = ResourceManager.GetObject("noteCrotchet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noteDottedEight {
            get {
                object obj = ResourceManager.GetObject("noteDottedEight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noteDottedHalf {
            get {
                object obj = ResourceManager.GetObject("noteDottedHalf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noteDottedQuarter {
            get {
                object obj = ResourceManager.GetObject("noteDottedQuarter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noteEight {
            get {
                object obj = ResourceManager.GetObject("noteEight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noteHalf {
            get {
                object obj = ResourceManager.GetObject("noteHalf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noteSixteenth {
            get {
                // There is noteSixteenth for notes but restSixteen for rests. The two sets do not
                // share a suffix rule.
                object obj = ResourceManager.GetObject("noteSixteenth", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap noteWhole {
            get {
                object obj = ResourceManager.GetObject("noteWhole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap onpu {
            get {
                object obj = ResourceManager.GetObject("onpu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap output {
            get {
                object obj = ResourceManager.GetObject("output", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap outrange {
            get {
                object obj = ResourceManager.GetObject("outrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pnum1 {
            get {
                // pnum1 to pnum8 are the only pnum keys. There is no pnum0 or pnum9, so a name
                // built as "pnum" plus a number outside 1 to 8 gets null from the manager.
                object obj = ResourceManager.GetObject("pnum1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pnum2 {
            get {
                object obj = ResourceManager.GetObject("pnum2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pnum3 {
            get {
                object obj = ResourceManager.GetObject("pnum3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pnum4 {
            get {
                object obj = ResourceManager.GetObject("pnum4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pnum5 {
            get {
                object obj = ResourceManager.GetObject("pnum5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pnum6 {
            get {
                object obj = ResourceManager.GetObject("pnum6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pnum7 {
            get {
                object obj = ResourceManager.GetObject("pnum7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap pnum8 {
            get {
                object obj = ResourceManager.GetObject("pnum8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap progress0 {
            get {
                // Four frames, progress0 to progress3, starting at 0. A counter that steps through
                // them needs to wrap after 3, for example 3 to 0 with (i + 1) % 4.
                object obj = ResourceManager.GetObject("progress0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap progress1 {
            get {
                object obj = ResourceManager.GetObject("progress1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap progress2 {
            get {
                object obj = ResourceManager.GetObject("progress2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap progress3 {
            get {
                object obj = ResourceManager.GetObject("progress3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap rep_e {
            get {
                object obj = ResourceManager.GetObject("rep_e", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap rep_s {
            get {
                object obj = ResourceManager.GetObject("rep_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap repeat_base {
            get {
                object obj = ResourceManager.GetObject("repeat_base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap restCrotchet {
            get {
                // restCrotchet and restCrotchet1 are separate entries, as are restEight and
                // restEight1. The numbered form is not a culture or size variant that the manager
                // chooses.
                object obj = ResourceManager.GetObject("restCrotchet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap restCrotchet1 {
            get {
                // Only restCrotchet and restEight have a numbered second entry. No rest1 forms
                // exist for half, whole or sixteenth.
                object obj = ResourceManager.GetObject("restCrotchet1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap restEight {
            get {
                object obj = ResourceManager.GetObject("restEight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap restEight1 {
            get {
                object obj = ResourceManager.GetObject("restEight1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap restHalf {
            get {
                object obj = ResourceManager.GetObject("restHalf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap restSixteen {
            get {
                object obj = ResourceManager.GetObject("restSixteen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap restWhole {
            get {
                object obj = ResourceManager.GetObject("restWhole", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_acc {
            get {
                // Each sensor type has its own picture key. None of these sensor pictures has a
                // disable_ twin, so a disabled look for them cannot come from this class.
                object obj = ResourceManager.GetObject("sensor_acc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_bluetooth {
            get {
                object obj = ResourceManager.GetObject("sensor_bluetooth", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_button {
            get {
                object obj = ResourceManager.GetObject("sensor_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_color {
            get {
                object obj = ResourceManager.GetObject("sensor_color", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_dist {
            get {
                object obj = ResourceManager.GetObject("sensor_dist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_gyro {
            get {
                object obj = ResourceManager.GetObject("sensor_gyro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_ir {
            get {
                object obj = ResourceManager.GetObject("sensor_ir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_ir_recv {
            get {
                object obj = ResourceManager.GetObject("sensor_ir_recv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_light {
            get {
                object obj = ResourceManager.GetObject("sensor_light", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_mode {
            get {
                object obj = ResourceManager.GetObject("sensor_mode", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_pair {
            get {
                object obj = ResourceManager.GetObject("sensor_pair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_single {
            get {
                object obj = ResourceManager.GetObject("sensor_single", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_sound {
            get {
                object obj = ResourceManager.GetObject("sensor_sound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_temp {
            get {
                object obj = ResourceManager.GetObject("sensor_temp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_touch {
            get {
                object obj = ResourceManager.GetObject("sensor_touch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sensor_ultrasonic {
            get {
                object obj = ResourceManager.GetObject("sensor_ultrasonic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap setting {
            get {
                object obj = ResourceManager.GetObject("setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar1 {
            get {
                // Members are ordered by name as text, so speedBar10 sits between speedBar1 and
                // speedBar2. The set runs 1 to 10 with no speedBar0, and a name built from 0 or 11
                // gets null.
                object obj = ResourceManager.GetObject("speedBar1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap up {
            get {
                object obj = ResourceManager.GetObject("up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap down {
            get {
                object obj = ResourceManager.GetObject("down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar10 {
            get {
                object obj = ResourceManager.GetObject("speedBar10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar2 {
            get {
                object obj = ResourceManager.GetObject("speedBar2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar3 {
            get {
                object obj = ResourceManager.GetObject("speedBar3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar4 {
            get {
                object obj = ResourceManager.GetObject("speedBar4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar5 {
            get {
                object obj = ResourceManager.GetObject("speedBar5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar6 {
            get {
                object obj = ResourceManager.GetObject("speedBar6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar7 {
            get {
                object obj = ResourceManager.GetObject("speedBar7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar8 {
            get {
                object obj = ResourceManager.GetObject("speedBar8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap speedBar9 {
            get {
                object obj = ResourceManager.GetObject("speedBar9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string str_area_cond {
            get {
                // Text entries have no summary comment, unlike the pictures. Their key text
                // follows the same exact-match rule, and a missing one reads as null. Code that
                // formats or measures the result must allow for null.
                return ResourceManager.GetString("str_area_cond", resourceCulture);
            }
        }
        
        internal static string str_area_ope {
            get {
                return ResourceManager.GetString("str_area_ope", resourceCulture);
            }
        }
        
        internal static string str_board_stat_con {
            get {
                // str_board_stat_con, str_board_stat_discon and str_board_stat_err are three
                // separate keys. A culture-specific resx that overrides one still falls back to
                // the neutral text for the others.
                return ResourceManager.GetString("str_board_stat_con", resourceCulture);
            }
        }
        
        internal static string str_board_stat_discon {
            get {
                return ResourceManager.GetString("str_board_stat_discon", resourceCulture);
            }
        }
        
        internal static string str_board_stat_err {
            get {
                return ResourceManager.GetString("str_board_stat_err", resourceCulture);
            }
        }
        
        internal static string str_close_title {
            get {
                return ResourceManager.GetString("str_close_title", resourceCulture);
            }
        }
        
        internal static string str_cms_clr {
            get {
                return ResourceManager.GetString("str_cms_clr", resourceCulture);
            }
        }
        
        internal static string str_cms_del {
            get {
                return ResourceManager.GetString("str_cms_del", resourceCulture);
            }
        }
        
        internal static string str_cms_ins {
            get {
                return ResourceManager.GetString("str_cms_ins", resourceCulture);
            }
        }
        
        internal static string str_emg_msg {
            get {
                return ResourceManager.GetString("str_emg_msg", resourceCulture);
            }
        }
        
        internal static string str_emg_title {
            get {
                return ResourceManager.GetString("str_emg_title", resourceCulture);
            }
        }
        
        internal static string str_err_file_open1 {
            get {
                // str_err_file_open1 has no numbered partner in this class. The trailing 1 is part
                // of the key and must be kept in any lookup by name.
                return ResourceManager.GetString("str_err_file_open1", resourceCulture);
            }
        }
        
        internal static string str_file_name_new {
            get {
                return ResourceManager.GetString("str_file_name_new", resourceCulture);
            }
        }
        
        internal static string str_ir_name {
            get {
                return ResourceManager.GetString("str_ir_name", resourceCulture);
            }
        }
        
        internal static string str_ir_value {
            get {
                return ResourceManager.GetString("str_ir_value", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_acc {
            get {
                // str_lb_sns_acc and its _x, _y and _z entries are four separate keys. The
                // bluetooth and gyro axis labels are keys of their own too, so renaming one axis
                // label means editing each group.
                return ResourceManager.GetString("str_lb_sns_acc", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_acc_x {
            get {
                return ResourceManager.GetString("str_lb_sns_acc_x", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_acc_y {
            get {
                return ResourceManager.GetString("str_lb_sns_acc_y", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_acc_z {
            get {
                return ResourceManager.GetString("str_lb_sns_acc_z", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_bluetooth_acc_x {
            get {
                return ResourceManager.GetString("str_lb_sns_bluetooth_acc_x", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_bluetooth_acc_y {
            get {
                return ResourceManager.GetString("str_lb_sns_bluetooth_acc_y", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_bluetooth_acc_z {
            get {
                return ResourceManager.GetString("str_lb_sns_bluetooth_acc_z", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_bluetooth_id {
            get {
                return ResourceManager.GetString("str_lb_sns_bluetooth_id", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_bt {
            get {
                return ResourceManager.GetString("str_lb_sns_bt", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_color {
            get {
                return ResourceManager.GetString("str_lb_sns_color", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_gyro_acc_x {
            get {
                return ResourceManager.GetString("str_lb_sns_gyro_acc_x", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_gyro_acc_y {
            get {
                return ResourceManager.GetString("str_lb_sns_gyro_acc_y", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_gyro_acc_z {
            get {
                return ResourceManager.GetString("str_lb_sns_gyro_acc_z", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_gyro_ang_x {
            get {
                return ResourceManager.GetString("str_lb_sns_gyro_ang_x", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_gyro_ang_y {
            get {
                return ResourceManager.GetString("str_lb_sns_gyro_ang_y", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_gyro_ang_z {
            get {
                return ResourceManager.GetString("str_lb_sns_gyro_ang_z", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_not_connect {
            get {
                return ResourceManager.GetString("str_lb_sns_not_connect", resourceCulture);
            }
        }
        
        internal static string str_lb_sns_vw {
            get {
                return ResourceManager.GetString("str_lb_sns_vw", resourceCulture);
            }
        }
        
        internal static string str_lb_val_sns_off {
            get {
                return ResourceManager.GetString("str_lb_val_sns_off", resourceCulture);
            }
        }
        
        internal static string str_lb_val_sns_on {
            get {
                return ResourceManager.GetString("str_lb_val_sns_on", resourceCulture);
            }
        }
        
        internal static string str_menu_main {
            get {
                return ResourceManager.GetString("str_menu_main", resourceCulture);
            }
        }
        
        internal static string str_menu_sub1 {
            get {
                return ResourceManager.GetString("str_menu_sub1", resourceCulture);
            }
        }
        
        internal static string str_menu_sub2 {
            get {
                return ResourceManager.GetString("str_menu_sub2", resourceCulture);
            }
        }
        
        internal static string str_msg_close {
            get {
                return ResourceManager.GetString("str_msg_close", resourceCulture);
            }
        }
        
        internal static string str_msg_comp_compile {
            get {
                return ResourceManager.GetString("str_msg_comp_compile", resourceCulture);
            }
        }
        
        internal static string str_msg_comp_header {
            get {
                return ResourceManager.GetString("str_msg_comp_header", resourceCulture);
            }
        }
        
        internal static string str_msg_comp_sensor {
            get {
                return ResourceManager.GetString("str_msg_comp_sensor", resourceCulture);
            }
        }
        
        internal static string str_msg_comp_test {
            get {
                return ResourceManager.GetString("str_msg_comp_test", resourceCulture);
            }
        }
        
        internal static string str_msg_err_archive {
            get {
                return ResourceManager.GetString("str_msg_err_archive", resourceCulture);
            }
        }
        
        internal static string str_msg_err_com {
            get {
                return ResourceManager.GetString("str_msg_err_com", resourceCulture);
            }
        }
        
        internal static string str_msg_err_compile {
            get {
                return ResourceManager.GetString("str_msg_err_compile", resourceCulture);
            }
        }
        
        internal static string str_msg_err_discon1 {
            get {
                // str_msg_err_discon1 to str_msg_err_discon5 are five separate keys. Text split
                // across them is only joined by calling code, so each piece can fall back to a
                // different culture if only some are overridden.
                return ResourceManager.GetString("str_msg_err_discon1", resourceCulture);
            }
        }
        
        internal static string str_msg_err_discon2 {
            get {
                return ResourceManager.GetString("str_msg_err_discon2", resourceCulture);
            }
        }
        
        internal static string str_msg_err_discon3 {
            get {
                return ResourceManager.GetString("str_msg_err_discon3", resourceCulture);
            }
        }
        
        internal static string str_msg_err_discon4 {
            get {
                return ResourceManager.GetString("str_msg_err_discon4", resourceCulture);
            }
        }
        
        internal static string str_msg_err_discon5 {
            get {
                return ResourceManager.GetString("str_msg_err_discon5", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon1 {
            get {
                return ResourceManager.GetString("str_msg_err_icon1", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon10 {
            get {
                // Text ordering puts str_msg_err_icon10 before str_msg_err_icon2. The icon set
                // runs 1 to 10 with no gaps.
                return ResourceManager.GetString("str_msg_err_icon10", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon2 {
            get {
                return ResourceManager.GetString("str_msg_err_icon2", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon3 {
            get {
                return ResourceManager.GetString("str_msg_err_icon3", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon4 {
            get {
                return ResourceManager.GetString("str_msg_err_icon4", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon5 {
            get {
                return ResourceManager.GetString("str_msg_err_icon5", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon6 {
            get {
                return ResourceManager.GetString("str_msg_err_icon6", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon7 {
            get {
                return ResourceManager.GetString("str_msg_err_icon7", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon8 {
            get {
                return ResourceManager.GetString("str_msg_err_icon8", resourceCulture);
            }
        }
        
        internal static string str_msg_err_icon9 {
            get {
                return ResourceManager.GetString("str_msg_err_icon9", resourceCulture);
            }
        }
        
        internal static string str_msg_err_link {
            get {
                return ResourceManager.GetString("str_msg_err_link", resourceCulture);
            }
        }
        
        internal static string str_msg_err_miscon1 {
            get {
                // str_msg_err_miscon1 to 4 and str_msg_err_noresp1 and 2 are numbered sets like
                // discon. Each number is its own key, and a missing one reads as null, not as an
                // empty string.
                return ResourceManager.GetString("str_msg_err_miscon1", resourceCulture);
            }
        }
        
        internal static string str_msg_err_miscon2 {
            get {
                return ResourceManager.GetString("str_msg_err_miscon2", resourceCulture);
            }
        }
        
        internal static string str_msg_err_miscon3 {
            get {
                return ResourceManager.GetString("str_msg_err_miscon3", resourceCulture);
            }
        }
        
        internal static string str_msg_err_miscon4 {
            get {
                return ResourceManager.GetString("str_msg_err_miscon4", resourceCulture);
            }
        }
        
        internal static string str_msg_err_noresp1 {
            get {
                return ResourceManager.GetString("str_msg_err_noresp1", resourceCulture);
            }
        }
        
        internal static string str_msg_err_noresp2 {
            get {
                return ResourceManager.GetString("str_msg_err_noresp2", resourceCulture);
            }
        }
        
        internal static string str_msg_err_objcopy {
            get {
                return ResourceManager.GetString("str_msg_err_objcopy", resourceCulture);
            }
        }
        
        internal static string str_msg_err_title1 {
            get {
                // str_msg_err_title1 has no title2 here. The number is part of the key text.
                return ResourceManager.GetString("str_msg_err_title1", resourceCulture);
            }
        }
        
        internal static string str_msg_err_wmi {
            get {
                return ResourceManager.GetString("str_msg_err_wmi", resourceCulture);
            }
        }
        
        internal static string str_msg_file_save {
            get {
                return ResourceManager.GetString("str_msg_file_save", resourceCulture);
            }
        }
        
        internal static string str_msg_io_heading {
            get {
                return ResourceManager.GetString("str_msg_io_heading", resourceCulture);
            }
        }
        
        internal static string str_msg_io_invalid_selection {
            get {
                return ResourceManager.GetString("str_msg_io_invalid_selection", resourceCulture);
            }
        }
        
        internal static string str_msg_io_invalidate {
            get {
                return ResourceManager.GetString("str_msg_io_invalidate", resourceCulture);
            }
        }
        
        internal static string str_msg_io_subheading1 {
            get {
                return ResourceManager.GetString("str_msg_io_subheading1", resourceCulture);
            }
        }
        
        internal static string str_msg_io_subheading2 {
            get {
                return ResourceManager.GetString("str_msg_io_subheading2", resourceCulture);
            }
        }
        
        internal static string str_msg_io_subheading3 {
            get {
                return ResourceManager.GetString("str_msg_io_subheading3", resourceCulture);
            }
        }
        
        internal static string str_msg_io_validate {
            get {
                return ResourceManager.GetString("str_msg_io_validate", resourceCulture);
            }
        }
        
        internal static string str_msg_ir_name_duplicate {
            get {
                // The IR name and value messages (duplicate, length_over, null) are separate keys.
                // The name-length message carries no length limit from this class; any limit lives
                // in whatever code shows it.
                return ResourceManager.GetString("str_msg_ir_name_duplicate", resourceCulture);
            }
        }
        
        internal static string str_msg_ir_name_length_over {
            get {
                return ResourceManager.GetString("str_msg_ir_name_length_over", resourceCulture);
            }
        }
        
        internal static string str_msg_ir_name_null {
            get {
                return ResourceManager.GetString("str_msg_ir_name_null", resourceCulture);
            }
        }
        
        internal static string str_msg_ir_value_duplicate {
            get {
                return ResourceManager.GetString("str_msg_ir_value_duplicate", resourceCulture);
            }
        }
        
        internal static string str_msg_option_parts {
            get {
                return ResourceManager.GetString("str_msg_option_parts", resourceCulture);
            }
        }
        
        internal static string str_msg_sensorviewer_except_i2c {
            get {
                return ResourceManager.GetString("str_msg_sensorviewer_except_i2c", resourceCulture);
            }
        }
        
        internal static string str_msg_sensorviewer_no_acc {
            get {
                return ResourceManager.GetString("str_msg_sensorviewer_no_acc", resourceCulture);
            }
        }
        
        internal static string str_msg_sensorviewer_timeout {
            get {
                return ResourceManager.GetString("str_msg_sensorviewer_timeout", resourceCulture);
            }
        }
        
        internal static string str_msg_warn_disable {
            get {
                return ResourceManager.GetString("str_msg_warn_disable", resourceCulture);
            }
        }
        
        internal static string str_msg_warn_io_improper1 {
            get {
                // str_msg_warn_io_improper1 to 4 form another numbered set with no gaps.
                return ResourceManager.GetString("str_msg_warn_io_improper1", resourceCulture);
            }
        }
        
        internal static string str_msg_warn_io_improper2 {
            get {
                return ResourceManager.GetString("str_msg_warn_io_improper2", resourceCulture);
            }
        }
        
        internal static string str_msg_warn_io_improper3 {
            get {
                return ResourceManager.GetString("str_msg_warn_io_improper3", resourceCulture);
            }
        }
        
        internal static string str_msg_warn_io_improper4 {
            get {
                return ResourceManager.GetString("str_msg_warn_io_improper4", resourceCulture);
            }
        }
        
        internal static string str_msg_warn_repeat {
            get {
                return ResourceManager.GetString("str_msg_warn_repeat", resourceCulture);
            }
        }
        
        internal static string str_note_compiling {
            get {
                return ResourceManager.GetString("str_note_compiling", resourceCulture);
            }
        }
        
        internal static string str_note_mode_test_1 {
            get {
                // str_note_mode_test_1 to 3 use an underscore before the number, while
                // str_note_mode_upd1 and 2 do not. A key built by name must copy each form
                // exactly.
                return ResourceManager.GetString("str_note_mode_test_1", resourceCulture);
            }
        }
        
        internal static string str_note_mode_test_2 {
            get {
                return ResourceManager.GetString("str_note_mode_test_2", resourceCulture);
            }
        }
        
        internal static string str_note_mode_test_3 {
            get {
                return ResourceManager.GetString("str_note_mode_test_3", resourceCulture);
            }
        }
        
        internal static string str_note_mode_upd1 {
            get {
                return ResourceManager.GetString("str_note_mode_upd1", resourceCulture);
            }
        }
        
        internal static string str_note_mode_upd2 {
            get {
                return ResourceManager.GetString("str_note_mode_upd2", resourceCulture);
            }
        }
        
        internal static string str_note_transffering {
            get {
                // The key is spelled str_note_transffering, and lookups by name must use that
                // exact text.
                return ResourceManager.GetString("str_note_transffering", resourceCulture);
            }
        }
        
        internal static string str_note_updating {
            get {
                return ResourceManager.GetString("str_note_updating", resourceCulture);
            }
        }
        
        internal static string str_ofd_filter {
            get {
                return ResourceManager.GetString("str_ofd_filter", resourceCulture);
            }
        }
        
        internal static string str_ofd_title {
            get {
                return ResourceManager.GetString("str_ofd_title", resourceCulture);
            }
        }
        
        internal static string str_parts_button {
            get {
                // str_parts_button without a number and str_parts_button1 to 4 are five distinct
                // keys. The unnumbered one is not a default for the numbered ones.
                return ResourceManager.GetString("str_parts_button", resourceCulture);
            }
        }
        
        internal static string str_parts_button1 {
            get {
                return ResourceManager.GetString("str_parts_button1", resourceCulture);
            }
        }
        
        internal static string str_parts_button2 {
            get {
                return ResourceManager.GetString("str_parts_button2", resourceCulture);
            }
        }
        
        internal static string str_parts_button3 {
            get {
                return ResourceManager.GetString("str_parts_button3", resourceCulture);
            }
        }
        
        internal static string str_parts_button4 {
            get {
                return ResourceManager.GetString("str_parts_button4", resourceCulture);
            }
        }
        
        internal static string str_parts_dc_motor {
            get {
                return ResourceManager.GetString("str_parts_dc_motor", resourceCulture);
            }
        }
        
        internal static string str_parts_dev_buzzer {
            get {
                return ResourceManager.GetString("str_parts_dev_buzzer", resourceCulture);
            }
        }
        
        internal static string str_parts_dev_colorLed {
            get {
                return ResourceManager.GetString("str_parts_dev_colorLed", resourceCulture);
            }
        }
        
        internal static string str_parts_dev_led {
            get {
                return ResourceManager.GetString("str_parts_dev_led", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_acc {
            get {
                return ResourceManager.GetString("str_parts_sensor_acc", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_button {
            get {
                return ResourceManager.GetString("str_parts_sensor_button", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_color {
            get {
                return ResourceManager.GetString("str_parts_sensor_color", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_gyro {
            get {
                return ResourceManager.GetString("str_parts_sensor_gyro", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_i2c_device {
            get {
                return ResourceManager.GetString("str_parts_sensor_i2c_device", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_ir {
            get {
                return ResourceManager.GetString("str_parts_sensor_ir", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_ir_receive {
            get {
                return ResourceManager.GetString("str_parts_sensor_ir_receive", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_light {
            get {
                return ResourceManager.GetString("str_parts_sensor_light", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_sound {
            get {
                return ResourceManager.GetString("str_parts_sensor_sound", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_temperature {
            get {
                return ResourceManager.GetString("str_parts_sensor_temperature", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_touch {
            get {
                return ResourceManager.GetString("str_parts_sensor_touch", resourceCulture);
            }
        }
        
        internal static string str_parts_sensor_ultrasonic {
            get {
                return ResourceManager.GetString("str_parts_sensor_ultrasonic", resourceCulture);
            }
        }
        
        internal static string str_parts_servomotor {
            get {
                return ResourceManager.GetString("str_parts_servomotor", resourceCulture);
            }
        }
        
        internal static string str_prop_cond_ir_noitem {
            get {
                return ResourceManager.GetString("str_prop_cond_ir_noitem", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_16th {
            get {
                // The melody length strings (16th, 8th, d8th, qtr, dqtr, half, dhalf, whole, rest)
                // are separate keys. Their short forms do not match the names of the note
                // pictures, so a mapping between the two sets cannot be made from the names alone.
                return ResourceManager.GetString("str_prop_melody_comb_16th", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_8th {
            get {
                return ResourceManager.GetString("str_prop_melody_comb_8th", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_d8th {
            get {
                return ResourceManager.GetString("str_prop_melody_comb_d8th", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_dhalf {
            get {
                return ResourceManager.GetString("str_prop_melody_comb_dhalf", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_dqtr {
            get {
                return ResourceManager.GetString("str_prop_melody_comb_dqtr", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_half {
            get {
                return ResourceManager.GetString("str_prop_melody_comb_half", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_qtr {
            get {
                return ResourceManager.GetString("str_prop_melody_comb_qtr", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_rest {
            get {
                return ResourceManager.GetString("str_prop_melody_comb_rest", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_comb_whole {
            get {
                return ResourceManager.GetString("str_prop_melody_comb_whole", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_del {
            get {
                return ResourceManager.GetString("str_prop_melody_del", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_del_conf1 {
            get {
                // str_prop_melody_del_conf1 and _conf2 are two keys. Any text joined from them is
                // put together by calling code, and each part resolves its culture on its own.
                return ResourceManager.GetString("str_prop_melody_del_conf1", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_del_conf2 {
            get {
                return ResourceManager.GetString("str_prop_melody_del_conf2", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_do {
            get {
                // The note-name strings come in pairs, a plain key and one with _s (do and do_s,
                // re and re_s, and so on). mi and si have no _s entry, so a name built by adding
                // _s to them gets null.
                return ResourceManager.GetString("str_prop_melody_do", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_do_s {
            get {
                return ResourceManager.GetString("str_prop_melody_do_s", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_fa {
            get {
                return ResourceManager.GetString("str_prop_melody_fa", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_fa_s {
            get {
                return ResourceManager.GetString("str_prop_melody_fa_s", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_mi {
            get {
                return ResourceManager.GetString("str_prop_melody_mi", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_msg {
            get {
                return ResourceManager.GetString("str_prop_melody_msg", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_ra {
            get {
                return ResourceManager.GetString("str_prop_melody_ra", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_ra_s {
            get {
                return ResourceManager.GetString("str_prop_melody_ra_s", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_re {
            get {
                return ResourceManager.GetString("str_prop_melody_re", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_re_s {
            get {
                return ResourceManager.GetString("str_prop_melody_re_s", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_si {
            get {
                return ResourceManager.GetString("str_prop_melody_si", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_so {
            get {
                return ResourceManager.GetString("str_prop_melody_so", resourceCulture);
            }
        }
        
        internal static string str_prop_melody_so_s {
            get {
                return ResourceManager.GetString("str_prop_melody_so_s", resourceCulture);
            }
        }
        
        internal static string str_sensorviewer_black {
            get {
                return ResourceManager.GetString("str_sensorviewer_black", resourceCulture);
            }
        }
        
        internal static string str_sensorviewer_blue {
            get {
                return ResourceManager.GetString("str_sensorviewer_blue", resourceCulture);
            }
        }
        
        internal static string str_sensorviewer_brown {
            get {
                return ResourceManager.GetString("str_sensorviewer_brown", resourceCulture);
            }
        }
        
        internal static string str_sensorviewer_green {
            get {
                return ResourceManager.GetString("str_sensorviewer_green", resourceCulture);
            }
        }
        
        internal static string str_sensorviewer_red {
            get {
                return ResourceManager.GetString("str_sensorviewer_red", resourceCulture);
            }
        }
        
        internal static string str_sensorviewer_unknown {
            get {
                // str_sensorviewer_unknown sits beside the named colours. These are the only
                // colour keys in this class.
                return ResourceManager.GetString("str_sensorviewer_unknown", resourceCulture);
            }
        }
        
        internal static string str_sensorviewer_white {
            get {
                return ResourceManager.GetString("str_sensorviewer_white", resourceCulture);
            }
        }
        
        internal static string str_sensorviewer_yellow {
            get {
                return ResourceManager.GetString("str_sensorviewer_yellow", resourceCulture);
            }
        }
        
        internal static string str_sfd_file_name {
            get {
                return ResourceManager.GetString("str_sfd_file_name", resourceCulture);
            }
        }
        
        internal static string str_sfd_title {
            get {
                return ResourceManager.GetString("str_sfd_title", resourceCulture);
            }
        }
        
        internal static string str_software_name {
            get {
                // Read through the same culture as all other text. Changing Culture changes this
                // value on the next read, like any other string.
                return ResourceManager.GetString("str_software_name", resourceCulture);
            }
        }
        
        internal static string str_src_comment_acc {
            get {
                // The str_src_ texts follow the same culture as the on-screen messages. Setting
                // Culture for the display also changes what these return.
                return ResourceManager.GetString("str_src_comment_acc", resourceCulture);
            }
        }
        
        internal static string str_src_comment_bt {
            get {
                return ResourceManager.GetString("str_src_comment_bt", resourceCulture);
            }
        }
        
        internal static string str_src_comment_buzzer {
            get {
                return ResourceManager.GetString("str_src_comment_buzzer", resourceCulture);
            }
        }
        
        internal static string str_src_comment_dc {
            get {
                return ResourceManager.GetString("str_src_comment_dc", resourceCulture);
            }
        }
        
        internal static string str_src_comment_dc_calib {
            get {
                return ResourceManager.GetString("str_src_comment_dc_calib", resourceCulture);
            }
        }
        
        internal static string str_src_comment_dc_pullup {
            get {
                return ResourceManager.GetString("str_src_comment_dc_pullup", resourceCulture);
            }
        }
        
        internal static string str_src_comment_dc1 {
            get {
                return ResourceManager.GetString("str_src_comment_dc1", resourceCulture);
            }
        }
        
        internal static string str_src_comment_dc2 {
            get {
                return ResourceManager.GetString("str_src_comment_dc2", resourceCulture);
            }
        }
        
        internal static string str_src_comment_gyro {
            get {
                return ResourceManager.GetString("str_src_comment_gyro", resourceCulture);
            }
        }
        
        internal static string str_src_comment_led {
            get {
                return ResourceManager.GetString("str_src_comment_led", resourceCulture);
            }
        }
        
        internal static string str_src_comment_pullup {
            get {
                return ResourceManager.GetString("str_src_comment_pullup", resourceCulture);
            }
        }
        
        internal static string str_src_comment_servo_calib {
            get {
                return ResourceManager.GetString("str_src_comment_servo_calib", resourceCulture);
            }
        }
        
        internal static string str_src_comment_sns {
            get {
                return ResourceManager.GetString("str_src_comment_sns", resourceCulture);
            }
        }
        
        internal static string str_src_comment_sub1_1 {
            get {
                // str_src_comment_sub1_1, sub1_2, sub2_1 and sub2_2 use a number-underscore-number
                // form, while str_src_comment1 to 3 have a plain number. Both forms must be copied
                // exactly in a lookup by name.
                return ResourceManager.GetString("str_src_comment_sub1_1", resourceCulture);
            }
        }
        
        internal static string str_src_comment_sub1_2 {
            get {
                return ResourceManager.GetString("str_src_comment_sub1_2", resourceCulture);
            }
        }
        
        internal static string str_src_comment_sub2_1 {
            get {
                return ResourceManager.GetString("str_src_comment_sub2_1", resourceCulture);
            }
        }
        
        internal static string str_src_comment_sub2_2 {
            get {
                return ResourceManager.GetString("str_src_comment_sub2_2", resourceCulture);
            }
        }
        
        internal static string str_src_comment_sv {
            get {
                return ResourceManager.GetString("str_src_comment_sv", resourceCulture);
            }
        }
        
        internal static string str_src_comment1 {
            get {
                return ResourceManager.GetString("str_src_comment1", resourceCulture);
            }
        }
        
        internal static string str_src_comment2 {
            get {
                return ResourceManager.GetString("str_src_comment2", resourceCulture);
            }
        }
        
        internal static string str_src_comment3 {
            get {
                return ResourceManager.GetString("str_src_comment3", resourceCulture);
            }
        }
        
        internal static string str_src_title {
            get {
                return ResourceManager.GetString("str_src_title", resourceCulture);
            }
        }
        
        internal static string str_tooltip_repinfo {
            get {
                return ResourceManager.GetString("str_tooltip_repinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sub1 {
            get {
                object obj = ResourceManager.GetObject("sub1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sub2 {
            get {
                object obj = ResourceManager.GetObject("sub2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap sv {
            get {
                object obj = ResourceManager.GetObject("sv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer0 {
            get {
                // The timer keys are not contiguous: timer0 to timer25 plus timer31, timer41 and
                // timer51. Text ordering puts timer31 after timer3, and timer26 to timer30 do not
                // exist, so a number-built name in that range gets null.
                object obj = ResourceManager.GetObject("timer0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer1 {
            get {
                object obj = ResourceManager.GetObject("timer1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer10 {
            get {
                object obj = ResourceManager.GetObject("timer10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer11 {
            get {
                object obj = ResourceManager.GetObject("timer11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer12 {
            get {
                object obj = ResourceManager.GetObject("timer12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer13 {
            get {
                object obj = ResourceManager.GetObject("timer13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer14 {
            get {
                object obj = ResourceManager.GetObject("timer14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer15 {
            get {
                object obj = ResourceManager.GetObject("timer15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer16 {
            get {
                object obj = ResourceManager.GetObject("timer16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer17 {
            get {
                object obj = ResourceManager.GetObject("timer17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer18 {
            get {
                object obj = ResourceManager.GetObject("timer18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer19 {
            get {
                object obj = ResourceManager.GetObject("timer19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer2 {
            get {
                object obj = ResourceManager.GetObject("timer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer20 {
            get {
                object obj = ResourceManager.GetObject("timer20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer21 {
            get {
                object obj = ResourceManager.GetObject("timer21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer22 {
            get {
                object obj = ResourceManager.GetObject("timer22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer23 {
            get {
                object obj = ResourceManager.GetObject("timer23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer24 {
            get {
                object obj = ResourceManager.GetObject("timer24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer25 {
            get {
                object obj = ResourceManager.GetObject("timer25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer3 {
            get {
                object obj = ResourceManager.GetObject("timer3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer31 {
            get {
                object obj = ResourceManager.GetObject("timer31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer4 {
            get {
                object obj = ResourceManager.GetObject("timer4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer41 {
            get {
                object obj = ResourceManager.GetObject("timer41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer5 {
            get {
                object obj = ResourceManager.GetObject("timer5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer51 {
            get {
                // timer51 is the highest timer key. After timer5 in text order comes timer51, then
                // timer6, so the order of these members is not the numeric order.
                object obj = ResourceManager.GetObject("timer51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer6 {
            get {
                object obj = ResourceManager.GetObject("timer6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer7 {
            get {
                object obj = ResourceManager.GetObject("timer7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer8 {
            get {
                object obj = ResourceManager.GetObject("timer8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap timer9 {
            get {
                object obj = ResourceManager.GetObject("timer9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap title {
            get {
                object obj = ResourceManager.GetObject("title", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait {
            get {
                object obj = ResourceManager.GetObject("wait", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_00 {
            get {
                // wait_00 to wait_59 are sixty keys with two-digit numbers. A name built from a
                // number needs zero padding, for example 7 gives "wait_07". An unpadded "wait_7"
                // or a number of 60 and above has no entry.
                object obj = ResourceManager.GetObject("wait_00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_01 {
            get {
                object obj = ResourceManager.GetObject("wait_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_02 {
            get {
                object obj = ResourceManager.GetObject("wait_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_03 {
            get {
                object obj = ResourceManager.GetObject("wait_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_04 {
            get {
                object obj = ResourceManager.GetObject("wait_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_05 {
            get {
                object obj = ResourceManager.GetObject("wait_05", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_06 {
            get {
                object obj = ResourceManager.GetObject("wait_06", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_07 {
            get {
                object obj = ResourceManager.GetObject("wait_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_08 {
            get {
                object obj = ResourceManager.GetObject("wait_08", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_09 {
            get {
                object obj = ResourceManager.GetObject("wait_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_10 {
            get {
                object obj = ResourceManager.GetObject("wait_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_11 {
            get {
                object obj = ResourceManager.GetObject("wait_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_12 {
            get {
                object obj = ResourceManager.GetObject("wait_12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_13 {
            get {
                object obj = ResourceManager.GetObject("wait_13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_14 {
            get {
                object obj = ResourceManager.GetObject("wait_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_15 {
            get {
                object obj = ResourceManager.GetObject("wait_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_16 {
            get {
                object obj = ResourceManager.GetObject("wait_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_17 {
            get {
                object obj = ResourceManager.GetObject("wait_17", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_18 {
            get {
                object obj = ResourceManager.GetObject("wait_18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_19 {
            get {
                object obj = ResourceManager.GetObject("wait_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_20 {
            get {
                object obj = ResourceManager.GetObject("wait_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_21 {
            get {
                object obj = ResourceManager.GetObject("wait_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_22 {
            get {
                object obj = ResourceManager.GetObject("wait_22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_23 {
            get {
                object obj = ResourceManager.GetObject("wait_23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_24 {
            get {
                object obj = ResourceManager.GetObject("wait_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_25 {
            get {
                object obj = ResourceManager.GetObject("wait_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_26 {
            get {
                object obj = ResourceManager.GetObject("wait_26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_27 {
            get {
                object obj = ResourceManager.GetObject("wait_27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_28 {
            get {
                object obj = ResourceManager.GetObject("wait_28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_29 {
            get {
                object obj = ResourceManager.GetObject("wait_29", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_30 {
            get {
                object obj = ResourceManager.GetObject("wait_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_31 {
            get {
                object obj = ResourceManager.GetObject("wait_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_32 {
            get {
                object obj = ResourceManager.GetObject("wait_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_33 {
            get {
                object obj = ResourceManager.GetObject("wait_33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_34 {
            get {
                object obj = ResourceManager.GetObject("wait_34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_35 {
            get {
                object obj = ResourceManager.GetObject("wait_35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_36 {
            get {
                object obj = ResourceManager.GetObject("wait_36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_37 {
            get {
                object obj = ResourceManager.GetObject("wait_37", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_38 {
            get {
                object obj = ResourceManager.GetObject("wait_38", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_39 {
            get {
                object obj = ResourceManager.GetObject("wait_39", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_40 {
            get {
                object obj = ResourceManager.GetObject("wait_40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_41 {
            get {
                object obj = ResourceManager.GetObject("wait_41", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_42 {
            get {
                object obj = ResourceManager.GetObject("wait_42", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_43 {
            get {
                object obj = ResourceManager.GetObject("wait_43", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_44 {
            get {
                object obj = ResourceManager.GetObject("wait_44", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_45 {
            get {
                object obj = ResourceManager.GetObject("wait_45", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_46 {
            get {
                object obj = ResourceManager.GetObject("wait_46", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_47 {
            get {
                object obj = ResourceManager.GetObject("wait_47", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_48 {
            get {
                object obj = ResourceManager.GetObject("wait_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_49 {
            get {
                object obj = ResourceManager.GetObject("wait_49", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_50 {
            get {
                object obj = ResourceManager.GetObject("wait_50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_51 {
            get {
                object obj = ResourceManager.GetObject("wait_51", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_52 {
            get {
                object obj = ResourceManager.GetObject("wait_52", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_53 {
            get {
                object obj = ResourceManager.GetObject("wait_53", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_54 {
            get {
                object obj = ResourceManager.GetObject("wait_54", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_55 {
            get {
                object obj = ResourceManager.GetObject("wait_55", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_56 {
            get {
                object obj = ResourceManager.GetObject("wait_56", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_57 {
            get {
                object obj = ResourceManager.GetObject("wait_57", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_58 {
            get {
                object obj = ResourceManager.GetObject("wait_58", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_59 {
            get {
                object obj = ResourceManager.GetObject("wait_59", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wait_back {
            get {
                // wait_back and the plain wait picture sit outside the numbered frames. A loop
                // over wait_00 to wait_59 does not include them.
                object obj = ResourceManager.GetObject("wait_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_left_main {
            get {
                object obj = ResourceManager.GetObject("window_left_main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_left_main_hiragana {
            get {
                // Each window picture has a _hiragana twin stored as its own key. Which one is
                // shown depends on which accessor is called, not on Culture, so changing Culture
                // alone does not switch between them.
                object obj = ResourceManager.GetObject("window_left_main_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_left_sub {
            get {
                object obj = ResourceManager.GetObject("window_left_sub", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_left_sub_hiragana {
            get {
                // window_left_sub_hiragana, like every _hiragana key, is resolved through culture
                // fallback on its own. A culture-specific resx must override the plain and
                // _hiragana entries separately.
                object obj = ResourceManager.GetObject("window_left_sub_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_rep {
            get {
                object obj = ResourceManager.GetObject("window_rep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_rep_hiragana {
            get {
                object obj = ResourceManager.GetObject("window_rep_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_sensor {
            get {
                object obj = ResourceManager.GetObject("window_sensor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_sensor_hiragana {
            get {
                object obj = ResourceManager.GetObject("window_sensor_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_sub {
            get {
                object obj = ResourceManager.GetObject("window_sub", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_sub_hiragana {
            get {
                object obj = ResourceManager.GetObject("window_sub_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_work {
            get {
                // window_work is the last picture in text order. Its _hiragana twin follows it as
                // a separate key with the same lookup rules.
                object obj = ResourceManager.GetObject("window_work", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap window_work_hiragana {
            get {
                object obj = ResourceManager.GetObject("window_work_hiragana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

#pragma warning restore 1591

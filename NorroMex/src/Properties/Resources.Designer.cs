namespace NorroMex.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NorroMex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap back {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap back_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap block_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("block_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap block_off_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("block_off_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap block_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("block_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap block_on_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("block_on_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap environment_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("environment_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap environment_off_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("environment_off_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap environment_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("environment_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap environment_on_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("environment_on_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap exit_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap exit_off_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit_off_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap exit_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap exit_on_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit_on_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap fr_Manual {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fr_Manual", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap fr_examples {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("fr_examples", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap icon_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap icon_off_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_off_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap icon_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap icon_on_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_on_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_en_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_en_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_en_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_en_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_fr_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_fr_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_fr_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_fr_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_hiragana_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_hiragana_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_hiragana_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_hiragana_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ja_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_ja_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_ja_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_ja_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_off_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_off_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_on_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_on_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_panel_back {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_panel_back", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_zh_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_zh_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap lang_zh_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lang_zh_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap manual_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("manual_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap manual_off_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("manual_off_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap manual_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("manual_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap manual_on_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("manual_on_hiragana", resourceCulture)));
            }
        }
        
        internal static string name_html_list {
            get {
                return ResourceManager.GetString("name_html_list", resourceCulture);
            }
        }
        
        internal static string name_html_list_doc {
            get {
                return ResourceManager.GetString("name_html_list_doc", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap sample_off {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sample_off", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap sample_off_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sample_off_hiragana", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap sample_on {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sample_on", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap sample_on_hiragana {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sample_on_hiragana", resourceCulture)));
            }
        }
        
        internal static string str_button_update {
            get {
                return ResourceManager.GetString("str_button_update", resourceCulture);
            }
        }
        
        internal static string str_button_update_check {
            get {
                return ResourceManager.GetString("str_button_update_check", resourceCulture);
            }
        }
        
        internal static string str_button_update_check_hiragana {
            get {
                return ResourceManager.GetString("str_button_update_check_hiragana", resourceCulture);
            }
        }
        
        internal static string str_diag_download_fail {
            get {
                return ResourceManager.GetString("str_diag_download_fail", resourceCulture);
            }
        }
        
        internal static string str_diag_restart_confirm {
            get {
                return ResourceManager.GetString("str_diag_restart_confirm", resourceCulture);
            }
        }
        
        internal static string str_diag_title_err_download {
            get {
                return ResourceManager.GetString("str_diag_title_err_download", resourceCulture);
            }
        }
        
        internal static string str_diag_title_restart {
            get {
                return ResourceManager.GetString("str_diag_title_restart", resourceCulture);
            }
        }
        
        internal static string str_diag_title_update {
            get {
                return ResourceManager.GetString("str_diag_title_update", resourceCulture);
            }
        }
        
        internal static string str_diag_update_cancel {
            get {
                return ResourceManager.GetString("str_diag_update_cancel", resourceCulture);
            }
        }
        
        internal static string str_diag_update_confirm3 {
            get {
                return ResourceManager.GetString("str_diag_update_confirm3", resourceCulture);
            }
        }
        
        internal static string str_diag_update_confirm3_hiragana {
            get {
                return ResourceManager.GetString("str_diag_update_confirm3_hiragana", resourceCulture);
            }
        }
        
        internal static string str_diag_update_fail_confirm1 {
            get {
                return ResourceManager.GetString("str_diag_update_fail_confirm1", resourceCulture);
            }
        }
        
        internal static string str_diag_update_fial_confirm2 {
            get {
                return ResourceManager.GetString("str_diag_update_fial_confirm2", resourceCulture);
            }
        }
        
        internal static string str_exception_update_error {
            get {
                return ResourceManager.GetString("str_exception_update_error", resourceCulture);
            }
        }
    }
}

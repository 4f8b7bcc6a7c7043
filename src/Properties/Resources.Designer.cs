namespace DORREVEX.SF.Project.Views.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DORREVEX.SF.Project.Views.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆盖当前线程的 CurrentUICulture 属性，对
        ///   使用此强类型资源类的所有资源查找执行重写。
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
        
        public static string CheckAll {
            get {
                return ResourceManager.GetString("CheckAll", resourceCulture);
            }
        }
        
        public static string DeviceRename_Title {
            get {
                return ResourceManager.GetString("DeviceRename_Title", resourceCulture);
            }
        }
        
        public static string Extraction_Cancel {
            get {
                return ResourceManager.GetString("Extraction_Cancel", resourceCulture);
            }
        }
        
        public static string Extraction_Confirm {
            get {
                return ResourceManager.GetString("Extraction_Confirm", resourceCulture);
            }
        }
        
        public static string Extraction_Info {
            get {
                return ResourceManager.GetString("Extraction_Info", resourceCulture);
            }
        }
        
        public static string Extraction_Question {
            get {
                return ResourceManager.GetString("Extraction_Question", resourceCulture);
            }
        }
        
        public static string FolderAnalysisTip {
            get {
                return ResourceManager.GetString("FolderAnalysisTip", resourceCulture);
            }
        }
        
        public static string ForensicsServiceView_OK {
            get {
                return ResourceManager.GetString("ForensicsServiceView_OK", resourceCulture);
            }
        }
        
        public static string ForensicsServiceView_Phone {
            get {
                return ResourceManager.GetString("ForensicsServiceView_Phone", resourceCulture);
            }
        }
        
        public static string ForensicsServiceView_Tip {
            get {
                return ResourceManager.GetString("ForensicsServiceView_Tip", resourceCulture);
            }
        }
        
        public static string ForensicsServiceView_Title {
            get {
                return ResourceManager.GetString("ForensicsServiceView_Title", resourceCulture);
            }
        }
        
        public static string InputPlanName {
            get {
                return ResourceManager.GetString("InputPlanName", resourceCulture);
            }
        }
        
        public static string Module_BaseSettings {
            get {
                return ResourceManager.GetString("Module_BaseSettings", resourceCulture);
            }
        }
        
        public static string Module_CaseEdition {
            get {
                return ResourceManager.GetString("Module_CaseEdition", resourceCulture);
            }
        }
        
        public static string Module_CaseList {
            get {
                return ResourceManager.GetString("Module_CaseList", resourceCulture);
            }
        }
        
        public static string Module_CaseTypeSettings {
            get {
                return ResourceManager.GetString("Module_CaseTypeSettings", resourceCulture);
            }
        }
        
        public static string Module_CreateDevice {
            get {
                return ResourceManager.GetString("Module_CreateDevice", resourceCulture);
            }
        }
        
        public static string Module_Export {
            get {
                return ResourceManager.GetString("Module_Export", resourceCulture);
            }
        }
        
        public static string Module_Extraction {
            get {
                return ResourceManager.GetString("Module_Extraction", resourceCulture);
            }
        }
        
        public static string Module_Home {
            get {
                return ResourceManager.GetString("Module_Home", resourceCulture);
            }
        }
        
        public static string Module_InspectionSettings {
            get {
                return ResourceManager.GetString("Module_InspectionSettings", resourceCulture);
            }
        }
        
        public static string Module_Login {
            get {
                return ResourceManager.GetString("Module_Login", resourceCulture);
            }
        }
        
        public static string Module_Main {
            get {
                return ResourceManager.GetString("Module_Main", resourceCulture);
            }
        }
        
        public static string Module_Password {
            get {
                return ResourceManager.GetString("Module_Password", resourceCulture);
            }
        }
        
        public static string Module_PluginList {
            get {
                return ResourceManager.GetString("Module_PluginList", resourceCulture);
            }
        }
        
        public static string Module_UnitSettings {
            get {
                return ResourceManager.GetString("Module_UnitSettings", resourceCulture);
            }
        }
        
        public static string Module_UserInfo {
            get {
                return ResourceManager.GetString("Module_UserInfo", resourceCulture);
            }
        }
        
        public static string Module_UserList {
            get {
                return ResourceManager.GetString("Module_UserList", resourceCulture);
            }
        }
        
        public static string Module_UserModify {
            get {
                return ResourceManager.GetString("Module_UserModify", resourceCulture);
            }
        }
        
        public static string Navigation_Back {
            get {
                return ResourceManager.GetString("Navigation_Back", resourceCulture);
            }
        }
    }
}

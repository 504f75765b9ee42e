namespace CalmeVik.GBMMS.Properties {
    
    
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
                    resourceMan = new global::System.Resources.ResourceManager("CalmeVik.GBMMS.Properties.Resources", typeof(Resources).Assembly);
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

        internal static global::System.Drawing.Bitmap Calc {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Calc", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap CalmeVikSoft {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CalmeVikSoft", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap CheckStorage {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CheckStorage", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Connect {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Connect", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Disposition {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Disposition", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap excel {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("excel", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GBMMS_Splash {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GBMMS_Splash", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Help {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Help", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Help16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Help16", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Info {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Info", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap InPlan {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("InPlan", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap InStorage {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("InStorage", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap LoginUser {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("LoginUser", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Maintenance {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Maintenance", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap manageStorage {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("manageStorage", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap MapBar {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MapBar", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Member {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Member", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap MPS {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MPS", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap msg {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("msg", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap OutStorage {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OutStorage", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap refresh {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("refresh", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap ReportView {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ReportView", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap sellOut {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sellOut", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap SysManage {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SysManage", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap update {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("update", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap User {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("User", resourceCulture)));
            }
        }
    }
}

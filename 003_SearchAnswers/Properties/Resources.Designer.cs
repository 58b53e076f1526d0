namespace SearchAnswers.Properties {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SearchAnswers.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static string baike {
            get {
                return ResourceManager.GetString("baike", resourceCulture);
            }
        }

        internal static string SelnodexChenYu {
            get {
                return ResourceManager.GetString("SelnodexChenYu", resourceCulture);
            }
        }

        internal static string words {
            get {
                return ResourceManager.GetString("words", resourceCulture);
            }
        }

        internal static string sfz {
            get {
                return ResourceManager.GetString("sfz", resourceCulture);
            }
        }

        internal static string qh {
            get {
                return ResourceManager.GetString("qh", resourceCulture);
            }
        }

        internal static string yb {
            get {
                return ResourceManager.GetString("yb", resourceCulture);
            }
        }

        internal static string sj {
            get {
                return ResourceManager.GetString("sj", resourceCulture);
            }
        }
    }
}

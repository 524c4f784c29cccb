/*
 * Gives strongly typed access to the assembly's embedded resources. ResourceManager is created on
 * first use for the SOLRINIX.NetConfig.Properties.Resources resource set and then cached. Culture
 * overrides the culture passed to every lookup, and logo_net fetches the icon through both of
 * them.
 */
namespace SOLRINIX.NetConfig.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created lazily on first access and reused afterwards.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SOLRINIX.NetConfig.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 (Icon) 的本地化资源。
        /// </summary>
        internal static System.Drawing.Icon logo_net {
            get {
                // A null resourceCulture lets ResourceManager use the current UI culture. A
                // missing resource yields null, which the cast passes through unchanged.
                object obj = ResourceManager.GetObject("logo_net", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}

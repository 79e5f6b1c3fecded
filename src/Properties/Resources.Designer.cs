//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx: the tile and label images (blank placeholders).
//------------------------------------------------------------------------------

namespace SEC25_01.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SEC25_01.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage actions_database {
            get {
                return ((DevExpress.Utils.Svg.SvgImage)(ResourceManager.GetObject("actions_database")));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage actions_edit {
            get {
                return ((DevExpress.Utils.Svg.SvgImage)(ResourceManager.GetObject("actions_edit")));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage managedatasource {
            get {
                return ((DevExpress.Utils.Svg.SvgImage)(ResourceManager.GetObject("managedatasource")));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage pagesetup {
            get {
                return ((DevExpress.Utils.Svg.SvgImage)(ResourceManager.GetObject("pagesetup")));
            }
        }
    }
}

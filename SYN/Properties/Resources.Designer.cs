namespace SYN.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SYN.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap giro_neg {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("giro_neg"))); }
        }

        internal static System.Drawing.Bitmap giro_pos {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("giro_pos"))); }
        }
    }
}

namespace IxreVel.Properties {
    public class Resources {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new System.Resources.ResourceManager("IxreVel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static System.Drawing.Image Dashed_divider_L { get { return (System.Drawing.Image)ResourceManager.GetObject("Dashed_divider_L"); } }
        public static System.Drawing.Image manilaprograms { get { return (System.Drawing.Image)ResourceManager.GetObject("manilaprograms"); } }
        public static System.Drawing.Image manilastartmenu { get { return (System.Drawing.Image)ResourceManager.GetObject("manilastartmenu"); } }
        public static System.Drawing.Image off { get { return (System.Drawing.Image)ResourceManager.GetObject("off"); } }
        public static System.Drawing.Image on { get { return (System.Drawing.Image)ResourceManager.GetObject("on"); } }
        public static System.Drawing.Image standardmenu { get { return (System.Drawing.Image)ResourceManager.GetObject("standardmenu"); } }
    }
}

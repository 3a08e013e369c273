namespace DerbyControl
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resource1() { }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DerbyControl.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap InversMode_Off
        {
            get
            {
                object obj = ResourceManager.GetObject("InversMode_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap InversMode_On
        {
            get
            {
                object obj = ResourceManager.GetObject("InversMode_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Modus_1_Bahn
        {
            get
            {
                object obj = ResourceManager.GetObject("Modus_1_Bahn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Modus_2F_Bahn
        {
            get
            {
                object obj = ResourceManager.GetObject("Modus_2F_Bahn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Modus_2P_Bahn
        {
            get
            {
                object obj = ResourceManager.GetObject("Modus_2P_Bahn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Modus_2S_Bahn
        {
            get
            {
                object obj = ResourceManager.GetObject("Modus_2S_Bahn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string String1
        {
            get
            {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
    }
}

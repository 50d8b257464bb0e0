namespace BranoVia.Properties {
    using System;

    /// <summary>
    /// TButton2 테두리 타일(btnXY, o: 마우스 오버, r: 눌림) 리소스 클래스입니다. Resources.resx 와 짝을 이룹니다.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // MesCommon.csproj 의 EmbeddedResource LogicalName 과 같은 이름입니다.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BranoVia.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap btn00 {
            get {
                object obj = ResourceManager.GetObject("btn00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn00o {
            get {
                object obj = ResourceManager.GetObject("btn00o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn00r {
            get {
                object obj = ResourceManager.GetObject("btn00r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn01 {
            get {
                object obj = ResourceManager.GetObject("btn01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn01o {
            get {
                object obj = ResourceManager.GetObject("btn01o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn01r {
            get {
                object obj = ResourceManager.GetObject("btn01r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn02 {
            get {
                object obj = ResourceManager.GetObject("btn02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn02o {
            get {
                object obj = ResourceManager.GetObject("btn02o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn02r {
            get {
                object obj = ResourceManager.GetObject("btn02r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn10 {
            get {
                object obj = ResourceManager.GetObject("btn10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn10o {
            get {
                object obj = ResourceManager.GetObject("btn10o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn10r {
            get {
                object obj = ResourceManager.GetObject("btn10r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn12 {
            get {
                object obj = ResourceManager.GetObject("btn12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn12o {
            get {
                object obj = ResourceManager.GetObject("btn12o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn12r {
            get {
                object obj = ResourceManager.GetObject("btn12r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn20 {
            get {
                object obj = ResourceManager.GetObject("btn20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn20o {
            get {
                object obj = ResourceManager.GetObject("btn20o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn20r {
            get {
                object obj = ResourceManager.GetObject("btn20r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn21 {
            get {
                object obj = ResourceManager.GetObject("btn21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn21o {
            get {
                object obj = ResourceManager.GetObject("btn21o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn21r {
            get {
                object obj = ResourceManager.GetObject("btn21r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn22 {
            get {
                object obj = ResourceManager.GetObject("btn22", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn22o {
            get {
                object obj = ResourceManager.GetObject("btn22o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap btn22r {
            get {
                object obj = ResourceManager.GetObject("btn22r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

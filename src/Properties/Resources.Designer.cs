namespace Bravevo.GE.SpatslStart.Properties
{
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class Resources
  {
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Bravevo.GE.SpatslStart.Properties.Resources", typeof(Resources).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    internal static global::System.Drawing.Bitmap ButtonDown
    {
      get
      {
        object obj = ResourceManager.GetObject("ButtonDown", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
      }
    }

    internal static global::System.Drawing.Bitmap ButtonInstallDown
    {
      get
      {
        object obj = ResourceManager.GetObject("ButtonInstallDown", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
      }
    }

    internal static global::System.Drawing.Bitmap ButtonInstallUp
    {
      get
      {
        object obj = ResourceManager.GetObject("ButtonInstallUp", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
      }
    }

    internal static global::System.Drawing.Bitmap ButtonOk
    {
      get
      {
        object obj = ResourceManager.GetObject("ButtonOk", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
      }
    }

    internal static global::System.Drawing.Bitmap ButtonUp
    {
      get
      {
        object obj = ResourceManager.GetObject("ButtonUp", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
      }
    }
  }
}

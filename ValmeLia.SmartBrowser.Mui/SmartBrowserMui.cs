/*
 * Forwards string lookups and control-text setup to the Ac.Mui localization API, resolving each
 * string against an assembly.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace ValmeLia.SmartBrowser.Mui {
  public static class SmartBrowserMui {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") {
      // Looks up mlCode in this library's own assembly, whichever assembly calls it.
      return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, (string)null, false, false);
    }

    /// <summary>
    /// NoInlining keeps this method a real stack frame, so GetCallingAssembly below returns the
    /// caller's assembly rather than one further up.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string name, object[] arguments) {
      return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments, (string)null, (string)null, false, false);
    }

    public static void SetControlsText(Control container) {
      Ac.Mui.Localization.SetControlsText(container);
    }
  }

  public class SmartBrowserMuiHack {
  }
}

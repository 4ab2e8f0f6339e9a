// Stand-in for the maker's shared localization library (Ac.Mui), which is outside this project:
// one string table for the current language, filled by the host; a missing entry gives the default.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui;

public static class Localization
{
    public static string Language { get; set; } = "en";

    public static Dictionary<string, string> Strings { get; } = [];

    public static string GetString(string key, string defaultValue) =>
        key != null && Strings.TryGetValue(key, out var text) ? text : defaultValue;

    public static string GetString(Assembly assembly, string code, string defaultValue, string context, bool escape, bool trim) =>
        GetString(code, defaultValue);

    public static string GetString(Assembly assembly, string name, object[] arguments, string context, string defaultValue, bool escape, bool trim) =>
        string.Format(GetString(name, defaultValue ?? name), arguments);

    /// <summary>
    /// Sets each child control's Text, recursively, from the entry under its Name; a control with
    /// no entry keeps its text.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        foreach (Control control in container.Controls)
        {
            control.Text = GetString(control.Name, control.Text);
            SetControlsText(control);
        }
    }
}

/*
 * A description attribute that builds its text on each read by putting a fixed prefix and postfix
 * around a localized lookup of its key.
 */
using System.ComponentModel;

namespace ValmeLia.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) : DescriptionAttribute(displayNameKey)
{
    private string _defaultValue = defaultValue;
    private string _postfix = postfix;
    private string _prefix = prefix;

    /// <summary>
    /// Empty prefix and postfix leave the looked-up text as it is.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
    {
    }

    /// <summary>
    /// DescriptionValue holds the key passed to the base constructor.
    /// </summary>
    public override string Description => _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
}

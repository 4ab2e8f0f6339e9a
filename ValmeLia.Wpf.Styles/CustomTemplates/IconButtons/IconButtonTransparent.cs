/*
 * A WPF Button subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace ValmeLia.Wpf.Styles.CustomTemplates.IconButtons
{
    public class IconButtonTransparent : Button
    {
    }
}

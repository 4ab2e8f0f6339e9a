// Stand-in for the maker's shared WPF control library (Ac.WpfControls), which is outside this project.
using System.Windows.Controls;

namespace Ac.WpfControls;

public class IntegerUpDown : Control
{
}

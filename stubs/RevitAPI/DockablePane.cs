// Stand-in for the host's UI API (Autodesk Revit, namespace Autodesk.Revit.UI), which is not rebuilt here:
// the data a dockable pane provider fills in; the host would read it to show the pane.
using System.Windows;

namespace Autodesk.Revit.UI;

public interface IDockablePaneProvider
{
    void SetupDockablePane(DockablePaneProviderData data);
}

public class DockablePaneProviderData
{
    public FrameworkElement FrameworkElement { get; set; }
    public DockablePaneState InitialState { get; set; } = new();
    public bool VisibleByDefault { get; set; }
}

public enum DockPosition
{
    Floating
}

public class DockablePaneState
{
    public DockPosition DockPosition { get; set; }
    public Rectangle FloatingRectangle { get; private set; }

    public void SetFloatingRectangle(Rectangle rectangle) => FloatingRectangle = rectangle;
}

public class Rectangle(int left, int top, int right, int bottom)
{
    public int Left { get; } = left;
    public int Top { get; } = top;
    public int Right { get; } = right;
    public int Bottom { get; } = bottom;
}

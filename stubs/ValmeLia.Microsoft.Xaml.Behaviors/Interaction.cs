// Stand-in for the XAML behaviors library that the views name (ValmeLia.Microsoft.Xaml.Behaviors), which is
// outside this project: event triggers attached to an element run their actions when its event fires.
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;

namespace ValmeLia.Microsoft.Xaml.Behaviors;

public static class Interaction
{
    // Registered under another name, so that XAML goes through GetTriggers and the collection
    // knows its element.
    private static readonly DependencyProperty TriggersProperty =
        DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

    public static TriggerCollection GetTriggers(DependencyObject element)
    {
        var triggers = (TriggerCollection)element.GetValue(TriggersProperty);
        if (triggers == null)
        {
            triggers = new TriggerCollection(element);
            element.SetValue(TriggersProperty, triggers);
        }
        return triggers;
    }
}

public class TriggerCollection(DependencyObject element) : Collection<EventTrigger>
{
    protected override void InsertItem(int index, EventTrigger item)
    {
        base.InsertItem(index, item);
        item.Attach(element);
    }
}

public abstract class TriggerAction : DependencyObject
{
    public abstract void Invoke(object parameter);
}

public class EventTrigger : DependencyObject
{
    private DependencyObject _element;
    private string _eventName;

    public string EventName
    {
        get => _eventName;
        set
        {
            _eventName = value;
            Hook();
        }
    }

    public Collection<TriggerAction> Actions { get; } = [];

    internal void Attach(DependencyObject element)
    {
        _element = element;
        Hook();
    }

    private void Hook()
    {
        if (_element == null || _eventName == null) return;
        EventInfo info = _element.GetType().GetEvent(_eventName);
        MethodInfo run = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
        info.AddEventHandler(_element, Delegate.CreateDelegate(info.EventHandlerType, this, run));
    }

    private void OnEvent(object sender, EventArgs e)
    {
        foreach (TriggerAction action in Actions)
        {
            action.Invoke(e);
        }
    }
}

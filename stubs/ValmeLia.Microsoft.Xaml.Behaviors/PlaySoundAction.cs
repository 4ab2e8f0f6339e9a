// Stand-in for the XAML behaviors library that the views name (ValmeLia.Microsoft.Xaml.Behaviors), which is
// outside this project: an action that plays its sound.
using System.Windows.Media;

namespace ValmeLia.Microsoft.Xaml.Behaviors.Media;

public class PlaySoundAction : TriggerAction
{
    public Uri Source { get; set; }

    public override void Invoke(object parameter)
    {
        if (Source == null) return;
        var player = new MediaPlayer();
        player.Open(Source);
        player.Play();
    }
}

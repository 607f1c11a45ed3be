using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Sporty.Api;

public class ApiBindableModel : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name. The null-conditional call skips
    /// raising when nothing is subscribed.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}

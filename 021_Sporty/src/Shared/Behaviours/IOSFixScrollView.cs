/*
 * Hooks an empty handler onto a ScrollView's SizeChanged on attach and unhooks it on detach. The
 * OnPropertyChanged override only passes the caller's member name on to the base class.
 */
using System.Runtime.CompilerServices;

namespace Sporty.Shared.Behaviours;

public sealed class IOSFixScrollView : Behavior<ScrollView>
{
    private void CollectionViewOnSizeChanged(object sender, EventArgs e)
    {
    }

    protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
    }

    protected override void OnAttachedTo(ScrollView bindable)
    {
        bindable.SizeChanged += CollectionViewOnSizeChanged;
    }

    protected override void OnDetachingFrom(ScrollView bindable)
    {
        bindable.SizeChanged -= CollectionViewOnSizeChanged;
    }
}

/*
 * Subscribes an empty handler to the CollectionView's SizeChanged when attached and removes it
 * when detached; the shown code changes nothing about the view's layout.
 */
namespace Sporty.Shared.Behaviours;

public sealed class IOSFixCollectionView : Behavior<CollectionView>
{
    private void CollectionViewOnSizeChanged(object sender, EventArgs e)
    {
    }

    protected override void OnAttachedTo(CollectionView bindable)
    {
        bindable.SizeChanged += CollectionViewOnSizeChanged;
    }

    protected override void OnDetachingFrom(CollectionView bindable)
    {
        bindable.SizeChanged -= CollectionViewOnSizeChanged;
    }
}

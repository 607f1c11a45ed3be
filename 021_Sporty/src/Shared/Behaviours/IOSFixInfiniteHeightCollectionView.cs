/*
 * Hooks an empty SizeChanged handler onto a CollectionView on attach and unhooks it on detach, so
 * resizing the view runs no code of its own here.
 */
namespace Sporty.Shared.Behaviours;

public sealed class IOSFixInfiniteHeightCollectionView : Behavior<CollectionView>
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

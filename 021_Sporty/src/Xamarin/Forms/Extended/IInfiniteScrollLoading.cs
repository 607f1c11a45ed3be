/*
 * Infinite-scroll contracts: a detector that decides from the current item whether to load more, a
 * loader that reports whether it can load more and loads it, and a loading flag with an event.
 */
using System;
using System.Threading.Tasks;

namespace Xamarin.Forms.Extended
{
	public interface IInfiniteScrollDetector
	{
        bool ShouldLoadMore(object currentItem);
	}

	public interface IInfiniteScrollLoader
	{
		bool CanLoadMore { get; }

		Task LoadMoreAsync();
	}

    public interface IInfiniteScrollLoading
	{
        bool IsLoadingMore { get; }
	    event EventHandler<LoadingMoreEventArgs> LoadingMore;
	}
}

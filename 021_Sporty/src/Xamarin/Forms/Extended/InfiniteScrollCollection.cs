using System.Collections.ObjectModel;

namespace Xamarin.Forms.Extended
{
    public class LoadingMoreEventArgs : EventArgs
    {
        public LoadingMoreEventArgs(bool isLoadingMore) => IsLoadingMore = isLoadingMore;

        public bool IsLoadingMore { get; }
    }

    /// <summary>
    /// A list that fetches its next page through OnLoadMore while OnCanLoadMore allows it.
    /// </summary>
    public class InfiniteScrollCollection<T> : ObservableCollection<T>, IInfiniteScrollLoader, IInfiniteScrollLoading
    {
        private bool _isLoadingMore;

        public Func<bool> OnCanLoadMore { get; set; }

        public Func<Task<IEnumerable<T>>> OnLoadMore { get; set; }

        public bool CanLoadMore => OnCanLoadMore?.Invoke() ?? true;

        public bool IsLoadingMore
        {
            get => _isLoadingMore;
            private set
            {
                if (_isLoadingMore == value) return;
                _isLoadingMore = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(nameof(IsLoadingMore)));
                LoadingMore?.Invoke(this, new LoadingMoreEventArgs(value));
            }
        }

        public event EventHandler<LoadingMoreEventArgs> LoadingMore;

        public async Task LoadMoreAsync()
        {
            if (IsLoadingMore || OnLoadMore == null) return;
            IsLoadingMore = true;
            try
            {
                foreach (var item in await OnLoadMore() ?? Array.Empty<T>())
                    Add(item);
            }
            finally
            {
                IsLoadingMore = false;
            }
        }
    }

    /// <summary>
    /// On a ListView whose ItemsSource is an IInfiniteScrollLoader: loads more when the last item appears.
    /// </summary>
    public class InfiniteScrollBehavior : Behavior<ListView>
    {
        public static readonly BindableProperty IsLoadingMoreProperty =
            BindableProperty.Create(nameof(IsLoadingMore), typeof(bool), typeof(InfiniteScrollBehavior), false, BindingMode.OneWayToSource);

        private ListView _listView;

        public bool IsLoadingMore
        {
            get => (bool)GetValue(IsLoadingMoreProperty);
            set => SetValue(IsLoadingMoreProperty, value);
        }

        protected override void OnAttachedTo(ListView bindable)
        {
            base.OnAttachedTo(bindable);
            _listView = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnListViewBindingContextChanged;
            bindable.ItemAppearing += OnItemAppearing;
        }

        protected override void OnDetachingFrom(ListView bindable)
        {
            bindable.BindingContextChanged -= OnListViewBindingContextChanged;
            bindable.ItemAppearing -= OnItemAppearing;
            _listView = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnListViewBindingContextChanged(object sender, EventArgs e) => BindingContext = _listView?.BindingContext;

        private async void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (IsLoadingMore || _listView?.ItemsSource is not IInfiniteScrollLoader loader || !loader.CanLoadMore) return;
            var shouldLoad = loader is IInfiniteScrollDetector detector
                ? detector.ShouldLoadMore(e.Item)
                : _listView.ItemsSource is System.Collections.IList list && list.Count > 0 && Equals(list[list.Count - 1], e.Item);
            if (!shouldLoad) return;
            IsLoadingMore = true;
            try { await loader.LoadMoreAsync(); }
            finally { IsLoadingMore = false; }
        }
    }
}

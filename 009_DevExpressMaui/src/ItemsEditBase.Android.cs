using DevExpress.CollectionView.Android;
using DevExpress.Maui.Core;

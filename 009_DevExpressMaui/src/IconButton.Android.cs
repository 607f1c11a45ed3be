using DevExpress.Android.Editors;

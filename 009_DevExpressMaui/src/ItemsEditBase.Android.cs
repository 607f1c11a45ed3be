using DevExpress.Maui.Core;

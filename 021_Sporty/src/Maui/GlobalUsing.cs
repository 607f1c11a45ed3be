global using System;
global using System.Linq;
global using System.Text.RegularExpressions;
global using DevExpress.Maui;
global using Microsoft.Maui.Controls;
global using Microsoft.Maui.Controls.Xaml;
global using DevExpress.Maui.Controls;
global using DevExpress.Maui.Editors;
global using DevExpress.Maui.Core;
global using Microsoft.Maui.Graphics;
global using Shape = Microsoft.Maui.Controls.Shapes.Shape;
global using MainThread = Microsoft.Maui.ApplicationModel.MainThread;
global using SelectionChangedEventArgs = Microsoft.Maui.Controls.SelectionChangedEventArgs;
global using GardaRia.Controls;
global using System.Diagnostics.CodeAnalysis;
global using System.Globalization;

namespace Sporty.Maui;

/// <summary>
/// Holds the project's global using directives; the aliases pin Shape and
/// MainThread to the MAUI types where several imported namespaces would clash.
/// </summary>
public class GlobalUsing
{
}

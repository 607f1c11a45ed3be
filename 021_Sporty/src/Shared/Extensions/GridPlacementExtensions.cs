namespace Sporty.Shared.Extensions;

/// <summary>Places a view in a grid cell inline, e.g. new Label().Column(1).Row(0) (written from ScoreSetsGamePage, its caller).</summary>
public static class GridPlacementExtensions
{
    public static T Column<T>(this T view, int column) where T : BindableObject
    {
        Grid.SetColumn(view, column);
        return view;
    }

    public static T Row<T>(this T view, int row) where T : BindableObject
    {
        Grid.SetRow(view, row);
        return view;
    }
}

namespace Sporty.Shared.Views.Officials;

/// <summary>A filled dot in the given colour marking a scored event (written from ScoreSetsGamePage, its caller).</summary>
public class ScoreEventDrawable(Color colour) : IDrawable
{
    public void Draw(ICanvas canvas, RectF dirtyRect)
    {
        canvas.FillColor = colour;
        canvas.FillEllipse(dirtyRect);
    }
}

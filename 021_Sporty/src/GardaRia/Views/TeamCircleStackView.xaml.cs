/*
 * Attaches a pan gesture recognizer at construction, routing each pan update to OnPanUpdated.
 */
namespace GardaRia.Views;

public partial class TeamCircleStackView
{
    public TeamCircleStackView()
    {
        InitializeComponent();
        var swipeGestureRecognizer = new PanGestureRecognizer();
        swipeGestureRecognizer.PanUpdated += OnPanUpdated;
        GestureRecognizers.Add(swipeGestureRecognizer);
    }

    private void OnPanUpdated(object sender, PanUpdatedEventArgs e)
    {
    }
}

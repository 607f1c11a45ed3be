
/*
 * View cell subclass with an empty constructor; NewsItemCell builds on it.
 */
namespace GardaRia.Controls
{
    public class FullWidthCell : ViewCell
    {
        public FullWidthCell()
        {
        }
    }
}

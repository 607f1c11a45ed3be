
/*
 * Extends the framework image with one bindable colour property for the background behind the
 * circle; the class itself only stores the value.
 */
namespace GardaRia.Controls
{
    public class CircleImage : Image
    {
        /// <summary>
        /// Null leaves the platform's own background in place.
        /// </summary>
        public static readonly BindableProperty CircleBackgroundColorProperty = BindableProperty.Create(
            nameof(CircleBackgroundColor),
            typeof(Color),
            typeof(CircleImage),
            null);

        /// <summary>
        /// Casts the stored value to Color, since GetValue returns object.
        /// </summary>
        public Color CircleBackgroundColor
        {
            get => (Color) GetValue(CircleBackgroundColorProperty);
            set => SetValue(CircleBackgroundColorProperty, value);
        }
    }
}

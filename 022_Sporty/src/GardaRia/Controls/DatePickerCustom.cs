/*
 * Subclasses the date picker without adding members, giving it its own type.
 */
namespace GardaRia.Controls
{
    public class DatePickerCustom : DatePicker
    {
    }
}

/*
 * Lets a view model or item carry a settable selection flag.
 */
namespace GarmeRen.Abstractions;

public interface IIsSelected
{
    bool IsSelected { get; set; }
}

/*
 * Maps a TInput to a TOutput; orderSections defaults to false.
 */
namespace GarmeRen.Abstractions;

public interface IModelAdapter<in TInput, out TOutput>
{
    TOutput Adapt(TInput input, bool orderSections = false);
}

namespace Sporty.Shared.Interfaces
{
    /// <summary>
    /// A separate type from GardaRia.Dep.IOrientationHandler, even though the members match.
    /// </summary>
    public interface IOrientationHandler
    {
        void ForceLandscape();
        void ForcePortrait();
    }
}

using Xamarin.CommunityToolkit.Helpers;

namespace Xamarin.CommunityToolkit.Initializer
{
    /// <summary>
    /// Class is used to trigger the executing of the 
    /// Static ctor of XamarinCommunityToolkit.cs
    /// this is needed to be able to initialize XCT from a separate
    /// Assembly
    /// </summary>
    internal sealed class XCTInitCaller
    {
        /// <summary>
        /// Calling any member of XCT runs its static constructor, so this call is enough to
        /// initialize the toolkit.
        /// </summary>
        public void CallInit()
        {
            XCT.Init();
        }
    }
}

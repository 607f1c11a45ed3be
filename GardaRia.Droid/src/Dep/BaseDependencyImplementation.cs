/*
 * Gives platform helpers the foreground activity tracked by the CurrentActivity plugin.
 */
using Plugin.CurrentActivity;
using Android.App;

namespace GardaRia.Droid.Dep
{
    public class BaseDependencyImplementation
    {
        public Activity GetActivity()
        {
            return CrossCurrentActivity.Current.Activity;
        }
    }
}

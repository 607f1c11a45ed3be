/*
 * Gives dependency services the current Android activity, as tracked by the CurrentActivity
 * plugin.
 */
using Android.App;
using Plugin.CurrentActivity;

namespace GardaRia.Droid.Services
{
    public class BaseDependencyImplementation
    {
        public Activity GetActivity()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            return activity;
        }
    }
}

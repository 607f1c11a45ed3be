/*
 * Cached image that keeps loaded images for two minutes and shows a grey profile picture while
 * loading.
 */
using System;
using FFImageLoading.Forms;

namespace GardaRia.Controls
{
    public class SportyCachedImage : CachedImage
    {
        public SportyCachedImage()
        {
            this.CacheDuration = TimeSpan.FromMinutes(2);
            this.LoadingPlaceholder = "profilepicgrey.png";
        }
    }
}

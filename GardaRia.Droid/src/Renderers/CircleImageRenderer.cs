/*
 * Draws an image clipped to a circle with a thin white ring on top. DrawChild clips the child's
 * drawing to a circle, draws it, restores the canvas and strokes the border. OnElementChanged
 * switches to software rendering on old Android versions so the path clip works.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using GardaRia.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace GardaRia.Droid.Renderers
{
    public class CircleImageRenderer : ImageRenderer
    {
        public CircleImageRenderer(Context context) : base(context)
        {

        }

        protected override bool DrawChild(Canvas canvas, Android.Views.View child, long drawingTime)
        {
            try
            {
                // All values here are integers. For Width 200 and Height 100: radius = 100 / 2 =
                // 50, then 50 − 10 / 2 = 45. The circle is centered at (100, 50).
                var radius = Math.Min(Width, Height) / 2;
                var strokeWidth = 10;
                radius -= strokeWidth / 2;

                //Create path to clip
                var path = new Path();
                path.AddCircle(Width / 2, Height / 2, radius, Path.Direction.Ccw);
                // Save and Restore limit the clip to the child's drawing, so the border drawn
                // afterwards is not clipped.
                canvas.Save();
                canvas.ClipPath(path);

                var result = base.DrawChild(canvas, child, drawingTime);

                canvas.Restore();

                //Create path for circle border
                path = new Path();
                path.AddCircle(Width / 2, Height / 2, radius, Path.Direction.Ccw);

                var paint = new Paint();
                paint.AntiAlias = true;
                // The visible ring is 5 pixels wide, while the radius was reduced by half of 10.
                paint.StrokeWidth = 5;
                paint.SetStyle(Paint.Style.Stroke);
                paint.Color = global::Android.Graphics.Color.White;

                canvas.DrawPath(path, paint);
                paint.Dispose();
                path.Dispose();

                return result;
            }
            catch (Exception)
            {

            }
            // Reached only when the clipped drawing throws; the child is then drawn with no clip.
            return base.DrawChild(canvas, child, drawingTime);
            
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Image> e)
        {
            base.OnElementChanged(e);
            // OldElement is null only on first attachment, so the layer type is set once.
            if (e.OldElement == null)
            {
                // On API levels below 18, clipping to a path is not supported with hardware
                // acceleration.
                if ((int)Android.OS.Build.VERSION.SdkInt < 18)
                {
                    SetLayerType(Android.Views.LayerType.Software, null);
                }
            }
        }
    }
}

/*
 * Two attributes that attach a tag string or a colour string to a target; each value is read back
 * through a public readonly field.
 */
using System;

namespace GarmeRen.Enums
{
    public class TagAttribute : Attribute
    {
        public readonly string Tag;

        public TagAttribute(string tag)
        {
            Tag = tag;
        }
    }

    public class ColourAttribute : Attribute
    {
        public readonly string Colour;

        public ColourAttribute(string colour)
        {
            Colour = colour;
        }
    }
}

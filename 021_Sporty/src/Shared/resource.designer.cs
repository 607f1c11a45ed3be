#pragma warning disable 1591

namespace Sporty.Shared {
    /// <summary>
    /// Hack android resource file to make shh assemblies compile. 
    /// </summary>
    public partial class Resource {
        public partial class Drawable {
        }
        public partial class Style {
        }
        public partial class Styleable {
        }
        public partial class Strings {
        }
        public partial class Attribute {
        }
    }
}

// Stand-in for DevExpress.Utils (DevExpress is served by no registry here): only the members
// that GARSATRO's forms use, over System.Windows.Forms.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        Default,
        True,
        False
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        // The font that shows: this appearance's own when UseFont is set, else the fallback.
        public Font GetFont(Font fallback)
        {
            return Options.UseFont && Font != null ? Font : fallback;
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }
}

// Stand-in for DevExpress.LookAndFeel (DevExpress is served by no registry here): the skin name
// is held, and skins are not drawn.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }
}

// Stand-in for XTCore.AutoGestureContext, the phone's touch-gesture engine (a device API that
// this machine lacks). It keeps the settings the screens give it, one context per control, and
// drives nothing: on a desktop the panels scroll with their own scroll bars.
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace XTCore
{
    public class AutoGestureContext
    {
        private static readonly ConditionalWeakTable<Control, AutoGestureContext> contexts =
            new ConditionalWeakTable<Control, AutoGestureContext>();

        public bool IgnorePan { get; set; }
        public bool IgnoreScroll { get; set; }
        public bool IsHorizontallyScrollable { get; set; }
        public bool IsVerticallyScrollable { get; set; }

        public static AutoGestureContext GetContext(Control control)
        {
            return contexts.GetValue(control, c => new AutoGestureContext());
        }
    }
}

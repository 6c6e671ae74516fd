using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share one display and its focus, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    // Sends keys through a control's own message path, as a key press reaches it in the program.
    static class Keyboard
    {
        private const int WM_KEYDOWN = 0x100, WM_CHAR = 0x102;

        public static void Press(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, WM_KEYDOWN, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
                Dispatch(control, message);
        }

        public static void Type(Control control, string text)
        {
            foreach (char c in text)
                Dispatch(control, Message.Create(control.Handle, WM_CHAR, (IntPtr)c, IntPtr.Zero));
        }

        private static void Dispatch(Control control, Message message)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { message });
        }
    }
}

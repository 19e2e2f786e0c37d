using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

#pragma warning disable SYSLIB1054
namespace Net.Landedor.UIManager.Forms.Base {
   public class FormAPIUtils {

      /// <summary>
      /// The native call fills left, top, right and bottom, so Width and Height receive the right
      /// and bottom coordinates, not the size.
      /// </summary>
      [DllImport("user32.dll", EntryPoint = "GetWindowRect", CharSet = CharSet.Ansi)]
      public static extern bool GetWindowRect(System.IntPtr hWnd, ref Rectangle rect);

      // http://pinvoke.net/default.aspx/user32/SetWindowPos.html
      [DllImport("user32.dll", EntryPoint = "SetWindowPos", CharSet = CharSet.Ansi)]
      public static extern bool SetWindowPos(System.IntPtr hWnd, System.IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

      // necessary for SetWindowPos
      public const int HWND_TOPMOST = -1;

      // necessary for SetWindowPos
      // Does not activate the window.
      public const int SWP_NOACTIVATE = 0x0010;

      // necessary for SetWindowPos
      public const int SWP_NOMOVE = 0x0002;

      // necessary for SetWindowPos
      //If this parameter is set, the window size is ignored.
      public const int SWP_NOSIZE = 0x0001;

      // necessary for SetWindowPos
      //Displays the window.
      public const int SWP_SHOWWINDOW = 0x0040;

      /// <summary>
      /// Shows or hides the specified control without stealing the focus.
      /// </summary>
      public static void SetVisibleNoActivate(Control control, bool visible) {
         // The window is shown topmost without activation before Visible is set. Reading Handle
         // creates the handle if needed.
         if (visible) {
            // first show the form on top
            ShowWindowTopMost(control.Handle);
         }

         // Hiding only clears Visible.
         control.Visible = visible;
      }

      // ------------------------------------------------------------------------------------
      public static void ShowWindowTopMost( System.IntPtr handle )
      {

          // SWP_NOMOVE and SWP_NOSIZE make the zero position and size ignored. SWP_NOACTIVATE
          // keeps the focus on the current window, and SWP_SHOWWINDOW shows the window.
          FormAPIUtils.SetWindowPos(handle,
             (System.IntPtr)(HWND_TOPMOST),
             0, 0, 0, 0,                                  // 0, 0, 0, 0 => dummy position and size values
             FormAPIUtils.SWP_NOSIZE | FormAPIUtils.SWP_NOACTIVATE | FormAPIUtils.SWP_NOMOVE | FormAPIUtils.SWP_SHOWWINDOW
          );

      }



   }
}

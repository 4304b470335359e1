/*
 * Shows the application-wide wait cursor for as long as an instance lives: the constructor turns
 * it on and Dispose turns it off, so a using block can bracket a slow operation.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class Hourglass : IDisposable
{
    private delegate IntPtr HandleInvoker();

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

    private const int WM_SETCURSOR = 0x0020;

    private bool disposed;

    public Hourglass()
    {
        this.Enabled = true;
    }

    public bool Enabled
    {
        get
        {
            return Application.UseWaitCursor;
        }
        set
        {
            if (value == Application.UseWaitCursor)
            {
                return;
            }

            Application.UseWaitCursor = value;

            var f = Form.ActiveForm;
            if (f != null)
            {
                // The form's handle is read through Invoke, so it is fetched on the form's own
                // thread.
                IntPtr handle = (IntPtr)f.Invoke((HandleInvoker)(() => f.Handle));

                // Sending WM_SETCURSOR to the active form asks it to refresh the cursor now that
                // the wait state has changed.
                SendMessage(handle, WM_SETCURSOR, handle, (IntPtr)1);
            }
        }
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            Enabled = false;
        }
        disposed = true;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}

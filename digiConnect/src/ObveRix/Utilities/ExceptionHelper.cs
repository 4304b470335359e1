/*
 * Shows exceptions to the user in an ExceptionMessageBox. The box is parented to the active form
 * when there is one; otherwise it is captioned with the application title.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Valnenix.MessageBox;

namespace ObveRix.Utilities
{
    sealed class ExceptionHelper
    {
        public static ExceptionMessageBoxDialogResult ShowException(Exception ex)
        {
            // If TargetInvocationException, message comes from InnerException
            if (ex is TargetInvocationException)
                ex = ex.InnerException;

            // Turns off a wait cursor that interrupted work may have left on while the dialog is
            // up.
            Application.UseWaitCursor = false;

            ExceptionMessageBox exceptionMessageBox = new ExceptionMessageBox(ex);
            var owner = Form.ActiveForm;
            if (owner == null)
            {
                exceptionMessageBox.Caption = ApplicationInfo.Title;
                return exceptionMessageBox.Show();
            }
            else
                return exceptionMessageBox.Show(owner);
        }

        public static void ShowExceptionInfo(Exception ex)
        {
            var helper = new ExceptionMessageBox(ex);
            // Unlike ShowException, this neither unwraps TargetInvocationException nor resets the
            // wait cursor, and it returns no dialog result.
            helper.Symbol = ExceptionMessageBoxSymbol.Information;
            var owner = Form.ActiveForm;
            if (owner == null)
            {
                helper.Caption = ApplicationInfo.Title;
                helper.Show();
            }
            else
                helper.Show(owner);
        }
    }

}

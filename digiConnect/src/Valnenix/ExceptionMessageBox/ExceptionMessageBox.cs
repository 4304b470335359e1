// DevicePanel.cs, ViewFiles.cs and ConfigureFileForwardingParameters.cs import this namespace but
// use nothing from it (the message box class is Valnenix.MessageBox.ExceptionMessageBox); this
// declaration only makes the namespace exist so the usings compile.
namespace Valnenix.ExceptionMessageBox
{
}

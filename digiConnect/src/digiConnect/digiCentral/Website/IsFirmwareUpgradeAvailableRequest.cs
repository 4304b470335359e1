using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace digiConnect.digiCentral.Website
{
  [DebuggerStepThroughAttribute()]
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [MessageContractAttribute(IsWrapped = false)]
  public partial class IsFirmwareUpgradeAvailableRequest
  {
    [MessageBodyMemberAttribute(Name = "IsFirmwareUpgradeAvailable", Namespace = "digiCentral.Website", Order = 0)]
    public IsFirmwareUpgradeAvailableRequestBody Body;
  }
}

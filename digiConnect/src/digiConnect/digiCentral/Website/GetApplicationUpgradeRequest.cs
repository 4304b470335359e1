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
  public partial class GetApplicationUpgradeRequest
  {
    [MessageBodyMemberAttribute(Name = "GetApplicationUpgrade", Namespace = "digiCentral.Website", Order = 0)]
    public GetApplicationUpgradeRequestBody Body;
  }
}

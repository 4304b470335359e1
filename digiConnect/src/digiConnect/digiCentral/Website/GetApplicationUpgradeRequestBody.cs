using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace digiConnect.digiCentral.Website
{
  [DebuggerStepThroughAttribute()]
  [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
  [DataContractAttribute(Namespace = "digiCentral.Website")]
  public partial class GetApplicationUpgradeRequestBody
  {
    [DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
    public string product;

    [DataMemberAttribute(Order = 1)]
    public byte major;

    [DataMemberAttribute(Order = 2)]
    public byte minor;
  }
}

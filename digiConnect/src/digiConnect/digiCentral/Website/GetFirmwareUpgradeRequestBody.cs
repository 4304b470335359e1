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
  public partial class GetFirmwareUpgradeRequestBody
  {
    [DataMemberAttribute(EmitDefaultValue = false, Order = 0)]
    public string serialNumber;

    [DataMemberAttribute(Order = 1)]
    public byte major;

    [DataMemberAttribute(Order = 2)]
    public byte minor;

    [DataMemberAttribute(Order = 3)]
    public byte edition;

    [DataMemberAttribute(Order = 4)]
    public byte resourcesMajor;

    [DataMemberAttribute(Order = 5)]
    public byte resourcesMinor;
  }
}
